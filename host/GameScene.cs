/*
 * Builds the main game scene (build index 2) and holds builders that the free-kick and penalty
 * scenes also call. Game links one GameplayManager to the ball, the HGoalie keeper, a
 * GoalDetermine box behind the goal line and the scoring targets. These cross-links are set before
 * each Fill call, since Fill keeps any field already set. The UI comes from Fill on
 * GameplayManager with the given array sizes, and the later Under and Hide calls find those
 * objects by Fill's names, so they must follow it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static partial class Scenes
{
	// The goal mouth is x in [-3.66, 3.66], y in [0, 2.44] on the line z = 0; the ball is kicked from z = -20.
	static readonly string[] hGoalieSaveRows = { "Alt_1_", "Orta_2_", "Ust_3_", "Ust_4_" };

	static void Text (GameObject go, string text) { go.GetComponent<Text> ().text = text; }

	static void Game ()
	{
		GameObject manager = Obj ("GameplayManager");
		GameplayManager gp = Add<GameplayManager> (manager);
		Add<AudioSource> (manager);
		Add<Admobadsscript2> (manager);
		gp.s = Add<SoundHandler_> (manager);
		Fill (gp.s);
		gp.debugMode = false;

		gp.shootAI = Ball (-20f);
		gp.shootAI.gp = gp;
		GameObject ball = gp.shootAI.gameObject;
		GameObject predict = gp.shootAI.predictObj;
		predictBall_ p = predict.GetComponent<predictBall_> ();

		// the keeper and the points over the goal mouth where he dives
		GameObject save = Obj ("savePoints");
		// Each side has 4 rows of 7 tiles, 0.49 wide and 0.6 tall, mirrored by the sign. For sag,
		// c = 1 is centred at x 0.47 and c = 7 at 3.41, so a side covers |x| 0.225 to 3.655. The
		// top row gets 0.04 more, which centres it at 2.14 so that it ends at 2.44.
		foreach (string side in new[] { "sag", "sol" })
			for (int r = 0; r < 4; r++)
				for (int c = 1; c <= 7; c++)
					SavePoint (save, side + hGoalieSaveRows [r] + c, (side == "sag" ? 1 : -1) * (0.225f + (c - 0.5f) * 0.49f), 0.3f + 0.6f * r + (r == 3 ? 0.04f : 0), 0.49f, 0.6f);
		// The three orta points fill the 0.45-wide centre strip that the side tiles leave open,
		// from the ground up to 2.44. With the 56 side tiles, save has 59 children.
		SavePoint (save, "ortaDown1_1", 0, 0.4f, 0.45f, 0.8f);
		SavePoint (save, "ortaCenter1_1", 0, 1.2f, 0.45f, 0.8f);
		SavePoint (save, "ortaUpper1_1", 0, 2.04f, 0.45f, 0.8f);
		p.Fullpoints = Each (save.transform.childCount, i => save.transform.GetChild (i).gameObject);

		GameObject keeper = Obj ("HGoalie", null, 0, -0.008f, -0.54f);
		HGoalie gk = Add<HGoalie> (keeper);
		gp.HGoalie = keeper;
		gk.gkAnimator = Add<Animator> (keeper);
		GameObject body = Obj ("gkBody", keeper);
		Add<SkinnedMeshRenderer> (body);
		Box (body, 0.9f, 1.9f, 0.4f, 0.95f);
		body.tag = "Goalkeeper";
		// gkHands has no parent, so it does not move with keeper. Both hand spheres sit under it.
		GameObject hands = Obj ("gkHands");
		gk.skinnedMeshes = new[] { body, hands };
		gk.leftIKTarget = Hand (hands, "leftHand", 0.35f);
		gk.rightIKTarget = Hand (hands, "rightHand", -0.35f);
		gk.leftIKTarget_Idle = Obj ("leftHandIdle", keeper, 0.35f, 1.2f).transform;
		gk.rightIKTarget_Idle = Obj ("rightHandIdle", keeper, -0.35f, 1.2f).transform;
		gk.ballPredictObj = predict;
		gk.p = p;
		gk.ball = ball;
		gk.gp = gp;
		gk.gkLevel = 1;
		gp.kaleciSkinnedMesh = body;
		Fill (gk);

		// the round
		SimpleSoundLogic s2 = Add<SimpleSoundLogic> (Obj ("soundLogic"));
		Add<AudioSource> (s2.gameObject);
		Fill (s2);
		gp.s2 = s2;
		// The goal box spans the mouth and z 0.05 to 0.95, just behind the goal line.
		GameObject goal = Obj ("goal", null, 0, 1.22f, 0.5f);
		Box (goal, 7.32f, 2.44f, 0.9f);
		GoalDetermine g = Add<GoalDetermine> (goal);
		g.gp = gp;
		g.shoot = gp.shootAI;
		g.gk = gk;
		g.s2 = s2;
		// The links run both ways: g points at the manager, ball, keeper and sounds, and the
		// keeper and ShootAI point back at g.
		gk.goaldetermine = g;
		gp.shootAI.g = g;
		Box (Obj ("crossbar", null, 0, 2.5f, 0), 7.6f, 0.12f, 0.12f);
		gp.a = Add<AutoResetAfterShootFinish> (Obj ("autoReset"));
		gp.a.shoot = gp.shootAI;
		gp.a.gp = gp;
		gp.a.g = g;

		// corner targets 30/60/90, the bonus targets, and the Time Attack target zone
		GameObject targets = Obj ("kaleHedefleri");
		Obj ("kaleHedefEfekt", targets).SetActive (false);
		// t60 spans x -0.7 to 0.7 and y 1.9 to 2.4. The 90s cover |x| 2.85 to 3.65 at the top, and
		// the 30s cover the same x from the ground to 0.6.
		goalHandler_[] corners = {
			Target (gp, s2, g, ball, "t60", targets, 0, 2.15f, -0.05f, Box3 (1.4f, 0.5f)),
			Target (gp, s2, g, ball, "l90", targets, -3.25f, 2.15f, -0.05f, Box3 (0.8f, 0.5f)),
			Target (gp, s2, g, ball, "r90", targets, 3.25f, 2.15f, -0.05f, Box3 (0.8f, 0.5f)),
			Target (gp, s2, g, ball, "l30", targets, -3.25f, 0.3f, -0.05f, Box3 (0.8f, 0.6f)),
			Target (gp, s2, g, ball, "r30", targets, 3.25f, 0.3f, -0.05f, Box3 (0.8f, 0.6f))
		};
		// With no box given, Target makes each bonus target an inactive 0.35 sphere at (0, 1,
		// -0.122). None of them go into g.targets.
		gp.bonusObjects = new[] { "bonusTarget2x", "bonusTarget3x", "bonusTarget4x", "bonusTarget5x", "bonusTarget10x", "bonusTargetExtraBall", "bonusTargetExtraTime" }
			.Select (n => Target (gp, s2, g, ball, n, null, 0, 1f, -0.122f, null).gameObject).ToArray ();
		gp.targetZone = Obj ("targetZone", null, 0, 1.2f, -0.024f);
		GameObject hit = Obj ("TimeAttackHitEffect", gp.targetZone);
		hit.SetActive (false);
		// The boxes nest smallest in front: moving toward +z, the ball reaches the 0.35-wide 90
		// box at world z -0.324 before the 60 box at -0.174 and the 30 box at -0.024.
		goalHandler_[] zone = {
			Target (gp, s2, g, ball, "TimeAttack90Target", gp.targetZone, 0, 0, -0.3f, Box3 (0.35f, 0.35f)),
			Target (gp, s2, g, ball, "TimeAttack60Target", gp.targetZone, 0, 0, -0.15f, Box3 (0.7f, 0.7f)),
			Target (gp, s2, g, ball, "TimeAttack30Target", gp.targetZone, 0, 0, 0, Box3 (1.1f, 1.1f))
		};
		// The shared hit effect replaces the texture object Target made for each of these three.
		foreach (goalHandler_ t in zone) t.thisTexture = hit;
		// 8 entries: the five corner targets, then the three Time Attack targets.
		g.targets = corners.Concat (zone).ToArray ();

		gp.h2 = Add<HWall2> (Obj ("HWall", null, 0, 0, -11f));
		gp.seyirciler = Add<Seyirciler> (Obj ("crowd"));
		gp.xpgoldcalc = Add<xpGoldCalculator> (Obj ("xpGold"));
		gp.xpgoldcalc.gp = gp;
		swipeScript swipe = Add<swipeScript> (Obj ("swipe"));
		swipe.ball_ = ball;
		swipe.shootCurveRange = 250f;
		Add<GoalieFollow> (Obj ("goalieFollow"));
		Fill (Find ("goalieFollow").GetComponent<GoalieFollow> ());

		gp.MainCamera = Obj ("MainCamera", null, 0, 1.6f, -26f);
		gp.MainCamera.tag = "MainCamera";
		gp.MainCamera.GetComponent<Camera> ().enabled = false;
		Add<SmoothLookAt> (gp.MainCamera).target = ball.transform;

		// the screens
		gp.toplar = Textures ("top", 20);
		gp.ballTekRenkmi = Each (20, i => i % 2 == 0);
		gp.formalar = Textures ("forma", 20);
		gp.kaleciFormalar = Textures ("kaleciForma", 8);
		gp.Skins = Textures ("skin", 4);
		gp.colorInfoBars = Colors (5);
		gp.colorGK = Colors (8);
		Fill (gp, Sizes ("loadingPanel", 3, "fireWorks", 2, "ballNani", 4, "sneakyBalls", 4, "adsBoards", 5, "adsBoardsTop", 2,
			"startInfoModes", 10, "inGameTexts", 6, "playerUIScoreText", 3, "maskedAreas", 1,
			"extraUI", 7, "pauseGamePanel", 11, "endGamePanel", 14, "pausePanelMissionsExtra", 6, "missionSucceedPanel", 4, "missionFailedPanel", 3));
		// sneakyBalls exists only after Fill. All four entries start on the ball's spot.
		gk.sneakyBall1 = gp.sneakyBalls [0];
		gk.sneakyBall2 = gp.sneakyBalls [1];
		foreach (GameObject b in gp.sneakyBalls) b.transform.position = ball.transform.position;
		gp.gkMultipilerObj.GetComponent<Image> ().fillAmount = 0;
		gp.playerMultiplierObj.GetComponent<Image> ().fillAmount = 0;
		gp.playerUIScoreTextComponent = gp.playerUIScoreText [0].GetComponent<Text> ();
		gp.playerUIScoreTextComponent.text = "000000";
		// Of the 10 startInfoModes, 0 to 3 are the count, 5 to 8 are mode texts and 9 holds
		// missionInfoText. Moving 5 to 9 under startInfoModes4 lets that one parent hide them
		// together.
		Count (gp.loadingPanel [1], gp.startInfoModes);
		Text (gp.startInfoModes [5], "ARCADE: 10 BALLS, SCORE AS MUCH AS YOU CAN");
		Text (gp.startInfoModes [6], "TIME ATTACK: 60 SECONDS, TARGETS ADD TIME");
		Text (gp.startInfoModes [7], "DON'T MISS: ONE MISS ENDS THE GAME");
		Text (gp.startInfoModes [8], "CROSSBAR: HIT THE CROSSBAR");
		Obj ("missionInfoText", gp.startInfoModes [9]);
		Under ("startInfoModes4", Range ("startInfoModes", 5, 9));
		Obj ("GkUpgraded", gp.inGameTexts [0]);
		Text (gp.extraUI [2], "WATCH A VIDEO FOR +1 BALL");
		Text (gp.extraUI [5], "WATCH A VIDEO FOR +10 SECONDS");
		Under ("extraUI2", "extraUI3");
		Under ("extraUI5", "extraUI6");
		Under ("playerUIPanel", Range ("playerUIScoreText", 0, 2).Concat (new[] { "TimeAttackleftTimeCountTextObj", "playerMultiplierObj", "playerMultiplierTextObj", "comboMainObj", "bonusMainObj" }).ToArray ());
		Under ("comboMainObj", "comboValueObj");
		Under ("bonusMainObj", "bonusValueObj");
		Under ("goalKeeperUIPanel", "gkMultipilerObj", "gkMultipilerTextObj", "gkBarBackground1", "gkBarBackground2");
		Under ("infoUI", "ArcadeleftBallCountTextObj");
		Under ("inGameTextsMain", Range ("inGameTexts", 0, 5));
		// The pause group takes entries 0 to 5, 9 and 10 plus the six mission extras. The end
		// group takes 0 to 5 and 9 to 13. Entries 6 to 8 of each stay at the root.
		Under ("pauseGamePanel7", Range ("pauseGamePanel", 0, 5).Concat (new[] { "pauseGamePanel9", "pauseGamePanel10" }).Concat (Range ("pausePanelMissionsExtra", 0, 5)).ToArray ());
		Under ("endGamePanel7", Range ("endGamePanel", 0, 5).Concat (Range ("endGamePanel", 9, 13)).ToArray ());
		Under ("missionSucceedPanel1", "missionSucceedPanel2", "missionSucceedPanel3");
		Under ("missionFailedPanel1", "missionFailedPanel2");
		Text (gp.pauseGamePanel [10], "Goals");
		Text (gp.endGamePanel [13], "Goals");
		Hide ("loadingPanel2", "startInfoModes4", "startInfoModes5", "startInfoModes6", "startInfoModes7", "startInfoModes8", "startInfoModes9",
			"playerUIPanel", "goalKeeperUIPanel", "infoUI", "inGameTextsMain", "maskedAreas0", "targetZone", "extraUI0", "extraUI1", "extraUI2", "extraUI5",
			"pauseGamePanel6", "pauseGamePanel7", "pauseGamePanel8", "endGamePanel6", "endGamePanel7", "endGamePanel12", "missionSucceedPanel0",
			"missionSucceedPanel1", "missionFailedPanel0", "missionFailedPanel1", "tutorialPanel", "fingerObj", "pausePanelMissionsExtra0", "pausePanelMissionsExtra5");
	}

	/// <summary>
	/// A null box is how Target is told to make a sphere target instead.
	/// </summary>
	static Vector3? Box3 (float x, float y) { return new Vector3 (x, y, 0.05f); }

	// The ball on its spot, and the predict object that ShootAI puts where the ball will cross the goal line.
	static ShootAI Ball (float z)
	{
		GameObject ball = Obj ("Ball_AI", null, 0, 0.11f, z);
		Add<Rigidbody> (ball);
		Add<ConstantForce> (ball);
		Sphere (ball, 0.11f, false);
		ShootAI shoot = Add<ShootAI> (ball);
		shoot.predictObj = Obj ("predictBall", null, 0, -10f, 0);
		// The kinematic rigidbody gives this trigger sphere the rigidbody Unity needs on one side
		// of a trigger contact, because the save-point boxes carry none.
		Add<Rigidbody> (shoot.predictObj).isKinematic = true;
		Sphere (shoot.predictObj, 0.05f, true);
		Fill (Add<predictBall_> (shoot.predictObj));
		return shoot;
	}

	// The loading text and the 3-2-1-GO count, which scales up one by one.
	static void Count (GameObject loading, GameObject[] startInfoModes)
	{
		Text (loading, "LOADING...");
		string[] count = { "3", "2", "1", "GO" };
		for (int i = 0; i < 4; i++) {
			Text (startInfoModes [i], count [i]);
			// Zero scale keeps each count text in the scene, but Print marks it [scale 0].
			startInfoModes [i].transform.localScale = Vector3.zero;
		}
	}

	static void SavePoint (GameObject parent, string name, float x, float y, float w, float h)
	{
		// w and h are full sizes, so adjacent tiles in a grid meet edge to edge without gaps.
		GameObject point = Obj (name, parent, x, y, 0);
		point.tag = "ballSavePoints";
		Box (point, w, h, 0.2f);
		Add<MeshRenderer> (point);
	}

	static Transform Hand (GameObject parent, string name, float x)
	{
		// The returned transform is what the keeper's IK target fields hold.
		GameObject hand = Obj (name, parent, x, 1.2f);
		Sphere (hand, 0.18f, true);
		hand.tag = "Goalkeeper";
		return hand.transform;
	}

	// A goalHandler_ trigger named for what it is; a corner target shows its texture when scored through.
	static goalHandler_ Target (GameplayManager gp, SimpleSoundLogic s2, GoalDetermine g, GameObject ball, string what, GameObject parent, float x, float y, float z, Vector3? box)
	{
		GameObject go = Obj (what, parent, x, y, z);
		goalHandler_ h = Add<goalHandler_> (go);
		h.whatisthis = what;
		h.gp = gp;
		h.s = gp.s;
		h.s2 = s2;
		h.g = g;
		h.ball = ball;
		// Every target gets an inactive child named what + "Texture". Without a box, the target
		// itself also starts inactive.
		h.thisTexture = Obj (what + "Texture", go);
		h.thisTexture.SetActive (false);
		if (box.HasValue) Box (go, box.Value.x, box.Value.y, box.Value.z);
		else {
			Sphere (go, 0.35f, true);
			go.SetActive (false);
		}
		return h;
	}
}
