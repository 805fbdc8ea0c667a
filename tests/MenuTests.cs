/*
 * Drives the main menu scene through Play's Run and Then helpers, then checks the results in
 * PlayerPrefs, in UI texts and on the newui component. Each test starts on an empty PlayerPrefs
 * file. A second Run inside one test relaunches the scene on the same prefs, which is how the
 * later-launch, relaunch and level-up cases are set up. Gold is shown with a dot between
 * thousands, so 25000 reads "25.000".
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void FirstLaunchSetsUpTheProfileAndALaterLaunchShowsIt ()
	{
		// First launch on empty prefs must create the profile: a name of Player_ plus six digits,
		// 25000 gold, level 1 with the XP bar at 50, and the mission table. Ball 0 must be
		// unlocked (status 0) and ball 1 locked (status 1).
		Run ("menu", "wait=1");
		string name = PlayerPrefs.GetString ("UserProfileName");
		Assert.Matches ("^Player_[0-9]{6}$", name);
		Assert.Equal ("25.000", Text ("textsUI2"));
		Assert.Equal ("Level 1", Text ("currentLevelText"));
		Assert.Equal (50f, Find<newui> ().currentXp.value);
		Assert.Equal ("Arcade", PlayerPrefs.GetString ("mission1Mode"));
		Assert.Equal (10, PlayerPrefs.GetInt ("mission10_id"));
		Assert.Equal (0, PlayerPrefs.GetInt ("toplarLockStatus0"));
		Assert.Equal (1, PlayerPrefs.GetInt ("toplarLockStatus1"));

		// Relaunches on the same prefs and presses KeypadPlus. The name and gold from the first
		// launch must come through unchanged.
		Run ("menu", "wait=1", "key=KeypadPlus");
		Assert.Equal (name, Find<newui> ().usernameReal.GetComponent<UnityEngine.UI.InputField> ().text);
		Assert.Equal (name, PlayerPrefs.GetString ("UserProfileName"));
		Assert.Equal ("25.000", Text ("textsUI2"));
	}

	[Fact]
	public void AModeLeadsThroughTheChangingRoomIntoTheGameOrBack ()
	{
		// resetTurnMenu leaves the mode screen for the first menu. currentMode2 keeps naming the
		// last chosen mode until another mode button replaces it.
		Run ("menu", "wait=1", "click=timeAttackmodeStart", "wait=1", "click=resetTurnMenu", "wait=1");
		newui ui = Find<newui> ();
		Assert.True (ui.inFirstMenu);
		Assert.False (ui.inChangingRoom);
		Assert.Equal ("Time Attack", Text ("currentMode2"));
		Then ("click=multiplayermodeStart", "wait=1");
		Assert.Equal ("Multiplayer", Text ("currentMode2"));

		// Tapping the player model enters the changing room. From there startGameFull_ loads scene
		// 2 and stores the chosen mode in GameMode.
		Then ("click=resetTurnMenu", "wait=1", "tap=Soccer_PlayerUI", "wait=1");
		Assert.True (ui.inChangingRoom);
		Then ("click=arcademodeStart", "wait=1", "click=startGameFull_", "wait=2");
		Assert.Equal (2, Engine.ActiveScene);
		Assert.Equal ("Arcade", PlayerPrefs.GetString ("GameMode"));
	}

	[Fact]
	public void ALockedBallIsBoughtWithGoldAndADearOneAsksForAVideo ()
	{
		// ballSag steps to ball 1, which is locked on first launch. Buying it takes gold from
		// 25000 to 23500, a price of 1500, then unlocks it and selects it as Toplar 1.
		Run ("menu", "wait=1", "click=arcademodeStart", "wait=1", "tap=ball", "wait=1.2", "click=ballSag");
		Assert.Equal ("BUY", Text ("ballSecPanel1"));
		Then ("click=selectBallButton", "wait=2");
		Assert.Equal (23500, PlayerPrefs.GetInt ("currentGold_"));
		Assert.Equal (0, PlayerPrefs.GetInt ("toplarLockStatus1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Toplar"));
		Assert.Equal ("23.500", Text ("textsUI4"));

		// Two ballSol steps land on a ball priced above the remaining 23500, so BUY turns red.
		// Pressing it opens the video offer instead, and Toplar stays 1.
		Then ("click=changeBall", "wait=1.2", "click=ballSol", "click=ballSol");
		Assert.Equal ("<color=#ff0000>BUY</color>", Text ("ballSecPanel1"));
		Then ("click=selectBallButton", "wait=0.5");
		Assert.True (Shown ("WatchVideoObjs0"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Toplar"));
	}

	[Fact]
	public void JerseysAreSelectedOrBoughtAndSkinsChanged ()
	{
		// One formaSag step followed by select stores jersey 6.
		Run ("menu", "wait=1", "click=crossbarModeStart", "wait=1", "tap=player", "wait=1.2", "click=formaSag", "click=selectFormButton", "wait=1.2");
		Assert.Equal (6, PlayerPrefs.GetInt ("Formalar"));

		// Five more steps reach jersey 11, which is still locked. Buying it costs 3000 (25000 down
		// to 22000) and unlocks it. A skinSag step then selects skin 1, and the profile head image
		// picks it up.
		Then ("click=changeForm", "wait=1.2", "click=formaSag", "click=formaSag", "click=formaSag", "click=formaSag", "click=formaSag");
		Assert.Equal ("BUY", Text ("formSecPanel1"));
		Then ("click=selectFormButton", "wait=2", "click=skinSag");
		Assert.Equal (11, PlayerPrefs.GetInt ("Formalar"));
		Assert.Equal (22000, PlayerPrefs.GetInt ("currentGold_"));
		Assert.Equal (0, PlayerPrefs.GetInt ("formalarLockStatus11"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Skins"));
		Assert.Equal ("skinHead1", Find<newui> ().profileImageSkinHeads [0].GetComponent<UnityEngine.UI.Image> ().sprite.name);
	}

	[Fact]
	public void MissionsAreListedPlayedOrSkipped ()
	{
		Run ("menu", "wait=1", "click=missionsButton", "wait=0.5");
		// Mission texts wrap their numbers and mode in color tags. Rewards read as "1000 GOLD" and
		// "200 XP".
		Assert.Equal ("SCORE AT LEAST <color=#00ff00ff>200</color> POINTS IN <color=#ffcc00>ARCADE</color> MODE", Text ("missionDescriptions0"));
		Assert.Equal ("1000 GOLD", Text ("missionGoldAmounts0"));
		Assert.Equal ("200 XP", Text ("missionXpAmounts4"));

		// Set before the Run so the relaunch reads 300 gold, too little to skip mission 1. The
		// lower skip panel reports the shortfall, and its OK button opens the gold shop.
		PlayerPrefs.SetInt ("currentGold_", 300);
		Run ("menu", "wait=1", "click=missionsButton", "wait=0.5", "click=skipMissionCheck,1", "wait=0.5");
		Assert.True (Shown ("skipLowerObjs0"));
		Assert.Contains ("YOU DON'T HAVE", Text ("skipDescriptionLower"));
		Then ("click=skipLowerOK", "wait=0.5");
		Assert.False (Shown ("skipLowerObjs0"));
		Assert.True (Shown ("goldObjs0"));

		// Playing mission 2 loads scene 2 in DontMiss mode. The mission flag, id and first
		// requirement are stored for the game scene.
		Then ("click=buyGoldButtonClose", "wait=0.5", "click=playMission,2", "wait=2");
		Assert.Equal (2, Engine.ActiveScene);
		Assert.Equal ("DontMiss", PlayerPrefs.GetString ("GameMode"));
		Assert.Equal (1, PlayerPrefs.GetInt ("isThisMissionMode"));
		Assert.Equal (2, PlayerPrefs.GetInt ("currentPlayingMission_id"));
		Assert.Equal (1, PlayerPrefs.GetInt ("currentPlayingMissionRequirement1"));
	}

	[Fact]
	public void SettingsToggleAndPanelsOpen ()
	{
		// Each toggle is clicked once from first-launch defaults. Status 1 means off for sound and
		// music, and both audio sources drop to volume 0. Weather moves left to 2 (SNOW) and
		// language right to 1 (PORTUGUES).
		Run ("menu", "wait=1", "click=settingsButton", "wait=0.5", "click=soundfxToggle", "click=musicToggle", "click=weatherToggleLeft", "click=languageToggleRight");
		Assert.Equal (new[] { "PORTUGUES", "SNOW", "OFF", "OFF" }, new[] { Text ("settingsTexts0"), Text ("settingsTexts1"), Text ("settingsTexts2"), Text ("settingsTexts3") });
		Assert.Equal (1, PlayerPrefs.GetInt ("soundfxStatus_"));
		Assert.Equal (1, PlayerPrefs.GetInt ("musicStatus_"));
		Assert.Equal (2, PlayerPrefs.GetInt ("weatherStatus_"));
		Assert.Equal (1, PlayerPrefs.GetInt ("languageStatus_"));
		Assert.Equal (0f, Find<newui> ().menuSoundSource.volume);
		Assert.Equal (0f, Find<newui> ().clickSoundSource.volume);

		Then ("click=disclaimerButton", "wait=0.5");
		Assert.True (Shown ("disclaimerObjs0"));
		Then ("click=buyTicketButton", "wait=0.5");
		Assert.True (Shown ("ticketObjs0"));

		// A relaunch must read the stored statuses back into the texts. A second soundfx click
		// puts the click source back at full volume.
		Run ("menu", "wait=1");
		Assert.Equal ("OFF", Text ("settingsTexts3"));
		Assert.Equal ("PORTUGUES", Text ("settingsTexts0"));
		Then ("click=settingsButton", "wait=0.5", "click=soundfxToggle");
		Assert.Equal (1f, Find<newui> ().clickSoundSource.volume);
	}

	[Fact]
	public void ResetWipesTheProgressAndQuitEndsTheGame ()
	{
		Run ("menu", "wait=1", "click=settingsButton", "wait=0.5", "click=resetGameButton", "wait=0.5");
		Assert.True (Shown ("resetGameObj0"));
		// Confirming the reset deletes the profile and loads scene 0.
		Then ("click=resetGameYES", "wait=0.1");
		Assert.False (PlayerPrefs.HasKey ("UserProfileName"));
		Assert.Equal (0, Engine.ActiveScene);

		Run ("menu", "wait=1", "click=wannaCloseButton", "wait=0.5", "click=quitGame", "wait=1");
		Assert.True (Engine.QuitRequested);
	}

	[Fact]
	public void TheProfileNameIsEdited ()
	{
		// The typed name is saved when the edit ends, and the next launch reads it back into the
		// field.
		Run ("menu", "wait=1", "type=usernameReal,Striker", "click=endUserNameEdit");
		Assert.Equal ("Striker", PlayerPrefs.GetString ("UserProfileName"));
		Run ("menu", "wait=1");
		Assert.Equal ("Striker", Find<newui> ().usernameReal.GetComponent<UnityEngine.UI.InputField> ().text);
	}

	[Fact]
	public void TheLastGamesXpFillsTheBarAndLevelsUp ()
	{
		Run ("menu", "wait=1");
		// Set after a first launch, so the starting 50 XP at level 1 is in place. 50 plus 1200
		// taken is 1250, and the asserts expect level 2 with 250 left, a next threshold of 1100,
		// and the gained flag cleared.
		Prefs ("gainedXpFromLastSession", 1, "takenXpFromLastSession", 1200);
		Run ("menu", "wait=2");
		Assert.Equal (2, PlayerPrefs.GetInt ("currentLevel"));
		Assert.Equal (1100, PlayerPrefs.GetInt ("needNextLevelReachXp"));
		Assert.Equal (250, PlayerPrefs.GetInt ("currentXp"));
		Assert.Equal (0, PlayerPrefs.GetInt ("gainedXpFromLastSession"));
		Assert.Equal ("Level 2", Text ("currentLevelText"));
		Assert.Equal (250f, Find<newui> ().currentXp.value);
	}

	[Fact]
	public void EscapeClosesTheOpenPanel ()
	{
		// The first Escape closes the open panel. On the bare menu, Escape opens the quit dialog
		// and a further press closes it. From a mode screen, Escape returns to the first menu.
		Run ("menu", "wait=1", "click=settingsButton", "wait=0.5", "key=Escape", "wait=0.5");
		Assert.False (Shown ("settingsObjs0"));
		Then ("key=Escape", "wait=0.5");
		Assert.True (Shown ("wannaCloseObjs0"));
		Then ("key=Escape", "wait=0.5", "click=dontmissmodeStart", "wait=1", "key=Escape", "wait=1");
		Assert.False (Shown ("wannaCloseObjs0"));
		Assert.True (Find<newui> ().inFirstMenu);
	}

	[Fact]
	public void TheLanguageMenuWritesTheLevel ()
	{
		Run ("menu", "wait=1", "click=changeLanguage");
		Assert.Equal ("Level 1", Text ("languageLevelText"));
	}
}
