/*
 * Builds the penalty menu scene (build index 4) around one GUIHANDLER, whose panels come from Fill
 * after the on and off sprites are set. The settings and tournament panels start faded out and
 * inactive.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
	// The penalty game's menu: splash, Play, Tournament (nine, the last eight locked), Practise and settings.
	static void Penalty ()
	{
		GameObject handler = Obj ("GUIHANDLER");
		Add<AudioSource> (handler);
		GUIHANDLER gui = Add<GUIHANDLER> (handler);
		gui.on = new Sprite ("on");
		gui.off = new Sprite ("off");
		Fill (gui);
		foreach (GameObject panel in new[] { gui.menuPanel, gui.settingsPanel, gui.splashPanel, gui.TournamentPanel }) Add<CanvasGroup> (panel);
		Text (gui.splashPanel, "ULTIMATE PENALTY");
		Text (gui.menuPanel, "PLAY  TOURNAMENT  PRACTISE  SETTINGS  RATE");
		Text (gui.settingsPanel, "SOUND  MUSIC");
		Text (gui.TournamentPanel, "SELECT A TOURNAMENT");
		Text (gui.loadingText, "LOADING");
		Under ("settingsPanel", "soundfxToggle", "musicToggle");
		// Tournaments are children named 1 to 9, and 2 to 9 each get a Lock child. Fill leaves
		// List fields as they are, so GUIHANDLER must start LockedList non-null.
		for (int i = 1; i <= 9; i++) {
			GameObject t = Obj (i.ToString (), gui.TournamentPanel);
			if (i > 1) gui.LockedList.Add (Obj ("Lock" + i, t));
		}
		Add<AudioSource> (gui.rootUI).enabled = false;
		foreach (GameObject panel in new[] { gui.settingsPanel, gui.TournamentPanel }) {
			panel.GetComponent<CanvasGroup> ().alpha = 0;
			panel.SetActive (false);
		}
	}
}
