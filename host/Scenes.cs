/*
 * Registers the five scene builders under indexes 0 to 4, the numbers Host.SceneIndex uses, and
 * builds the intro and menu scenes. Menu sets newui's price and lock tables first, then lets Fill
 * make its remaining fields in the given sizes. It then uses Under to group those objects by name
 * under each panel's first entry, so that hiding the entry hides the panel.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using static Build;

// The scenes of the phone build by build index, built as their scene files hold them. Art is blank and named.
public static partial class Scenes
{
	public static void Register ()
	{
		Engine.RegisterScene (0, Intro);
		Engine.RegisterScene (1, Menu);
		Engine.RegisterScene (2, Game);
		Engine.RegisterScene (3, FreeKick);
		Engine.RegisterScene (4, Penalty);
	}

	static void Intro ()
	{
		intro_ intro = Add<intro_> (Obj ("intro"));
		intro.loadingText = new[] { Obj ("loadingText") };
		Text loading = intro.loadingText [0].GetComponent<Text> ();
		loading.text = "LOADING...";
		// Alpha 0 starts the text invisible, so Print tags it [faded out].
		loading.color = new Color (1, 1, 1, 0);
		Fill (intro);
	}

	static Texture[] Textures (string name, int n) { return Each<Texture> (n, i => new Texture2D (name + i)); }

	// Visible colours, from white to red.
	static Color[] Colors (int n) { return Each (n, i => new Color (1, 1 - (float)i / n, 1 - (float)i / n)); }

	static void Menu ()
	{
		GameObject handler = Obj ("UIHandler");
		newui ui = Add<newui> (handler);
		GameObject uiCamera = Obj ("UICamera");
		uiCamera.tag = "MainCamera";
		uiCamera.GetComponent<Camera> ().orthographic = true;

		ui.formalar = Textures ("forma", 20);
		ui.toplar = Textures ("top", 20);
		ui.Skins = Textures ("skin", 4);
		ui.skinHeads = Each (4, i => new Sprite ("skinHead" + i));
		// Kits 11 to 19 start locked, and every ball except ball 0 starts locked. Balls 4, 9, 14
		// and 19 are flagged in topOzelligiVarmi and described CURVE +1 to CURVE +4.
		ui.formalarLockStatus = Each (20, i => i > 10);
		ui.toplarLockStatus = Each (20, i => i > 0);
		ui.ballTekRenkmi = Each (20, i => i % 2 == 0);
		ui.topOzelligiVarmi = Each (20, i => i % 5 == 4);
		ui.ballDescriptions = Each (20, i => i % 5 == 4 ? "CURVE +" + (i / 5 + 1) : "");
		// Ball prices run from 0 for ball 0 up to 28500 for ball 19. Kits 0 to 10 cost 0, and kits
		// 11 to 19 cost 3000 to 27000. The string lists copy the int lists.
		ui.ballFiyatListesiGoldint = Each (20, i => 1500 * i);
		ui.topFiyatListesiGold = ui.ballFiyatListesiGoldint.Select (p => p.ToString ()).ToArray ();
		ui.topFiyatListesiMoney = Each (20, i => "$0.99");
		ui.formaFiyatListesiGoldint = Each (20, i => i > 10 ? 3000 * (i - 10) : 0);
		ui.formaFiyatListesiGold = ui.formaFiyatListesiGoldint.Select (p => p.ToString ()).ToArray ();
		ui.formaFiyatListesiMoney = Each (20, i => "$0.99");
		ui.easeCam = Ease.OutQuad;
		ui.completedMissionOpacity = 0.4f;
		Fill (ui, Sizes ("ballDescription", 2, "ballNani", 4, "ballSecPanel", 4, "blackfadeObj", 3, "changingactionbuttons", 4,
			"disclaimerObjs", 2, "formSecPanel", 4, "goldObjs", 3, "missionCompleteds", 5, "missionDescriptions", 5,
			"missionGetRewardButtons", 5, "missionGoldAmounts", 5, "missionMedalTextures", 5, "missionNumbers", 5,
			"missionPlayButtons", 5, "missionRows", 5, "missionSkipButtons", 5, "missionsObjs", 4, "missionXpAmounts", 5,
			"nearShadows", 4, "profileImageSkinHeads", 2, "resetGameObj", 3, "selectButtons", 6, "settingsObjs", 3,
			"settingsTexts", 4, "skipLowerObjs", 3, "skipMissionsObjs", 3, "textsUI", 5, "ticketObjs", 3, "wannaCloseObjs", 3,
			"WatchVideoObjs", 3));
		ui.clickSoundSource.clip = new AudioClip ("click");
		ui.mainCamera.GetComponent<Camera> ().enabled = false;
		ui.settingsTexts [0].GetComponent<Text> ().text = "ENGLISH";
		ui.settingsTexts [1].GetComponent<Text> ().text = "NORMAL";
		ui.settingsTexts [2].GetComponent<Text> ().text = "ON";
		ui.settingsTexts [3].GetComponent<Text> ().text = "ON";

		// first menu, changing room, and the panels that open over them
		Under ("canvas", Range ("textsUI", 0, 3).Concat (new[] { "currentLevelText", "nextReachXpText", "xplevelBar", "currentXp", "usernameReal" }).ToArray ());
		Under ("canvas2", "textsUI4", "currentLevelText2", "currentNick2", "currentMode2", "canvasLive", "ballSecPanel0", "formSecPanel0", "ballDescription0");
		Under ("canvas2", Range ("changingactionbuttons", 0, 3).Concat (Range ("selectButtons", 0, 5)).Concat (Range ("nearShadows", 0, 3)).ToArray ());
		// p + "0" takes every other object whose name starts with p. This runs before
		// settingsTexts are moved under settingsObjs0.
		foreach (string p in new[] { "ballSecPanel", "formSecPanel", "settingsObjs", "goldObjs", "resetGameObj", "skipLowerObjs", "skipMissionsObjs", "ticketObjs", "wannaCloseObjs", "WatchVideoObjs" })
			Under (p + "0", Engine.Objects.Where (o => o.name.StartsWith (p) && o.name != p + "0").Select (o => o.name).ToArray ());
		Under ("ballDescription0", "ballDescription1");
		Under ("disclaimerObjs0", "disclaimerObjs1");
		Under ("settingsObjs0", Range ("settingsTexts", 0, 3));
		Under ("skipLowerObjs0", "skipDescriptionLower");
		Under ("skipMissionsObjs0", "skipDescription");
		// Rows 0 to 4 of each mission array go under missionsObjs0.
		foreach (string p in new[] { "missionRows", "missionDescriptions", "missionGoldAmounts", "missionXpAmounts", "missionNumbers", "missionPlayButtons", "missionSkipButtons", "missionGetRewardButtons", "missionMedalTextures", "missionCompleteds" })
			Under ("missionsObjs0", Range (p, 0, 4));
		Under ("missionsObjs0", "missionsObjs2");
		Hide ("canvas2", "ballSecPanel0", "formSecPanel0", "ballDescription0", "settingsObjs0", "goldObjs0", "resetGameObj0", "skipLowerObjs0",
			"skipMissionsObjs0", "ticketObjs0", "wannaCloseObjs0", "WatchVideoObjs0", "disclaimerObjs0", "missionsObjs0", "missionsObjs1",
			"missionsObjs3", "specialMove_1Ball", "changingactionbuttons2", "changingactionbuttons3");
		Hide (Range ("blackfadeObj", 0, 2).Concat (Range ("selectButtons", 0, 5)).Concat (Range ("nearShadows", 0, 3)).ToArray ());

		Add<Animator> (Obj ("Soccer_PlayerChangingRoom"));
		// Each of these three gets a non-trigger box and a menuClick pointing at UIHandler. They
		// are the objects that tap=ball, tap=player and tap=Soccer_PlayerUI send OnMouseDown to.
		foreach (string n in new[] { "ball", "player", "Soccer_PlayerUI" }) {
			GameObject go = Obj (n);
			Add<BoxCollider> (go);
			Add<menuClick> (go).uihandler = handler;
		}
		languageMenu language = Add<languageMenu> (Obj ("languageMenu"));
		// languageLevelText is made under canvas, so it moves with the first menu.
		language.T = new[] { Obj ("languageLevelText", Find ("canvas")) };
	}
}
