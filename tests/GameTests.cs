/*
 * Plays the game and menu scenes through scripted input and checks what a player would see:
 * counters, panels, scores and saved PlayerPrefs. Each test seeds PlayerPrefs, runs a scene with a
 * list of commands (waits, clicks on named objects, swipes), then reads texts and objects by their
 * scene names and the GameplayManager's fields. Then goes on with more commands after the earlier
 * ones. The swipes are chosen so that ShootAI's pixel-to-metre rates send the ball onto targets
 * the test has placed.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class GameTests : Play
{
	/// <summary>
	/// Looked up on every use, so after a second Start in the same test the asserts read the
	/// manager that is present then.
	/// </summary>
	GameplayManager gp { get { return Find<GameplayManager> (); } }

	/// <summary>
	/// Setting the mode's FirstOpen key and tutorialShowd skips the mode's info screen and the
	/// tutorial; the two tests that leave one of them unset show those screens instead.
	/// </summary>
	void Start (string mode)
	{
		Prefs ("GameMode", mode, mode + "FirstOpen", 1, "tutorialShowd", 1);
		Run ("game", "seed=1", "wait=8");
	}

	[Theory]
	[InlineData ("Arcade", "ArcadeleftBallCountTextObj", "10")]
	[InlineData ("DontMiss", "ArcadeleftBallCountTextObj", "1")]
	[InlineData ("Crossbar", "ArcadeleftBallCountTextObj", "6")]
	[InlineData ("TimeAttack", "TimeAttackleftTimeCountTextObj", "59")]
	public void EachModeStartsAfterTheCount (string mode, string counter, string shown)
	{
		Start (mode);
		Assert.Equal (shown, Text (counter));
		Assert.Equal (1f, Obj (counter).GetComponent<Text> ().color.a);
		Assert.True (gp.gameStarted);
		Assert.True (gp.shootAI._enableTouch);
		Assert.True (gp.MainCamera.GetComponent<Camera> ().enabled);
		// AudioSource writes "sound: <clip>" lines into Engine.Log, so the whistle is looked for
		// both in what was printed and in what is still logged.
		Assert.Contains ("sound: hakemdudukBaslangicSes", output.ToString () + string.Join ("\n", Engine.Log));
		Assert.Equal (mode != "Crossbar", Shown ("gkBody"));
	}

	[Fact]
	public void AModesFirstGameExplainsItUntilSkipped ()
	{
		Prefs ("GameMode", "Crossbar", "tutorialShowd", 1);
		Run ("game", "wait=3");
		Assert.True (Shown ("startInfoModes8"));
		Assert.False (gp.gameStarted);
		Then ("click=skipInfoWaitIntro", "wait=0.5");
		Assert.False (Shown ("startInfoModes8"));
		Assert.Equal ("6", Text ("ArcadeleftBallCountTextObj"));
	}

	[Fact]
	public void AGoalScoresASaveOrAMissCostsABall ()
	{
		Start ("Arcade");
		Then (TopCorner, "wait=2");
		Assert.Equal (1f, gp.totalGoalCount);
		// The top-corner goal is worth 90 points and counts as a hit on the 90 target.
		Assert.Equal (90, gp.myPointGlobal_);
		Assert.Equal ("000090", Text ("playerUIScoreText0"));
		Assert.Equal (1, gp.hit90TargetCount);
		Assert.Equal ("10", Text ("ArcadeleftBallCountTextObj"));

		Then (AtKeeper, "wait=2");
		// The keeper's save leaves golOldu unset, so AutoResetAfterShootFinish calls
		// ArcadeballMiss and one ball is taken.
		Assert.Equal ("9", Text ("ArcadeleftBallCountTextObj"));
		Assert.Equal (1f, gp.totalGoalCount);
		Then (Wide, "wait=2");
		Assert.Equal ("8", Text ("ArcadeleftBallCountTextObj"));
		Assert.Equal (3f, gp.totalShootCount);
		// resetBall puts the ball back at the spot ShootAI recorded in Start.
		Assert.Equal (new Vector3 (0, 0.11f, -20f), gp.shootAI.transform.position);
	}

	[Fact]
	public void ASwipeBowedLeftCurlsTheBallRightAndBowedRightCurlsItLeft ()
	{
		Start ("Arcade");
		Then ("swipe=640,100,800,300,0.2,-80", "wait=0.5");
		// The drag is 160 pixels wide, so the aim is x = 160 × 0.012 = 1.92, and predictObj sits
		// at the aim plus the falso: 1.92 + 1.2 = 3.12 here and 1.92 − 1.2 = 0.72 for the second
		// swipe.
		Assert.InRange (gp.shootAI.predictObj.transform.position.x, 3f, 3.3f);
		Then ("wait=1.5");
		Assert.Equal (30, gp.myPointGlobal_);
		Then ("swipe=640,100,800,300,0.2,80", "wait=0.5");
		Assert.InRange (gp.shootAI.predictObj.transform.position.x, 0.6f, 0.9f);
	}

	[Fact]
	public void ABonusTargetMultipliesTheGoalForOneTurn ()
	{
		// placed before the first turn ends, when no bonus roams yet
		Start ("Arcade");
		GameObject bonus = gp.bonusObjects [1];
		bonus.transform.position = new Vector3 (2.5f, 2f, -0.122f);
		bonus.SetActive (true);
		// Read as a drag from (640,100) to (848,533), ShootAI aims at x = 208 × 0.012 ≈ 2.5 and y
		// = (433 − 100) × 0.006 ≈ 2.0, which is where the bonus was put.
		Then ("swipe=640,100,848,533", "wait=2");
		Assert.Equal (45, gp.myPointGlobal_);
		Assert.Equal (1, gp.takenBonus);
		Assert.Equal (1, gp.bonusMultiplier);

		Start ("Arcade");
		bonus = gp.bonusObjects [5];
		bonus.transform.position = new Vector3 (-2.5f, 2f, -0.122f);
		bonus.SetActive (true);
		Then ("swipe=640,100,432,533", "wait=2");
		// A goal through this bonus leaves 11 balls, one more than the mode starts with.
		Assert.Equal ("11", Text ("ArcadeleftBallCountTextObj"));

		// a bonus that roams on past its first lap is gone once the turn ends, and stays gone
		Start ("Arcade");
		// The long wait lets a bonus appear and roam before the next miss ends the turn.
		Then (Wide, "wait=25");
		Assert.True (gp.bonusObjects [2].activeSelf);
		Then (Wide, "wait=3");
		Vector3 stopped = gp.bonusObjects [2].transform.position;
		Then ("wait=25");
		Assert.DoesNotContain (gp.bonusObjects, b => b.activeSelf);
		Assert.Equal (stopped, gp.bonusObjects [2].transform.position);
	}

	[Fact]
	public void TimeAttackTargetsAddTimeAsTheClockRunsDown ()
	{
		Start ("TimeAttack");
		Assert.True (Shown ("targetZone"));
		// The swipe below aims at x = 208 × 0.012 ≈ 2.5 and y = (450 − 100 − 100) × 0.006 = 2.1,
		// the zone's point.
		gp.targetZone.transform.position = new Vector3 (2.5f, 2.1f, -0.024f);
		Then ("swipe=640,100,848,550", "wait=0.2");
		int left = gp.myCurrentTime;
		Then ("wait=2");
		Assert.Equal (90, gp.myPointGlobal_);
		Assert.Equal (1, gp.hitYellowTargetCount);
		Assert.InRange (gp.myCurrentTime, left, left + 1);
		float zoneX = gp.targetZone.transform.position.x;
		Then (Wide, "wait=2");
		Assert.Equal (2f, gp.totalShootCount);
		Assert.NotEqual (zoneX, gp.targetZone.transform.position.x);
		Then ("wait=60");
		Assert.True (Shown ("extraUI5"));
	}

	[Fact]
	public void CrossbarModeScoresTheBarAndAGoalCostsABall ()
	{
		Start ("Crossbar");
		// The aim is x = 83 × 0.012 ≈ 1.0 and y = (500 − 100) × 0.006 = 2.4, just under the 2.44
		// that AutoResetAfterShootFinish takes as the top of the goal.
		Then ("swipe=640,100,723,600", "wait=2");
		Assert.Equal (1, gp.hitCrossbar);
		Assert.Equal (30, gp.myPointGlobal_);
		Assert.Equal ("6", Text ("ArcadeleftBallCountTextObj"));
		Then (AtKeeper, "wait=2");
		Assert.Equal ("5", Text ("ArcadeleftBallCountTextObj"));
		Assert.Equal (0f, gp.totalGoalCount);
	}

	[Fact]
	public void OutOfBallsAVideoGivesOneMoreOrASkippedOneEndsTheGame ()
	{
		Start ("DontMiss");
		Assert.Equal (gp.colorInfoBars [4], Obj ("ArcadeleftBallCountTextObj").GetComponent<Text> ().color);
		Then (Wide, "wait=3");
		Assert.True (Shown ("extraUI2"));
		// The video answers at once with Finished unless told otherwise, so one ball is given
		// back.
		Then ("click=video_reklam_izle", "wait=0.5");
		Assert.Equal ("1", Text ("ArcadeleftBallCountTextObj"));
		Assert.True (gp.isShootEnable);
		Then (Wide, "wait=4");
		Assert.True (Shown ("endGamePanel7"));

		Start ("DontMiss");
		// The video answers Skipped, so no ball is given and the end panel comes up.
		Then (Wide, "wait=3", "ad=Skipped", "click=video_reklam_izle", "wait=0.5");
		Assert.True (Shown ("endGamePanel7"));
		// The game must not stay frozen once it has ended.
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void PauseStopsTheClockAndContinueResumesIt ()
	{
		Start ("TimeAttack");
		Then (Wide, "wait=2", "click=PauseGame", "wait=1");
		// Pausing sets the time scale to zero, so the clock text below must not change during the
		// wait.
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Shown ("pauseGamePanel7"));
		Assert.Equal ("Time Attack", Text ("pauseGamePanel0"));
		Assert.Equal ("1", Text ("pauseGamePanel1"));
		string left = Text ("TimeAttackleftTimeCountTextObj");
		Then ("wait=3");
		Assert.Equal (left, Text ("TimeAttackleftTimeCountTextObj"));
		Then ("click=ContiuneGame", "wait=2");
		Assert.Equal (1f, Time.timeScale);
		Assert.False (Shown ("pauseGamePanel7"));
		Assert.NotEqual (left, Text ("TimeAttackleftTimeCountTextObj"));
	}

	[Fact]
	public void TheEndShowsTheStatsKeepsTheHighScoreAndTakesGoldAndXpToTheMenu ()
	{
		Prefs ("currentGold_", 1000, "dontmissHighScore", 50, "userNameFirstLogin", 1, "needNextLevelReachXp", 1000, "currentLevel", 1);
		Start ("DontMiss");
		Then (TopCorner, "wait=2", Wide, "wait=2", "click=extraPanelNo", "wait=1");
		// Two shots and one goal, the old high score of 50, and the 90 points padded to six
		// digits.
		Assert.Equal (new[] { "2", "1", "50", "000090", "000090" }, new[] { Text ("endGamePanel1"), Text ("endGamePanel2"), Text ("endGamePanel3"), Text ("endGamePanel5"), Text ("endGamePanel9") });
		Assert.True (Shown ("endGamePanel12"));
		Assert.Equal (90, PlayerPrefs.GetInt ("dontmissHighScore"));
		// calculateXpnGain adds earnedGold to currentGold_ when the game ends, so the saved gold
		// is the starting 1000 plus it.
		Assert.Equal (1000 + gp.earnedGold, PlayerPrefs.GetInt ("currentGold_"));
		Assert.Equal (gp.gainedExperience.ToString (), Text ("endGamePanel11"));

		Then ("click=turnMenuGame", "wait=4");
		Assert.Equal (1, Engine.ActiveScene);
		// The menu takes the XP that calculateXpnGain left for it and clears the flag.
		Assert.Equal (0, PlayerPrefs.GetInt ("gainedXpFromLastSession"));
		Assert.True (PlayerPrefs.GetInt ("currentXp") > 0);
	}

	[Fact]
	public void AMissionEndsWithItsRewardOnceItsGoalIsMet ()
	{
		Run ("menu", "wait=1", "click=missionsButton", "wait=0.5", "click=playMission,2", "wait=2", "click=skipInfoWaitIntro", "wait=1", TopCorner, "wait=3");
		Assert.True (Shown ("missionSucceedPanel1"));
		Assert.Equal ("1000", Text ("missionSucceedPanel2"));
		Assert.Equal (26000, PlayerPrefs.GetInt ("currentGold_"));
		Assert.Equal (1, PlayerPrefs.GetInt ("mission2isOpen"));
		Assert.Equal (1, PlayerPrefs.GetInt ("whichMissionScreenChecker"));
		Assert.Equal (200, PlayerPrefs.GetInt ("takenXpFromLastSession"));

		Then ("click=turnMenuGame", "wait=4", "click=missionsButton", "wait=0.5");
		Assert.Equal ("", PlayerPrefs.GetString ("currentPlayingMissionMode"));
		Assert.True (Shown ("missionCompleteds1"));
		Assert.False (Shown ("missionPlayButtons1"));
	}

	[Fact]
	public void AMissedMissionShowsTheFailedPanel ()
	{
		Run ("menu", "wait=1", "click=playMission,2", "wait=2", "click=skipInfoWaitIntro", "wait=1", Wide, "wait=2", "click=extraPanelNo", "wait=2");
		Assert.True (Shown ("missionFailedPanel1"));
		Assert.Contains ("DON'T MISS", Text ("missionFailedPanel2"));
		Assert.Equal (0, PlayerPrefs.GetInt ("mission2isOpen"));
	}

	[Fact]
	public void TheKeeperLevelsUpAsGoalsGoIn ()
	{
		Start ("Arcade");
		// The bar is nearly full, so the XP from one goal is enough to raise the keeper a level.
		gp.gkMultipilerObj.GetComponent<Image> ().fillAmount = 0.9f;
		HGoalie gk = Find<HGoalie> ();
		Then (TopCorner, "wait=0.6");
		// diving to his left, the keeper keeps his right hand on its own side
		Assert.True (gk.rightIKTarget.position.x < gk.transform.position.x);
		Then ("wait=1.4");
		Assert.Equal (2, gp.gklevel);
		Assert.Equal (2, gk.gkLevel);
		Assert.Equal ("Level 2", Text ("gkMultipilerTextObj"));
		Assert.Equal ("kaleciForma1", gp.kaleciSkinnedMesh.GetComponent<Renderer> ().materials [0].mainTexture.name);
	}

	[Fact]
	public void TheFirstGameShowsTheTutorial ()
	{
		Prefs ("GameMode", "Arcade", "ArcadeFirstOpen", 1);
		Run ("game", "wait=7.5");
		Assert.True (Shown ("tutorialPanel"));
		Assert.True (Shown ("fingerObj"));
		Assert.Equal (1, PlayerPrefs.GetInt ("tutorialShowd"));
	}

	[Fact]
	public void GoalsInARowMakeACombo_AMissBreaksIt ()
	{
		Start ("Arcade");
		Then (TopCorner, "wait=2", "swipe=640,100,432,450", "wait=2");
		Assert.Equal (2, gp.currentInARowGoalCombo);
		Assert.Equal ("2X", Text ("comboValueObj"));
		Then (Wide, "wait=2");
		Assert.Equal (0, gp.currentInARowGoalCombo);
	}

	[Theory]
	[InlineData ("Crossbar", "crossbarHighScore")]
	[InlineData ("DontMiss", "dontmissHighScore")]
	public void ThePausePanelShowsTheModesHighScore (string mode, string key)
	{
		// The arcade score is set apart from the mode's own, so the panel is shown to read the
		// mode's key.
		Prefs ("arcadeHighScore", 300, key, 120);
		Start (mode);
		Then ("key=KeypadMinus", "click=PauseGame", "wait=1");
		Assert.Equal ("000120", Text ("pauseGamePanel5"));
	}
}
