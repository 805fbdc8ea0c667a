/*
 * Plays the freekick, penalty and intro scenes with prefs set beforehand. It checks game state
 * through GamePlay_, GoalKeeper_ and GUIHANDLER as well as through UI texts. Swipes are given as
 * start and end screen points, and Wide and AtKeeper come from Play. FreeKick tests mostly go
 * through Start, which sets the mode with its FirstOpen flag and waits out the opening count
 * before shooting.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FreeKickTests : Play
{
	/// <summary>
	/// Looked up again on every access, so it follows the current scene after each Run.
	/// </summary>
	GamePlay_ gp { get { return Find<GamePlay_> (); } }

	void Start (string mode)
	{
		Prefs ("GameMode", mode, mode + "FirstOpen", 1);
		// Ten seconds clears the opening count: the first test finds touch still off at 3.5 s and
		// on by 8.5 s.
		Run ("freekick", "seed=2", "wait=10");
	}

	[Fact]
	public void AGameStartsWithTheCountAndTheCamera ()
	{
		Prefs ("GameMode", "TimeAttack", "TimeAttackFirstOpen", 1);
		Run ("freekick", "wait=3.5");
		Assert.Equal (1f, Obj ("startInfoModes1").transform.localScale.x, 2);
		Assert.False (gp.shoot._enableTouch);
		Then ("wait=5");
		Assert.True (gp.shoot._enableTouch);
		Assert.True (Shown ("timeAttackUI"));
		Assert.True (gp.MainCamera.GetComponent<Camera> ().enabled);
		Assert.Equal (1.3f, gp.MainCamera.transform.position.y, 2);
		// The clock counts down, so after 3 s it must sit 2 to 4 s lower, which allows for frame
		// timing.
		float left = gp.myCurrentTime;
		Then ("wait=3");
		Assert.InRange (gp.myCurrentTime, left - 4f, left - 2f);
	}

	[Fact]
	public void AZoneScoresFillsTheMultiplierAndAddsTime ()
	{
		Start ("TimeAttack");
		float left = gp.myCurrentTime;
		// One goal from this swipe scores 90, partly fills the player multiplier and adds 0.5 to 3
		// s to the clock. 1.5 s later the score text shows 90 padded to six digits.
		Then ("swipe=640,100,400,467", "wait=0.8");
		Assert.Equal (90, gp.myPointGlobal_);
		Assert.InRange (gp.playerMultiplierObj.GetComponent<Image> ().fillAmount, 0.4f, 0.63f);
		Assert.InRange (gp.myCurrentTime, left + 0.5f, left + 3f);
		Then ("wait=1.5");
		Assert.Equal ("000090", Text ("playerUIScoreText0"));
		Assert.Equal (1, gp.totalGoalCount);
		Assert.Equal (0.15f, gp.gkMultipilerObj.GetComponent<Image> ().fillAmount, 2);
		Assert.False (gp.pointGainedTimeAttack);
		// A second goal with the other swipe adds 30, taking the score from 90 to 120.
		Then ("swipe=640,100,940,300", "wait=2");
		Assert.Equal (120, gp.myPointGlobal_);
	}

	[Fact]
	public void MissesUseTheBallsThenATicketOrTheEnd ()
	{
		Start ("Arcade");
		// A goal followed by a wide miss leaves 9 balls shown.
		Then ("swipe=640,100,400,467", "wait=2.5", Wide, "wait=2");
		Assert.Equal ("9", Text ("leftBallCountTextObj"));
		// Forcing one ball left makes the next miss the last one, which brings up the extra offer.
		gp.myCurrentBallCount = 1;
		Then (Wide, "wait=2");
		Assert.True (Shown ("extraExtraUI"));
		// Accepting spends one ticket and gives back one ball, and play moves on to the next shot.
		Then ("key=Y", "click=extraTimeYES", "wait=1");
		Assert.Equal (19, PlayerPrefs.GetInt ("ticketCount"));
		Assert.Equal ("1", Text ("leftBallCountTextObj"));
		Assert.True (gp.goNextTurnShoot);

		// With no tickets, accepting shows the out-of-tickets screen. Declining it ends the game
		// on the end panel.
		PlayerPrefs.SetInt ("ticketCount", 0);
		Then (Wide, "wait=2", "click=extraTimeYES", "wait=1");
		Assert.True (Shown ("outOfTicketScreenUI"));
		Then ("click=extraTimeExtrakNo", "wait=1");
		Assert.True (Shown ("endGamePanelUI"));
		Assert.Equal ("Arcade", Text ("endGameTexts0"));
		Assert.Equal ("4", Text ("endGameTexts1"));
		Assert.Equal ("25", Text ("endGameTexts3"));
	}

	[Fact]
	public void TheKeeperIsBackOnHisSpotForTheNextShot ()
	{
		Start ("Arcade");
		GoalKeeper_ gk = Find<GoalKeeper_> ();
		// Set before shooting. The first swipe must switch on the keeper's saghazirlikAnim flag
		// within 0.3 s.
		gk.defaultIdlesOpen = true;
		Then ("swipe=640,100,400,215", "wait=0.3");
		Assert.True (gk.gkAnimator.bools ["saghazirlikAnim"]);
		// After the shot at the keeper, the two shots together come to 30 points with 9 balls
		// left.
		Then ("wait=2.2", AtKeeper, "wait=2.5");
		Assert.Equal (30, gp.myPointGlobal_);
		Assert.Equal ("9", Text ("leftBallCountTextObj"));
	}

	[Fact]
	public void DontMissAGoalKeepsTheBallAndAMissBringsTheOffer ()
	{
		Start ("DontMiss");
		// In DontMiss a goal keeps the single ball, and only a miss opens the extra panels.
		Then ("swipe=640,100,400,467", "wait=2.5");
		Assert.Equal (1, gp.totalGoalCount);
		Assert.Equal ("1", Text ("leftBallCountTextObjDontMiss"));
		Assert.False (Shown ("ExtraPanelsUI"));
		Then (Wide, "wait=3");
		Assert.True (Shown ("ExtraPanelsUI"));
	}

	[Fact]
	public void PauseAndContinue ()
	{
		Start ("DontMiss");
		// Pausing stops time at scale 0 and holds back the next turn. Continuing restores scale 1.
		Then ("click=PauseGame", "wait=1");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Shown ("pauseGamePanel7"));
		Assert.False (gp.goNextTurnShoot);
		Then ("click=ContiuneGame", "wait=1");
		Assert.Equal (1f, Time.timeScale);
		Assert.True (gp.goNextTurnShoot);
		Assert.True (Shown ("dontmissUI"));
	}
}

public class PenaltyAndIntroTests : Play
{
	[Fact]
	public void ThePenaltyMenuStartsAGameOrATournamentAndKeepsItsSettings ()
	{
		// T2 and T9 unlock tournaments 2 and 9, so their locks stay hidden behind the splash.
		Prefs ("T2", 1, "T9", 1);
		Run ("penalty", "wait=1");
		Assert.True (Shown ("splashPanel"));
		Assert.StartsWith ("LOADING", Text ("loadingText"));
		Assert.False (Shown ("Lock2"));
		Assert.False (Shown ("Lock9"));
		// Once the splash ends, sound fx off is stored as 1. Music off switches the toggle sprite
		// and disables the root audio source. Rate opens the store link, which the host log
		// records.
		Then ("wait=2", "key=D", "click=soundfxchangestatus", "click=musicchangestatus", "click=Rate");
		Assert.False (Shown ("splashPanel"));
		Assert.Equal (1, PlayerPrefs.GetInt ("T2"));
		Assert.Equal (1, PlayerPrefs.GetInt ("soundfxStatus"));
		Assert.Equal ("off", Find<GUIHANDLER> ().musicToggle.GetComponent<Image> ().sprite.name);
		Assert.False (Find<GUIHANDLER> ().rootUI.GetComponent<AudioSource> ().enabled);
		Assert.Contains ("url opened: market://details?id=com.TelvaTor.UltimatePenalty2016", Engine.Log);

		// Choosing tournament 3 stores it as both CurrentTournament and GKLevel and loads scene 2.
		// Play instead loads scene 1 in Normal mode.
		Then ("click=Tournament", "wait=2", "click=TournamentSelect,3", "wait=3");
		Assert.Equal (3, PlayerPrefs.GetInt ("CurrentTournament"));
		Assert.Equal (3, PlayerPrefs.GetInt ("GKLevel"));
		Assert.Equal (2, Engine.ActiveScene);

		Run ("penalty", "wait=3", "click=Play", "wait=3");
		Assert.Equal ("Normal", PlayerPrefs.GetString ("GameMode"));
		Assert.Equal (1, Engine.ActiveScene);
	}

	[Fact]
	public void TheIntroFadesInTheLoadingTextAndLoadsTheMenu ()
	{
		// At 0.8 s the loading text is fully faded in and the intro is still scene 0. A second
		// later the menu has loaded.
		Run ("intro", "wait=0.8");
		Assert.Equal (1f, Obj ("loadingText").GetComponent<Text> ().color.a, 2);
		Assert.Equal (0, Engine.ActiveScene);
		Then ("wait=1");
		Assert.Equal (1, Engine.ActiveScene);
		Assert.Equal ("Level 1", Text ("currentLevelText"));
	}
}
