/*
 * Builds the free-kick scene (build index 3): a GamePlay_ controller, a ball kicked from z = -22,
 * a grid of keeper save points, a GoalKeeper_ on a raised parent, four scoring zones, and UI
 * objects that Fill makes from GamePlay_'s own fields. Each explicit field assignment comes before
 * the Fill call on the same behaviour, because Fill sets only fields that are still null. The
 * closing Under and Hide calls look up objects by the names Fill gave them, so they must run after
 * it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
	// The older free-kick scene: GamePlay_, its keeper GoalKeeper_ and the scoring zones.
	static void FreeKick ()
	{
		GameObject controller = Obj ("Controller");
		Add<AudioSource> (controller);
		GamePlay_ gp = Add<GamePlay_> (controller);

		ShootAI shoot = Ball (-22f);
		shoot.gp2 = gp;
		GameObject ball = shoot.gameObject;
		GameObject predict = shoot.predictObj;
		gp.ball = ball;
		predictBall_ p = predict.GetComponent<predictBall_> ();

		GameObject save = Obj ("savePoints");
		// Five rows of tiles fill the goal mouth: the bottom three rows are cut into 5 tiles and
		// the top two into 6, which makes 27. For n = 5, each tile is 1.464 wide and tile 1 sits
		// at x = -3.66 + 0.5 * 1.464 = -2.928. Row r is centred at 0.244 + 0.488r, so row 4
		// reaches 2.44.
		string[] rows = { "sagalt_1_", "sagorta2_", "sagorta1_", "sagust2_", "sagust1_" };
		for (int r = 0; r < rows.Length; r++) {
			int n = r < 3 ? 5 : 6;
			for (int c = 1; c <= n; c++)
				SavePoint (save, rows [r] + c, -3.66f + (c - 0.5f) * 7.32f / n, 0.244f + 0.488f * r, 7.32f / n, 0.488f);
		}
		// ust_miss spans y 2.45 to 3.35, above the crossbar. As the last child it is the 28th and
		// last entry of Fullpoints, which follows creation order.
		SavePoint (save, "ust_miss", 0, 2.9f, 8f, 0.9f);
		p.Fullpoints = Each (save.transform.childCount, i => save.transform.GetChild (i).gameObject);

		GameObject gkParent = Obj ("gkParent", null, 0, 1.106f, -1.22f);
		// A local y of -1.135 under a parent at y 1.106 puts newGK's feet at about y -0.03. Its
		// box, 1.9 tall and centred 0.95 up, covers the body from there.
		gp.newGK = Obj ("newGK", gkParent, 0, -1.135f, 0);
		GoalKeeper_ gk = Add<GoalKeeper_> (gp.newGK);
		Add<Animator> (gp.newGK);
		Add<AudioSource> (gp.newGK);
		Box (gp.newGK, 0.9f, 1.9f, 0.4f, 0.95f);
		gp.newGK.tag = "Goalkeeper";
		gk.rightHand = Obj ("rightHand", gp.newGK, -0.35f, 1.2f);
		gk.leftHand = Obj ("leftHand", gp.newGK, 0.35f, 1.2f);
		gk.ballPredictPointObj = predict;
		gk.ballPredictPoint = predict;
		gk.ball = ball;
		gk.Controller = controller;
		gk.gp = gp;
		gk.jumpSpeed_ = 0.9f;
		gk.waitForJumpTime_ = 0.1f;
		Fill (gk);

		// the zones: the passer opens the turn's point, then the first zone the ball goes through scores
		GameObject sound = Obj ("SoundManager");
		Add<AudioSource> (sound);
		// Each zone is 0.05 deep and the ball moves toward +z from -22. It therefore meets
		// targetZonePasser at z -0.3 first, the corner zones at -0.05 next, and bluezone at 0.1
		// last. Each corner zone spans |x| 2.2 to 3.6 and y 1.4 to 2.4.
		Zone (gp, sound, "targetZonePasser", "targetZonePasser", 0, 1.22f, -0.3f, 7.32f, 2.44f, 0);
		Zone (gp, sound, "yellowzone", "yellowtargetZone", -2.9f, 1.9f, -0.05f, 1.4f, 1.0f, 90);
		Zone (gp, sound, "redzone", "redtargetZone", 2.9f, 1.9f, -0.05f, 1.4f, 1.0f, 60);
		Zone (gp, sound, "bluezone", "bluetargetZone", 0, 1.22f, 0.1f, 7.32f, 2.44f, 30);

		AutoResetAfterShootFinish reset = Add<AutoResetAfterShootFinish> (Obj ("autoReset"));
		reset.shoot = shoot;
		reset.gp2 = gp;
		reset.gk2 = gk;
		swipeScript swipe = Add<swipeScript> (Obj ("swipe"));
		swipe.ball_ = ball;
		swipe.shootCurveRange = 250f;

		gp.MainCamera = Obj ("MainCamera", null, 0, 1.3f, -25f);
		gp.MainCamera.tag = "MainCamera";
		gp.MainCamera.GetComponent<Camera> ().enabled = false;
		Add<CameraManager> (gp.MainCamera);
		gp.camPoints = new[] { Obj ("camPoint", null, 0, 1.3f, -25f) };
		gp.camResPos = Obj ("camResPos", null, 0, 1f, 0);

		gp.toplar = Textures ("top", 20);
		gp.ballTekRenkmi = Each (20, i => i % 2 == 0);
		gp.formalar = Textures ("forma", 20);
		gp.kaleciFormalar = Textures ("kaleciForma", 8);
		gp.colorPlayer = Colors (5);
		gp.colorGK = Colors (5);
		// the Arcade ball counter, which GamePlay_ writes under both names
		gp.leftBallCountTextObj = gp.leftBallCountTextObjArcade = Obj ("leftBallCountTextObj");
		// Fill makes each listed array in its given size and names the entries field plus index,
		// so startInfoModes holds startInfoModes0 to startInfoModes7. The Text, Under and Hide
		// calls below rely on those names.
		Fill (gp, Sizes ("ballNani", 2, "kaleFileler", 2, "adsBoards", 5, "seyirciler", 2, "playerUIScoreText", 3, "playerUINameText", 1,
			"startInfoModes", 8, "loadingPanel", 3, "inGameTexts", 5, "inGameTextsText", 3, "pauseGamePanel", 8, "endGameTexts", 6));
		gp.playerMultiplierObj.GetComponent<Image> ().fillAmount = 0;
		gp.gkMultipilerObj.GetComponent<Image> ().fillAmount = 0;
		Count (gp.loadingPanel [1], gp.startInfoModes);
		Text (gp.startInfoModes [5], "TIME ATTACK: SHOOT THROUGH THE ZONES BEFORE THE TIME RUNS OUT");
		Text (gp.startInfoModes [6], "ARCADE: 10 BALLS, SHOOT THROUGH THE ZONES");
		Text (gp.startInfoModes [7], "DON'T MISS: ONE MISS ENDS THE GAME");
		Text (gp.playerUIScoreText [0], "000000");
		Text (gp.extraExtraUI, "USE A TICKET?");
		Text (gp.outOfTicketScreenUI, "OUT OF TICKETS");
		Obj ("GkUpgraded", gp.inGameTexts [0]);
		Under ("playerUIPanel", Range ("playerUIScoreText", 0, 2).Concat (new[] { "playerMultiplierObj", "playerMultiplierTextObj" }).ToArray ());
		Under ("goalKeeperUIPanel", "gkMultipilerObj", "gkMultipilerTextObj");
		Under ("timeAttackUI", "timeLeftObj", "timeLeftTextObj");
		Under ("arcadeUI", "leftBallCountTextObj", "arcadeFillBar");
		Under ("dontmissUI", "leftBallCountTextObjDontMiss");
		Under ("ExtraPanelsUI", "extraextrapanelheader", "timeLeftMidIconDesc", "ticketText1", "ticketText2", "extraextraTimeBar");
		Under ("inGameTextsMain", Range ("inGameTexts", 0, 4));
		Under ("pauseGamePanel7", Range ("pauseGamePanel", 0, 5));
		Under ("endGamePanelUI", Range ("endGameTexts", 0, 5));
		// Print lists only objects active in hierarchy. These objects, and everything Under moved
		// beneath them, stay out of the printout until the game activates them.
		Hide ("loadingPanel2", "startInfoModes4", "startInfoModes5", "startInfoModes6", "startInfoModes7", "playerUIPanel", "goalKeeperUIPanel",
			"timeAttackUI", "arcadeUI", "dontmissUI", "ExtraPanelsUI", "extraExtraUI", "buyTicketScreenUI", "outOfTicketScreenUI", "endGamePanelUI",
			"pauseGamePanel6", "pauseGamePanel7", "targetZone", "maskingArea", "targetZoneVerificator", "inGameTextsMain");
	}

	static void Zone (GamePlay_ gp, GameObject sound, string name, string what, float x, float y, float z, float w, float h, int point)
	{
		// Each zone is a thin trigger box whose handler points back at the controller object. Fill
		// runs last, so the four values set here are kept.
		GameObject go = Obj (name, null, x, y, z);
		Box (go, w, h, 0.05f);
		targetZoneHandler_ zone = Add<targetZoneHandler_> (go);
		zone.whatisthis = what;
		zone.thisPoint = point;
		zone.SoundManager = sound;
		zone.Controller = gp.gameObject;
		Fill (zone);
	}
}
