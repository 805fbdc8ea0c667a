using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class GameplayManager : MonoBehaviour {

	private bool enableTestMode = true;

    private string gameId;

	public bool debugMode = true;

	public int ticketMultiplier = 1;
	public int bonusMultiplier = 1;

	public string GameMode;
	public bool gameIsStarted;

	public SoundHandler_ s;
	public GameObject[] loadingPanel;
	public ShootAI shootAI;
	public AutoResetAfterShootFinish a;
	public SimpleSoundLogic s2;
	public HWall2 h2;
	public Seyirciler seyirciler;
	public bool isShootingNow;

	public int takenBonus;
	public int gainedExperience;
	public int earnedGold;
	public int hitCrossbar;

	public bool timeAttackHitDetected;

	public GameObject[] bonusObjects;

	public GameObject HGoalie;

	public xpGoldCalculator xpgoldcalc;

	public GameObject[] fireWorks;

	public bool availableVideoContiune = true;

	public GameObject[] ballNani;
	public GameObject[] sneakyBalls;
	public Texture[] toplar;
	public bool[] ballTekRenkmi;

	public Texture[] formalar;
	public Texture[] kaleciFormalar;
	public Texture[] Skins;
	public GameObject kaleciSkinnedMesh;

	public GameObject startSoccerPlayer;
	public GameObject startSoccerPlayerForma;

	public GameObject[] adsBoards;
	public GameObject[] adsBoardsTop;

	private float adsBoardTopsetY;
	private float adsBoardOffsetY;

	public GameObject[] startInfoModes;

	public GameObject MainCamera;
	public GameObject readyCamera;
	public GameObject inGameTextsMain;
	public GameObject[] inGameTexts;

	public GameObject playerUIPanel;
	public GameObject goalKeeperUIPanel;
	public GameObject infoUI;
	public GameObject ArcadeleftBallCountTextObj;
	public GameObject TimeAttackleftTimeCountTextObj;

	public GameObject timeAttackUI;
	public GameObject dontmissUI;

	public GameObject[] playerUIScoreText;
	public GameObject stopUIButton;

	public int myPointGlobal_;
	public int myPointGlobal_Old;
	public Text playerUIScoreTextComponent;

	public bool gameStarted;

	Tween t3;
	Tween t4;
	Tween t5;
	Tween t6;

	public Shader mobileParticle;
	public Shader guiTextShader;

	public AudioClip alkisSes;
	public AudioClip ambiyans1;
	public AudioClip ambiyans2;
	public AudioClip ambiyans3;
	public AudioClip ambiyans4;

	public AudioSource asource;
	public AudioSource asource2;

	public int myCurrentBallCount = 10;
	public int myCurrentTime = 60;

	public int ArcadeNormalGoalPoint = 15;
	public int TimeAttackNormalGoalPoint = 15;
	public bool isShootEnable = true;

	public float multiplierBarCurrentPercent    ;

	public GameObject playerMultiplierObj;
	public GameObject playerMultiplierTextObj;
	public GameObject playerMultipilerBackground;
	public GameObject gkMultipilerObj;
	public GameObject gkMultipilerTextObj;
	public GameObject gkMultipilerBackground;

	public GameObject[] maskedAreas;

	public Color[] colorInfoBars;
	public Color[] colorGK;

	private bool startIslikSound = true;



	public int gklevel = 1;
	public float multiplierFullPercent = 100;
	public int currentMultiplier = 1;
	public int currentMiniCombo;
	public int currentInARowGoalCombo;

	public int hitYellowTargetCount;
	public int hitRedTargetCount;
	public int hitBlueTargetCount;

	public int hit90TargetCount;
	public int hit60TargetCount;
	public int hit30TargetCount;

	public float totalShootCount;
	public float totalGoalCount;
	public float totalAccurary;
	public int totalcurrentGainedXP;

	public int successPoint;
	public int pickedBonusPoints;
	public int gainedXpPoint;

	public GameObject targetZone;

	public Tween cameraShakeTween;
	Tween bonusx2Tween;
	Tween bonusx3Tween;
	Tween bonusx4Tween;
	Tween bonusx5Tween;
	Tween bonusx10Tween;
	Tween bonusExtraBallTween;
	Tween bonusExtraTimeTween;
	IEnumerator bonusx2Numerator;
	IEnumerator bonusx3Numerator;
	IEnumerator bonusx4Numerator;
	IEnumerator bonusx5Numerator;
	IEnumerator bonusx10Numerator;
	IEnumerator bonusExtraBallNumerator;
	IEnumerator bonusExtraTimeNumerator;

	Tween targetZoneTween;
	IEnumerator targetZoneNumerator;

	public GameObject gkBarBackground1;
	public GameObject gkBarBackground2;

	public GameObject comboMainObj;
	public GameObject comboValueObj;
	public GameObject bonusMainObj;
	public GameObject bonusValueObj;
	public GameObject arcadeFillBar;
	public GameObject[] extraUI;
	Tween arcadeExtraBallFillTween;
	Tween arcadeExtraTimeFillTween;

	public GameObject[] pauseGamePanel;
	public GameObject[] endGamePanel;

	public GameObject[] pausePanelMissionsExtra;

	public GameObject[] missionSucceedPanel;
	public GameObject[] missionFailedPanel;

	public GameObject tutorialPanel;
	public GameObject fingerObj;

	public IEnumerator requestVideoAds()
	{
		// Initialize the Ads service:
		if (Advertisement.isSupported && !Advertisement.isInitialized)
		{
			Advertisement.Initialize(gameId, enableTestMode);
		}
		while (!Advertisement.isInitialized || !Advertisement.IsReady())
		{
			yield return new WaitForSeconds(0.2f);
		}
	}

	public void video_reklam_izle()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			s.clickSound();
			
			Time.timeScale = 0;
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}

	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log("Video completed. User rewarded " + 10 + " credits.");
			Time.timeScale = 1f;
			extraPanelUse();
			break;
		case ShowResult.Skipped:
			Debug.LogWarning("Video was skipped.");
			Time.timeScale = 1f;
			extraPanelNo();
			break;
		case ShowResult.Failed:
			Debug.LogError("Video failed to show.");
			Time.timeScale = 1f;
			extraPanelNo();
			break;
		}
	}

	void Awake() {
		Application.targetFrameRate = 60;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	// Use this for initialization
	void Start () {
		if( Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor )
        {
            gameId = "UNITY_ADS_ANDROID_GAME_ID";
        }
        if( Application.platform == RuntimePlatform.Android )
        {
            gameId = "UNITY_ADS_ANDROID_GAME_ID";
        }
        if( Application.platform == RuntimePlatform.IPhonePlayer )
        {
            gameId = "UNITY_ADS_IOS_GAME_ID";
        }

		GameMode = PlayerPrefs.GetString ("GameMode");
		StartOutfitControl ();

		if (!debugMode) {
			StartReadyBalls ();
			loadingPanel [0].gameObject.SetActive (true);
			StartCoroutine (setEt ());
		} else {
			StartOutfitControl ();
			StartCoroutine ("skipInfoWaitIntroRoutin");
		}

	}

	IEnumerator setEt(){
		GetComponent<Admobadsscript2> ().requestInt ();

		PlayerPrefs.SetInt ("isMissionSucceed",0);
		PlayerPrefs.SetInt ("missionDoneOneTime", 0);

		gameIsStarted = false;

		StartCoroutine (adsBoardYatayReklam());
		StartCoroutine (adsBoardDikeyTop());

		if (PlayerPrefs.GetInt ("isThisMissionMode") == 0) {
			StartCoroutine (readyForStart(GameMode));	
		} else {
			StartCoroutine (readyForStartMission(GameMode));	
		}

		yield return null;
	}

	IEnumerator readyForStart(string mode){
		if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
			if (GameMode == "Arcade") {
				asource2.volume = 1f;
			}
			if (GameMode == "TimeAttack") {
				asource2.volume = 1f;
			}
			if (GameMode == "DontMiss") {
				asource2.volume = 1f;
			}
			if (GameMode == "Crossbar") {
				asource2.volume = 0f;
			}
		} else {
			s.gameObject.GetComponent<AudioSource> ().volume = 0f;
		}


		yield return new WaitForSeconds(1f);

		StartCoroutine ("readyCamTween");

		if(GameMode == "Arcade")
		{
			if(PlayerPrefs.GetInt("ArcadeFirstOpen") == 0){
				startInfoModes [4].SetActive (true);
				startInfoModes [5].SetActive (true);
				PlayerPrefs.SetInt ("ArcadeFirstOpen", 1);
				StartCoroutine ("loadingFadeOutRoutin");
			} else {
				StartCoroutine ("readyForStart_Counter");
				StartCoroutine ("loadingFadeOutRoutin");
			}
		}
		else if(GameMode == "TimeAttack")
		{
			if(PlayerPrefs.GetInt("TimeAttackFirstOpen") == 0){
				startInfoModes [4].SetActive (true);
				startInfoModes [6].SetActive (true);
				PlayerPrefs.SetInt ("TimeAttackFirstOpen", 1);
				StartCoroutine ("loadingFadeOutRoutin");
			} else {
				StartCoroutine ("readyForStart_Counter");
				StartCoroutine ("loadingFadeOutRoutin");
			}
		}
		else if(GameMode == "DontMiss")
		{
			if(PlayerPrefs.GetInt("DontMissFirstOpen") == 0){
				startInfoModes [4].SetActive (true);
				startInfoModes [7].SetActive (true);
				PlayerPrefs.SetInt ("DontMissFirstOpen", 1);
				StartCoroutine ("loadingFadeOutRoutin");
			} else {
				StartCoroutine ("readyForStart_Counter");
				StartCoroutine ("loadingFadeOutRoutin");
			}
		}
		else if(GameMode == "Crossbar")
		{
			if(PlayerPrefs.GetInt("CrossbarFirstOpen") == 0){
				startInfoModes [4].SetActive (true);
				startInfoModes [8].SetActive (true);
				PlayerPrefs.SetInt ("CrossbarFirstOpen", 1);
				StartCoroutine ("loadingFadeOutRoutin");
			} else {
				StartCoroutine ("readyForStart_Counter");
				StartCoroutine ("loadingFadeOutRoutin");
			}
			HGoalie.GetComponent<HGoalie>().gkOff();
			seyirciler.seyirciOff ();
		}
	}

	IEnumerator readyForStartMission(string mode){
		if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
			if (GameMode == "Arcade") {
				asource2.volume = 1f;
			}
			if (GameMode == "TimeAttack") {
				asource2.volume = 1f;
			}
			if (GameMode == "DontMiss") {
				asource2.volume = 1f;
			}
			if (GameMode == "Crossbar") {
				asource2.volume = 0f;
			}
		} else {
			s.gameObject.GetComponent<AudioSource> ().volume = 0f;
		}


		yield return new WaitForSeconds(1f);

		StartCoroutine ("readyCamTween");

		if(GameMode == "Arcade")
		{
			startInfoModes [4].SetActive (true);
			startInfoModes [9].SetActive (true);

			startInfoModes [9].transform.GetChild (0).GetComponent<Text> ().text = PlayerPrefs.GetString ("currentPlayingMissionDesc");

			StartCoroutine ("loadingFadeOutRoutin");

		}
		else if(GameMode == "TimeAttack")
		{
			startInfoModes [4].SetActive (true);
			startInfoModes [9].SetActive (true);

			startInfoModes [9].transform.GetChild (0).GetComponent<Text> ().text = PlayerPrefs.GetString ("currentPlayingMissionDesc");

			StartCoroutine ("loadingFadeOutRoutin");
		}
		else if(GameMode == "DontMiss")
		{
			startInfoModes [4].SetActive (true);
			startInfoModes [9].SetActive (true);

			startInfoModes [9].transform.GetChild (0).GetComponent<Text> ().text = PlayerPrefs.GetString ("currentPlayingMissionDesc");

			StartCoroutine ("loadingFadeOutRoutin");
		}
		else if(GameMode == "Crossbar")
		{
			startInfoModes [4].SetActive (true);
			startInfoModes [9].SetActive (true);

			startInfoModes [9].transform.GetChild (0).GetComponent<Text> ().text = PlayerPrefs.GetString ("currentPlayingMissionDesc");

			StartCoroutine ("loadingFadeOutRoutin");

			HGoalie.GetComponent<HGoalie>().gkOff();
			seyirciler.seyirciOff ();
		}
	}


	IEnumerator readyForStart_Counter(){
		startInfoModes [0].transform.DOScale (1f, 0.5f);
		s.beepCounter ();
		yield return new WaitForSeconds (1f);
		startInfoModes [0].transform.DOScale (0f, 0.5f);
		yield return new WaitForSeconds (0.5f);

		startInfoModes [1].transform.DOScale (1f, 0.5f);
		s.beepCounter ();

		yield return new WaitForSeconds (1f);
		startInfoModes [1].transform.DOScale (0f,0.5f);
		yield return new WaitForSeconds (0.5f);

		startInfoModes [2].transform.DOScale (1f,0.5f);
		s.beepCounter ();

		yield return new WaitForSeconds (1f);
		startInfoModes [2].transform.DOScale (0f,0.5f);
		yield return new WaitForSeconds (0.5f);

		startInfoModes [3].transform.DOScale (1f,0.5f);
		s.beepCounter ();

		yield return new WaitForSeconds (1f);


		loadingPanel[2].SetActive (false);

		skipInfoWaitIntro ();
	}

	public void skipInfoWaitIntro()
	{
		StartCoroutine ("skipInfoWaitIntroRoutin");
	}

	IEnumerator skipInfoWaitIntroRoutin(){
		StartCoroutine ("alkissesiiptal");
		StartOutfitControl ();

		loadingPanel[2].SetActive (false);

		startInfoModes [4].SetActive (false);
		startInfoModes [5].SetActive (false);
		startInfoModes [6].SetActive (false);
		startInfoModes [7].SetActive (false);
		startSoccerPlayer.SetActive (false);
		StopCoroutine ("readyForStart_Counter");
		kaleciSkinnedMesh.gameObject.GetComponent<SkinnedMeshRenderer> ().enabled = true;

		t3.Kill (false);
		t4.Kill (false);
		t5.Kill (false);
		t6.Kill (false);

		startInfoModes [0].SetActive (false);
		startInfoModes [1].SetActive (false);
		startInfoModes [2].SetActive (false);
		startInfoModes [3].SetActive (false);

		sneakyBalls [2].SetActive (false);
		sneakyBalls [3].SetActive (false);

		s.hakemdudukBaslangic ();

		shootAI._enableTouch = true;

		pauseGamePanel [8].SetActive (true);

		inGameTexts [5].GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetString ("UserProfileName");

		if(GameMode == "Arcade")
		{
			myPointGlobal_ = 0;
			myCurrentBallCount = 10;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			inGameTexts [3].GetComponent<UnityEngine.UI.Text> ().text = "remaining";
			inGameTexts [4].GetComponent<UnityEngine.UI.Text> ().text = "ball";
			StartCoroutine ("ambiyansBasla");

			for (int i = 0; i < fireWorks.Length; i++) {
				fireWorks [i].GetComponent<ParticleSystemRenderer> ().material.shader = mobileParticle;
			}
		}
		else if(GameMode == "TimeAttack")
		{
			myPointGlobal_ = 0;
			myCurrentTime = 60;
			updateLeftTimeColor ();
			TimeAttackleftTimeCountTextObj.GetComponent<Text> ().text = myCurrentTime.ToString ();

			StartCoroutine ("TimeAttackTimer");

			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			inGameTexts [3].GetComponent<UnityEngine.UI.Text> ().text = "remaining";
			inGameTexts [4].GetComponent<UnityEngine.UI.Text> ().text = "time";

			for (int i = 0; i < maskedAreas.Length; i++) {
				maskedAreas [i].SetActive (true);
			}

			for (int i = 0; i < fireWorks.Length; i++) {
				fireWorks [i].GetComponent<ParticleSystemRenderer> ().material.shader = guiTextShader;
			}

			targetZone.SetActive (true);

			StartCoroutine ("ambiyansBasla");
		}
		else if(GameMode == "DontMiss")
		{
			myPointGlobal_ = 0;
			myCurrentBallCount = 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			inGameTexts [3].GetComponent<UnityEngine.UI.Text> ().text = "remaining";
			inGameTexts [4].GetComponent<UnityEngine.UI.Text> ().text = "ball";
			StartCoroutine ("ambiyansBasla");

			for (int i = 0; i < fireWorks.Length; i++) {
				fireWorks [i].GetComponent<ParticleSystemRenderer> ().material.shader = mobileParticle;
			}
		}
		else if(GameMode == "Crossbar")
		{
			myPointGlobal_ = 0;
			myCurrentBallCount = 6;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			playerUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			inGameTexts [3].GetComponent<UnityEngine.UI.Text> ().text = "remaining";
			inGameTexts [4].GetComponent<UnityEngine.UI.Text> ().text = "ball";
			for (int i = 0; i < fireWorks.Length; i++) {
				fireWorks [i].GetComponent<ParticleSystemRenderer> ().material.shader = mobileParticle;
			}
		}

		readyCamera.SetActive (false);
		MainCamera.GetComponent<Camera> ().enabled = true;
		inGameTextsMain.SetActive (true);

		if (PlayerPrefs.GetInt ("tutorialShowd") == 0) {
			StartCoroutine ("startTutorial");
			PlayerPrefs.SetInt ("tutorialShowd", 1);
		}
		gameStarted = true;

		yield return null;
	}

	IEnumerator loadingFadeOutRoutin(){
		loadingPanel [0].GetComponent<Image> ().DOFade (0f,0.3f);
		loadingPanel [1].GetComponent<UnityEngine.UI.Text> ().DOFade (0f,0.2f);
		loadingPanel [2].SetActive (true);
		yield return new WaitForSeconds (0.3f);
		loadingPanel [0].SetActive (false);
	}

	IEnumerator readyCamTween(){
		Vector3 readycamPos = readyCamera.transform.position;

		Vector3 readycamRot = readyCamera.transform.rotation.eulerAngles;

			t4 = readyCamera.transform.DORotate (new Vector3 (1.260296f, 348.5826f, 0.6059667f), 5f, RotateMode.Fast).SetEase(Ease.OutSine);

		yield return new WaitForSeconds (5f);
		readycamRot = readyCamera.transform.rotation.eulerAngles;
		t6 = readyCamera.transform.DORotate (new Vector3 (2.2603f, -7.9674f, 0.606f), 5f, RotateMode.Fast).SetEase(Ease.OutSine);
		yield return new WaitForSeconds (5f);
		StartCoroutine ("readyCamTween");
	}

	IEnumerator adsBoardYatayReklam(){
		adsBoardOffsetY = adsBoardOffsetY + 0.003f;
		adsBoards [0].GetComponent <Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.522f));
		adsBoards [1].GetComponent <Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.522f));
		adsBoards [2].GetComponent <Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.522f));
		adsBoards [3].GetComponent <Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.522f));
		adsBoards [4].GetComponent <Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.522f));

		yield return new WaitForSeconds (0.005f);
		StartCoroutine (adsBoardYatayReklam ());
	}

	IEnumerator adsBoardDikeyTop(){
		int mode = Random.Range (0, 2);

		if (mode == 0) {
			for (int i = 0; i < 2; i++) {
				adsBoardsTop [0].GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardTopsetY, 1f));
				adsBoardsTop [1].GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardTopsetY, 1f));

				yield return new WaitForSeconds (1f);

				adsBoardsTop [0].GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardTopsetY, 0.526f));
				adsBoardsTop [1].GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardTopsetY, 0.526f));

				yield return new WaitForSeconds (1f);
			}
		} else if (mode == 1) {
			for (int i = 0; i < 1000; i++) {
				adsBoardTopsetY = adsBoardTopsetY + 0.001f;
				adsBoardsTop [0].GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardTopsetY, 0.526f));
				adsBoardsTop [1].GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardTopsetY, 0.526f));

				yield return new WaitForSeconds (0.005f);
			}
		}
		StartCoroutine (adsBoardDikeyTop ());
	}

	void StartReadyBalls(){
		if (ballTekRenkmi [PlayerPrefs.GetInt ("Toplar")] == true) {
			sneakyBalls [2].SetActive (true);

			ballNani [2].GetComponent<MeshRenderer> ().enabled = true;
			ballNani [2].GetComponent <Renderer> ().material.mainTexture = toplar [PlayerPrefs.GetInt ("Toplar")];


		} else {
			sneakyBalls [3].SetActive (true);

			ballNani [3].GetComponent<MeshRenderer> ().enabled = true;
			ballNani [3].GetComponent <Renderer> ().material.mainTexture = toplar [PlayerPrefs.GetInt ("Toplar")];

		}
	}

	void StartOutfitControl(){
		startSoccerPlayerForma.GetComponent <Renderer> ().materials[0].mainTexture = formalar [PlayerPrefs.GetInt ("Formalar")];
		startSoccerPlayerForma.GetComponent <Renderer> ().materials[1].mainTexture = Skins [PlayerPrefs.GetInt ("Skins")];

		if (ballTekRenkmi [PlayerPrefs.GetInt ("Toplar")] == true) {
			sneakyBalls [0].SetActive (true);
			sneakyBalls [2].SetActive (true);

			ballNani [0].GetComponent<MeshRenderer> ().enabled = true;
			ballNani [1].GetComponent<MeshRenderer> ().enabled = false;
			ballNani [0].GetComponent <Renderer> ().material.mainTexture = toplar [PlayerPrefs.GetInt ("Toplar")];
			ballNani [2].GetComponent<MeshRenderer> ().enabled = true;
			ballNani [2].GetComponent <Renderer> ().material.mainTexture = toplar [PlayerPrefs.GetInt ("Toplar")];
		} else {
			sneakyBalls [1].SetActive (true);
			sneakyBalls [3].SetActive (true);

			ballNani [0].GetComponent<MeshRenderer> ().enabled = false;
			ballNani [1].GetComponent<MeshRenderer> ().enabled = true;
			ballNani [1].GetComponent <Renderer> ().material.mainTexture = toplar [PlayerPrefs.GetInt ("Toplar")];
			ballNani [3].GetComponent<MeshRenderer> ().enabled = true;
			ballNani [3].GetComponent <Renderer> ().material.mainTexture = toplar [PlayerPrefs.GetInt ("Toplar")];
		}
	}

	IEnumerator alkissesiiptal(){
		asource2.DOFade (0f,1f);
		yield return new WaitForSeconds(1f);
		asource2.Stop ();
	}

	IEnumerator ambiyansBasla(){
		asource.DOFade (1f,0.3f);
		if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
			asource.volume = 1f;

			float ambiyansRandomizer = Random.Range (0f, 1f);
			float ambiyansRandomizer2 = Random.Range (0f, 1f);

			if (startIslikSound == true) {
				asource.PlayOneShot (ambiyans1);
				yield return new WaitForSeconds(25f);

				startIslikSound = false;
				StartCoroutine ("ambiyansBasla");
			}
			else if(startIslikSound == false){
				if (ambiyansRandomizer >= 0 && ambiyansRandomizer < 0.25f) {

					asource.PlayOneShot (ambiyans1);
					yield return new WaitForSeconds(25f);

					StartCoroutine ("ambiyansBasla");

				} else if (ambiyansRandomizer >= 0.25f && ambiyansRandomizer < 0.50f) {
					int islikTekrarSayi = Random.Range(2,4);

					for (int i = 0; i < islikTekrarSayi - 1; i++) {
						asource.PlayOneShot (ambiyans2);
						yield return new WaitForSeconds (2.845f);
					}

					asource.PlayOneShot (ambiyans2);
					yield return new WaitForSeconds (2.545f);
					asource.DOFade (0f,0.3f);
					yield return new WaitForSeconds (0.3f);
					StartCoroutine ("ambiyansBasla");

				}
				else if (ambiyansRandomizer >= 0.5f && ambiyansRandomizer < 0.75f) {

					asource.PlayOneShot (ambiyans3);
					yield return new WaitForSeconds(10.396f);

					StartCoroutine ("ambiyansBasla");

				}
				else if (ambiyansRandomizer >= 0.75f && ambiyansRandomizer < 1f) {

					asource.PlayOneShot (ambiyans4);
					yield return new WaitForSeconds(12.512f);

					StartCoroutine ("ambiyansBasla");

				}
			}
		}
		yield return null;
	}

	public void camShake(){

		cameraShakeTween = MainCamera.transform.DOShakeRotation (0.6f,0.9f,10,20f);
	}

	public void resetBonuses()
	{
		if (bonusx2Numerator != null) {
			StopCoroutine (bonusx2Numerator);
		}
		if (bonusx3Numerator != null) {
			StopCoroutine (bonusx3Numerator);
		}
		if (bonusx4Numerator != null) {
			StopCoroutine (bonusx4Numerator);
		}
		if (bonusx5Numerator != null) {
			StopCoroutine (bonusx5Numerator);
		}
		if (bonusx10Numerator != null) {
			StopCoroutine (bonusx10Numerator);
		}
		if (bonusExtraBallNumerator != null) {
			StopCoroutine (bonusExtraBallNumerator);
		}
		if (bonusExtraTimeNumerator != null) {
			StopCoroutine (bonusExtraTimeNumerator);
		}

		bonusx2Numerator = null;
		bonusx3Numerator = null;
		bonusx4Numerator = null;
		bonusx5Numerator = null;
		bonusx10Numerator = null;
		bonusExtraBallNumerator = null;
		bonusExtraTimeNumerator = null;


		for (int i = 0; i < bonusObjects.Length; i++) {
			bonusObjects [i].SetActive (false);
		}

		bonusx2Tween.Kill (false);
		bonusx3Tween.Kill (false);
		bonusx4Tween.Kill (false);
		bonusx5Tween.Kill (false);
		bonusx10Tween.Kill (false);
		bonusExtraBallTween.Kill (false);
		bonusExtraTimeTween.Kill (false);
	}

	bool isAllBonusTweensNull(){
		if ( (bonusx2Numerator == null) && (bonusx3Numerator == null) && (bonusx4Numerator == null) && (bonusx5Numerator == null)
			&& (bonusx10Numerator == null) && (bonusExtraBallNumerator == null) && (bonusExtraTimeNumerator == null)) {
			return true;
		}
		return false;
	}

	public void bonusInstantiater(){
		if (PlayerPrefs.GetString ("GameMode") == "Arcade") {
			int firsRand = Random.Range (0, 2);

			if (firsRand == 0) {

				float chooseBonusRandomFloat = Random.Range (0f, 1f);

				if (chooseBonusRandomFloat >= 0 && chooseBonusRandomFloat < 0.15f) {	// x2
					if (isAllBonusTweensNull ()) {
						bonusx2Numerator = bonusRoamer (bonusObjects [0], bonusx2Numerator, true, bonusx2Tween);
						StartCoroutine (bonusx2Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.15f && chooseBonusRandomFloat < 0.3f) {  // x3
					if (isAllBonusTweensNull ()) {
						bonusx3Numerator = bonusRoamer (bonusObjects [1], bonusx3Numerator, true, bonusx3Tween);
						StartCoroutine (bonusx3Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.3f && chooseBonusRandomFloat < 0.45f) { // x4
					if (isAllBonusTweensNull ()) {
						bonusx4Numerator = bonusRoamer (bonusObjects [2], bonusx4Numerator, true, bonusx4Tween);
						StartCoroutine (bonusx4Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.45f && chooseBonusRandomFloat < 0.6f) {  // x5
					if (isAllBonusTweensNull ()) {
						bonusx5Numerator = bonusRoamer (bonusObjects [3], bonusx5Numerator, true, bonusx5Tween);
						StartCoroutine (bonusx5Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.6f && chooseBonusRandomFloat < 0.75f) {  // x10
					if (isAllBonusTweensNull ()) {
						bonusx10Numerator = bonusRoamer (bonusObjects [4], bonusx10Numerator, true, bonusx10Tween);
						StartCoroutine (bonusx10Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.75f && chooseBonusRandomFloat < 1) {  // extraBall
					if (isAllBonusTweensNull ()) {
						bonusExtraBallNumerator = bonusRoamer (bonusObjects [5], bonusExtraBallNumerator, true, bonusExtraBallTween);
						StartCoroutine (bonusExtraBallNumerator);
					}
				}
			}
		} else if (PlayerPrefs.GetString ("GameMode") == "TimeAttack") {
			int firsRand = Random.Range (0, 2);

			if (firsRand == 0) {

				float chooseBonusRandomFloat = Random.Range (0f, 1f);

				if (chooseBonusRandomFloat >= 0 && chooseBonusRandomFloat < 0.15f) {
					if (isAllBonusTweensNull ()) {
						bonusx2Numerator = bonusRoamer (bonusObjects [0], bonusx2Numerator, true, bonusx2Tween);
						StartCoroutine (bonusx2Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.15f && chooseBonusRandomFloat < 0.3f) {
					if (isAllBonusTweensNull ()) {
						bonusx3Numerator = bonusRoamer (bonusObjects [1], bonusx3Numerator, true, bonusx3Tween);
						StartCoroutine (bonusx3Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.3f && chooseBonusRandomFloat < 0.45f) {
					if (isAllBonusTweensNull ()) {
						bonusx4Numerator = bonusRoamer (bonusObjects [2], bonusx4Numerator, true, bonusx4Tween);
						StartCoroutine (bonusx4Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.45f && chooseBonusRandomFloat < 0.6f) {
					if (isAllBonusTweensNull ()) {
						bonusx5Numerator = bonusRoamer (bonusObjects [3], bonusx5Numerator, true, bonusx5Tween);
						StartCoroutine (bonusx5Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.6f && chooseBonusRandomFloat < 0.75f) {
					if (isAllBonusTweensNull ()) {
						bonusx10Numerator = bonusRoamer (bonusObjects [4], bonusx10Numerator, true, bonusx10Tween);
						StartCoroutine (bonusx10Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.75f && chooseBonusRandomFloat < 1) {
					if (isAllBonusTweensNull ()) {
						bonusExtraTimeNumerator = bonusRoamer (bonusObjects [6], bonusExtraTimeNumerator, true, bonusExtraTimeTween);
						StartCoroutine (bonusExtraTimeNumerator);
					}
				}
			}
		}
		if (PlayerPrefs.GetString ("GameMode") == "DontMiss") {

			int firsRand = Random.Range (0, 2);

			if (firsRand == 0) {

				float chooseBonusRandomFloat = Random.Range (0f, 1f);

				if (chooseBonusRandomFloat >= 0 && chooseBonusRandomFloat < 0.15f) {	// x2
					if (isAllBonusTweensNull ()) {
						bonusx2Numerator = bonusRoamer (bonusObjects [0], bonusx2Numerator, true, bonusx2Tween);
						StartCoroutine (bonusx2Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.15f && chooseBonusRandomFloat < 0.3f) {  // x3
					if (isAllBonusTweensNull ()) {
						bonusx3Numerator = bonusRoamer (bonusObjects [1], bonusx3Numerator, true, bonusx3Tween);
						StartCoroutine (bonusx3Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.3f && chooseBonusRandomFloat < 0.45f) { // x4
					if (isAllBonusTweensNull ()) {
						bonusx4Numerator = bonusRoamer (bonusObjects [2], bonusx4Numerator, true, bonusx4Tween);
						StartCoroutine (bonusx4Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.45f && chooseBonusRandomFloat < 0.6f) {  // x5
					if (isAllBonusTweensNull ()) {
						bonusx5Numerator = bonusRoamer (bonusObjects [3], bonusx5Numerator, true, bonusx5Tween);
						StartCoroutine (bonusx5Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.6f && chooseBonusRandomFloat < 0.75f) {  // x10
					if (isAllBonusTweensNull ()) {
						bonusx10Numerator = bonusRoamer (bonusObjects [4], bonusx10Numerator, true, bonusx10Tween);
						StartCoroutine (bonusx10Numerator);
					}
				} else if (chooseBonusRandomFloat >= 0.75f && chooseBonusRandomFloat < 1) {  // extraBall
					if (isAllBonusTweensNull ()) {
						bonusExtraBallNumerator = bonusRoamer (bonusObjects [5], bonusExtraBallNumerator, true, bonusExtraBallTween);
						StartCoroutine (bonusExtraBallNumerator);
					}
				}
			}
		}
	}

	public IEnumerator bonusRoamer(GameObject bonusObj, IEnumerator incomingNumerator, bool needNewRandomStartPos, Tween tween){
		float roamTime = Random.Range (10f, 20f);
		Vector3 roamStartPoint = Vector3.zero;
		Vector3 roamEndPoint = Vector3.zero;

		if (needNewRandomStartPos) {
			roamStartPoint.x = Random.Range (-3f, 3f);
			roamStartPoint.y = Random.Range (0.5f, 2f);
			roamStartPoint.z = -0.122f;
			bonusObj.transform.position = roamStartPoint;
		}

		roamEndPoint.x = Random.Range (-3f, 3f);
		roamEndPoint.y = Random.Range (0.5f, 2f);
		roamEndPoint.z = -0.122f;

		bonusObj.transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);

		bonusObj.SetActive (true);
		tween = bonusObj.transform.DOMove (roamEndPoint, roamTime, false);
		switch (System.Array.IndexOf (bonusObjects, bonusObj)) {
		case 0: bonusx2Tween = tween; break;
		case 1: bonusx3Tween = tween; break;
		case 2: bonusx4Tween = tween; break;
		case 3: bonusx5Tween = tween; break;
		case 4: bonusx10Tween = tween; break;
		case 5: bonusExtraBallTween = tween; break;
		case 6: bonusExtraTimeTween = tween; break;
		}

		yield return new WaitForSeconds (roamTime);

		tween.Kill (false);

		incomingNumerator = bonusRoamer (bonusObj, incomingNumerator, false, tween);
		switch (System.Array.IndexOf (bonusObjects, bonusObj)) {
		case 0: bonusx2Numerator = incomingNumerator; break;
		case 1: bonusx3Numerator = incomingNumerator; break;
		case 2: bonusx4Numerator = incomingNumerator; break;
		case 3: bonusx5Numerator = incomingNumerator; break;
		case 4: bonusx10Numerator = incomingNumerator; break;
		case 5: bonusExtraBallNumerator = incomingNumerator; break;
		case 6: bonusExtraTimeNumerator = incomingNumerator; break;
		}
		StartCoroutine (incomingNumerator);
	}

	public void resetTargetZone(){
		if (targetZoneNumerator != null) {
			StopCoroutine (targetZoneNumerator);
		}

		targetZoneNumerator = null;
		targetZoneTween.Kill (false);
	}

	public void targetZoneHandler(){
		if (PlayerPrefs.GetString ("GameMode") == "TimeAttack") {
			if (targetZoneNumerator == null) {
				targetZoneNumerator = targetZoneRoamer (targetZone, targetZoneNumerator, true, targetZoneTween);
				StartCoroutine (targetZoneNumerator);
			}
		}
	}

	public IEnumerator targetZoneRoamer(GameObject targetZone, IEnumerator incomingNumerator, bool needNewRandomStartPos, Tween tween){
		float roamTime = Random.Range (10f, 26f);
		Vector3 roamStartPoint = Vector3.zero;
		Vector3 roamEndPoint = Vector3.zero;


		bool startOnSide = false;
		if (totalGoalCount <= 4) {
			startOnSide = true;
		} else {
			startOnSide = false;
		}

		if (startOnSide) {
			int rightSide = Random.Range (0, 2);

			if (rightSide == 0) {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (-3f, -1f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;
			} else {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (1f, 3f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;
			}
		}

		else if (totalGoalCount >= 4 && totalGoalCount < 8){
			int rightSide = Random.Range (0, 2);

			if (rightSide == 0) {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (-3f, -1f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (1.8f,1.8f,1.8f);
			} else {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (1f, 3f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (1.8f,1.8f,1.8f);
			}
		}

		else if (totalGoalCount >= 8 && totalGoalCount < 14){
			int rightSide = Random.Range (0, 2);

			if (rightSide == 0) {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (-3f, -1f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (1.6f,1.6f,1.6f);
			} else {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (1f, 3f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (1.6f,1.6f,1.6f);
			}
		}

		else if (totalGoalCount >= 14 && totalGoalCount < 30){
			int rightSide = Random.Range (0, 2);

			if (rightSide == 0) {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (-3f, -1f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (1.2f,1.2f,1.2f);
			} else {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (1f, 3f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (1.4f,1.4f,1.4f);
			}
		}

		else if (totalGoalCount >= 30 && totalGoalCount < 50){
			if (needNewRandomStartPos) {
				roamStartPoint.x = Random.Range (-3f, 3f);
				roamStartPoint.y = Random.Range (0f, 2.4f);
				roamStartPoint.z = -0.024f;
				targetZone.transform.position = roamStartPoint;
			}

			roamEndPoint.x = Random.Range (-3f, 3f);
			roamEndPoint.y = Random.Range (0f, 2.4f);
			roamEndPoint.z = -0.024f;

			targetZone.transform.localScale = new Vector3 (1,1,1);
		}

		else if (totalGoalCount >= 50) {
			int rightSide = Random.Range (0, 2);

			if (rightSide == 0) {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (-3f, -1f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (0.8f,0.8f,0.8f);
			} else {
				if (needNewRandomStartPos) {
					roamStartPoint.x = Random.Range (1f, 3f);
					roamStartPoint.y = Random.Range (0.84f, 1.6f);
					roamStartPoint.z = -0.024f;
					targetZone.transform.position = roamStartPoint;
				}

				roamEndPoint.x = Random.Range (-3f, 3f);
				roamEndPoint.y = Random.Range (0f, 1.6f);
				roamEndPoint.z = -0.024f;

				targetZone.transform.localScale = new Vector3 (0.8f,0.8f,0.8f);
			}
		}

		if (!startOnSide) {
			targetZoneTween = targetZone.transform.DOMove (roamEndPoint, roamTime, false);

			yield return new WaitForSeconds (roamTime);

			targetZoneTween.Kill (false);

			incomingNumerator = targetZoneRoamer(targetZone, incomingNumerator,false,targetZoneTween);
			targetZoneNumerator = incomingNumerator;
			StartCoroutine (incomingNumerator);
		} else {
			yield return null;
		}
	}

	IEnumerator myMultiplierProgress(){
		yield return new WaitForSeconds (1.5f);

		if (currentMultiplier == 1) {
			playerMultiplierObj.GetComponent<Image> ().fillAmount -= 0.02f;
		} else if (currentMultiplier >= 2) {
			playerMultiplierObj.GetComponent<Image> ().fillAmount -= 0.02f;

			if (playerMultiplierObj.GetComponent<Image> ().fillAmount == 0f) {
				currentMultiplier--;

				playerMultiplierTextObj.GetComponent<UnityEngine.UI.Text> ().text = currentMultiplier + "X";

				playerMultiplierObj.GetComponent<Image> ().fillAmount = 1f;
			}
		}
		PlayerBarRenkKontrol();
	}

	public void PlayerBarRenkKontrol(){
	}

	public void multiplierGolAtildi(float point){
	}

	public void goalKeeperXPGain(float amount){
		if (gklevel <= 7) {
			float currentgkMultipilerFillAmount = gkMultipilerObj.GetComponent<Image> ().fillAmount;
			float sum = currentgkMultipilerFillAmount + amount;

			if (sum >= 1) {
				gkMultipilerObj.GetComponent<Image> ().fillAmount = 0;
				gklevel++;
				goalKeeperUIPanel.gameObject.GetComponent<RectTransform> ().DOScale (3.5f, 0.01f).SetEase (Ease.Linear);
				goalKeeperUIPanel.gameObject.GetComponent<RectTransform> ().DOScale (0.84f, 0.3f);
				gkMultipilerTextObj.GetComponent<UnityEngine.UI.Text> ().text = "Level " + gklevel.ToString ();
				HGoalie.GetComponent<HGoalie> ().gkLevel = gklevel;
				StartCoroutine (gkUpgradeTweener ("GkUpgrade", inGameTexts[0].gameObject, 1.25f));
			} else {
				gkMultipilerObj.GetComponent<Image> ().fillAmount = gkMultipilerObj.GetComponent<Image> ().fillAmount + amount;
			}
		}
		GkRenkKontrol ();
	}

	public void GkRenkKontrol(){
		if (gklevel < 8) {
			gkBarBackground1.GetComponent<Text> ().color = colorGK [gklevel - 1];
			gkBarBackground2.GetComponent<Text> ().color = colorGK [gklevel - 1];
			inGameTexts [0].transform.FindChild ("GkUpgraded").gameObject.GetComponent<Text> ().color = colorGK [gklevel - 1];
		}else if (gklevel >= 8) {
			gkBarBackground1.GetComponent<Text> ().color = colorGK [7];
			gkBarBackground2.GetComponent<Text> ().color = colorGK [7];
			inGameTexts [0].transform.FindChild ("GkUpgraded").gameObject.GetComponent<Text> ().color = colorGK [7];
		}
	}

	IEnumerator gkUpgradeTweener(string info, GameObject obj, float time){
		if (info == "GkUpgrade") {
			float gkUpgradedTextY = -50f;
			obj.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-793f, gkUpgradedTextY);
			obj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (1.499983f, gkUpgradedTextY),0.75f,true).SetEase(Ease.OutBack);
			s.GkLevelUp ();
			yield return new WaitForSeconds (time);
			kaleciSkinnedMesh.GetComponent<Renderer> ().materials[0].mainTexture = kaleciFormalar [gklevel - 1];
			obj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (793f, gkUpgradedTextY),0.75f,true).SetEase(Ease.InBack);
		}
	}

	public void goalKeeperLevelChecker(){

	}

	public void calculatePoints(int gainedPoint){

		if (GameMode == "Arcade") {
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}
		if (GameMode == "TimeAttack") {
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}

		if (GameMode == "DontMiss") {
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}

		if (GameMode == "Crossbar") {
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}

	}

	IEnumerator pointCalculatorRoutin(int gainedPoint){

		if (UnityEngine.PlayerPrefs.GetString ("GameMode") == "Arcade") {
			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (360f, -200.5f);
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = "+" + gainedPoint;
			playerUIScoreText[1].gameObject.transform.DOScale(1f,0.1f);

			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (106.79f, -167f),1f,true).SetEase(Ease.Linear);
			myPointGlobal_ = myPointGlobal_ + gainedPoint;

			myPointGlobal_Old =  int.Parse (playerUIScoreText [0].GetComponent<UnityEngine.UI.Text> ().text);
				DOTween.To (() => myPointGlobal_Old, x => myPointGlobal_Old = x, myPointGlobal_, 0.75f);

				yield return new WaitForSeconds (0.5f);
				playerUIScoreText [1].gameObject.transform.DOScale (0f, 1f);
		}
		if (UnityEngine.PlayerPrefs.GetString ("GameMode") == "TimeAttack") {

			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (410f, -156.5f);
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = "+" + gainedPoint +" PTS." ;
			playerUIScoreText[1].gameObject.transform.DOScale(0.8f,0.1f);

			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (106.79f, -160.5f),1f,true).SetEase(Ease.Linear);
			myPointGlobal_ = myPointGlobal_ + gainedPoint;
			myPointGlobal_Old =  int.Parse (playerUIScoreText [0].GetComponent<UnityEngine.UI.Text> ().text);
				DOTween.To (() => myPointGlobal_Old, x => myPointGlobal_Old = x, myPointGlobal_, 0.75f);

			if (s2.isTimeAttack30Goal == true) {
				playerUIScoreText [2].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (444f, -104.5f);
				playerUIScoreText [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = "1 SEC" ;
				playerUIScoreText[2].gameObject.transform.DOScale(1f,0.2f);
				playerUIScoreText [2].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (190.79f, -108.5f),1f,true).SetEase(Ease.Linear);
				myCurrentTime = myCurrentTime + 1;
				TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentTime.ToString ();
				updateLeftTimeColor ();
				StopCoroutine ("TimeAttackTimer");
				StartCoroutine ("TimeAttackTimer");
			}
			if (s2.isTimeAttack60Goal == true) {
				playerUIScoreText [2].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (440f, -104.5f);
				playerUIScoreText [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = "1 SEC" ;
				playerUIScoreText[2].gameObject.transform.DOScale(1f,0.1f);
				playerUIScoreText [2].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (190.79f, -108.5f),1f,true).SetEase(Ease.Linear);
				myCurrentTime = myCurrentTime + 1;
				TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentTime.ToString ();
				updateLeftTimeColor ();
				StopCoroutine ("TimeAttackTimer");
				StartCoroutine ("TimeAttackTimer");
			}
			if (s2.isTimeAttack90Goal == true) {
				playerUIScoreText [2].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (440f, -104.5f);
				playerUIScoreText [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = "2 SEC" ;
				playerUIScoreText[2].gameObject.transform.DOScale(1f,0.1f);
				playerUIScoreText [2].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (190.79f, -108.5f),1f,true).SetEase(Ease.Linear);
				myCurrentTime = myCurrentTime + 2;
				TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentTime.ToString ();
				updateLeftTimeColor ();
				StopCoroutine ("TimeAttackTimer");
				StartCoroutine ("TimeAttackTimer");
			}
			yield return new WaitForSeconds (0.5f);
			playerUIScoreText [1].gameObject.transform.DOScale(0f,1f);
			playerUIScoreText [2].gameObject.transform.DOScale(0f,1f);

		}
		if (PlayerPrefs.GetString ("GameMode") == "DontMiss") {
			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (360f, -200.5f);
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = "+" + gainedPoint;
			playerUIScoreText[1].gameObject.transform.DOScale(1f,0.1f);

			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (106.79f, -167f),1f,true).SetEase(Ease.Linear);
			myPointGlobal_ = myPointGlobal_ + gainedPoint;

			myPointGlobal_Old =  int.Parse (playerUIScoreText [0].GetComponent<UnityEngine.UI.Text> ().text);
				DOTween.To (() => myPointGlobal_Old, x => myPointGlobal_Old = x, myPointGlobal_, 0.75f);
				
				yield return new WaitForSeconds (0.5f);
				playerUIScoreText [1].gameObject.transform.DOScale (0f, 1f);
		}
		if (PlayerPrefs.GetString ("GameMode") == "Crossbar") {
			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (360f, -200.5f);
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
			playerUIScoreText[1].GetComponent<UnityEngine.UI.Text> ().text = "+" + gainedPoint;
			playerUIScoreText[1].gameObject.transform.DOScale(1f,0.1f);

			playerUIScoreText [1].gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (106.79f, -167f),1f,true).SetEase(Ease.Linear);
			myPointGlobal_ = myPointGlobal_ + gainedPoint;

			myPointGlobal_Old =  int.Parse (playerUIScoreText [0].GetComponent<UnityEngine.UI.Text> ().text);
				DOTween.To (() => myPointGlobal_Old, x => myPointGlobal_Old = x, myPointGlobal_, 0.75f);
				
				yield return new WaitForSeconds (0.5f);
				playerUIScoreText [1].gameObject.transform.DOScale (0f, 1f);
		}

		yield return null;
	}

	public void comboGained(){
		StartCoroutine (comboGainedNumerator ());
	}

	IEnumerator comboGainedNumerator(){

		yield return new WaitForSeconds (0.05f);
		s.comboSound ();

		comboValueObj.GetComponent<UnityEngine.UI.Text> ().text = currentMiniCombo.ToString () + "X";

		comboMainObj.gameObject.GetComponent<RectTransform> ().DOScale (3.8f, 0.01f).SetEase(Ease.Linear);
		comboMainObj.gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (102.79f, -261f),0.01f,true).SetEase(Ease.Linear);

		yield return new WaitForSeconds (0.01f);

		comboMainObj.gameObject.GetComponent<RectTransform> ().DOScale (1.2f, 0.25f);
		yield return new WaitForSeconds (0.9f);

		comboMainObj.gameObject.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-156.79f, -261f),0.3f,true).SetEase(Ease.Linear);


	}


	public void bonusGained(string bonusName){
		StartCoroutine (bonusGainedNumerator (bonusName));
	}

	IEnumerator bonusGainedNumerator(string bonusName){

		yield return new WaitForSeconds (0.05f);
		s.comboSound ();
		bonusValueObj.GetComponent<UnityEngine.UI.Text> ().text = bonusName;

		bonusMainObj.gameObject.GetComponent<RectTransform> ().DOScale (3.8f, 0.01f).SetEase(Ease.Linear);
		bonusMainObj.gameObject.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (102.79f, -370f),0.01f,true).SetEase(Ease.Linear);

		yield return new WaitForSeconds (0.01f);

		bonusMainObj.gameObject.GetComponent<RectTransform> ().DOScale (1.2f, 0.25f);
		yield return new WaitForSeconds (0.9f);

		bonusMainObj.gameObject.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-156.79f, -370f),0.3f,true).SetEase(Ease.Linear);


	}

	public void ArcadeballMiss(){
		if (myCurrentBallCount == 1) {
			myCurrentBallCount = myCurrentBallCount - 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();

			if (availableVideoContiune == true) {
				StartCoroutine (requestVideoAds());
				StartCoroutine ("askExtraPanel");
				availableVideoContiune = false;
			} else {
				EndGameCompetely ();
			}
		} else if (myCurrentBallCount >= 2) {
			myCurrentBallCount = myCurrentBallCount - 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();
		}
	}

	public void CrossbarballMiss(){

		if (myCurrentBallCount == 1) {
			myCurrentBallCount = myCurrentBallCount - 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();

			if (availableVideoContiune == true) {
				StartCoroutine (requestVideoAds());
				StartCoroutine ("askExtraPanel");
				availableVideoContiune = false;
			} else {
				EndGameCompetely ();
			}
		} else if (myCurrentBallCount >= 2) {
			myCurrentBallCount = myCurrentBallCount - 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();
		}

	}

	public void updateLeftBallColor(){
		if (myCurrentBallCount > 5) {
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [0];
		}
		if (myCurrentBallCount == 5) {
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [0];
		}
		if (myCurrentBallCount == 4) {
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [1];
		}
		if (myCurrentBallCount == 3) {
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [2];
		}
		if (myCurrentBallCount == 2) {
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [3];
		}
		if (myCurrentBallCount == 1) {
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [4];
		}
	}

	public void updateLeftTimeColor(){
		if (myCurrentTime > 5) {
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [0];
		}
		if (myCurrentTime == 5) {
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [0];
		}
		if (myCurrentTime == 4) {
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [1];
		}
		if (myCurrentTime == 3) {
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [2];
		}
		if (myCurrentTime == 2) {
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [3];
		}
		if (myCurrentTime == 1) {
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().color = colorInfoBars [4];
		}
	}

	IEnumerator TimeAttackTimer(){
		yield return new WaitForSeconds (1f);
		myCurrentTime = myCurrentTime - 1;

		TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentTime.ToString ();

		if (myCurrentTime > 0) {
			StartCoroutine ("TimeAttackTimer");
			if (myCurrentTime <= 5) {
				updateLeftTimeColor ();
				s.beepCounter ();
			}
		} else {
			s.beepCounter ();
			if (availableVideoContiune == true) {
				StartCoroutine (requestVideoAds());
				StartCoroutine ("askExtraPanel");
				availableVideoContiune = false;
			} else {
				EndGameCompetely ();
			}
		}
	}

	IEnumerator askExtraPanel(){

		if (GameMode == "Arcade") {



			isShootEnable = false;
			yield return new WaitForSeconds (0.5f);
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			pauseGamePanel [8].SetActive (false);
			MainCamera.GetComponent<SmoothLookAt> ().target = null;


			yield return new WaitForEndOfFrame ();
			s.hakemdudukBitis();
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (1f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (1f, 0.35f);

			extraUI [2].gameObject.SetActive (true);
			extraUI [2].gameObject.transform.DOScale (1f, 0.35f);

			extraUI [3].GetComponent<Image>().fillAmount = 1f;

			arcadeExtraBallFillTween = DOTween.To (() => extraUI [3].GetComponent<Image>().fillAmount, x => extraUI [3].GetComponent<Image>().fillAmount = x, 0f, 6f).SetEase (Ease.Linear);

			yield return new WaitForSeconds (6.25f);
			extraPanelNo ();
		}

		if (GameMode == "TimeAttack") {

			if (isShootingNow == false) {
				if (myCurrentTime <= 0) {
					isShootEnable = false;
					yield return new WaitForSeconds (0.5f);
					playerUIPanel.SetActive (false);
					goalKeeperUIPanel.SetActive (false);
					infoUI.gameObject.SetActive (false);
					pauseGamePanel [8].SetActive (false);
					MainCamera.GetComponent<SmoothLookAt> ().target = null;


					yield return new WaitForEndOfFrame ();
					s.hakemdudukBitis();
					extraUI [0].gameObject.SetActive (true);
					extraUI [0].gameObject.transform.DOScale (1f, 0.2f);

					extraUI [1].gameObject.SetActive (true);
					extraUI [1].gameObject.transform.DOScale (1f, 0.35f);

					extraUI [5].gameObject.SetActive (true);
					extraUI [5].gameObject.transform.DOScale (1f, 0.35f);

					extraUI [6].GetComponent<Image>().fillAmount = 1f;

					arcadeExtraTimeFillTween = DOTween.To (() => extraUI [6].GetComponent<Image>().fillAmount, x => extraUI [6].GetComponent<Image>().fillAmount = x, 0f, 6f).SetEase (Ease.Linear);

					yield return new WaitForSeconds (6.25f);
					extraPanelNo ();
				} else {
					print ("// null verdi bitti");
					yield return null;
				}
			} else{
				yield return new WaitForEndOfFrame ();
				print ("// hala sut cekiliyor");
				StartCoroutine ("askExtraPanel");
			}
		}

		if (GameMode == "DontMiss") {
			isShootEnable = false;
			yield return new WaitForSeconds (0.5f);
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			pauseGamePanel [8].SetActive (false);
			MainCamera.GetComponent<SmoothLookAt> ().target = null;




			yield return new WaitForEndOfFrame ();
			s.hakemdudukBitis();
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (1f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (1f, 0.35f);

			extraUI [2].gameObject.SetActive (true);
			extraUI [2].gameObject.transform.DOScale (1f, 0.35f);

			extraUI [3].GetComponent<Image>().fillAmount = 1f;

			arcadeExtraBallFillTween = DOTween.To (() => extraUI [3].GetComponent<Image>().fillAmount, x => extraUI [3].GetComponent<Image>().fillAmount = x, 0f, 6f).SetEase (Ease.Linear);

			yield return new WaitForSeconds (6.25f);
			extraPanelNo ();
		}

		if (GameMode == "Crossbar") {
			isShootEnable = false;
			yield return new WaitForSeconds (0.5f);
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			pauseGamePanel [8].SetActive (false);
			MainCamera.GetComponent<SmoothLookAt> ().target = null;

			yield return new WaitForEndOfFrame ();
			s.hakemdudukBitis();
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (1f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (1f, 0.35f);

			extraUI [2].gameObject.SetActive (true);
			extraUI [2].gameObject.transform.DOScale (1f, 0.35f);

			extraUI [3].GetComponent<Image>().fillAmount = 1f;

			arcadeExtraBallFillTween = DOTween.To (() => extraUI [3].GetComponent<Image>().fillAmount, x => extraUI [3].GetComponent<Image>().fillAmount = x, 0f, 6f).SetEase (Ease.Linear);

			yield return new WaitForSeconds (6.25f);
			extraPanelNo ();
		}
	}

	public void extraPanelUse(){
		s.clickSound ();
		extraPanelOff ();
		ResumeGameExtra ();
	}

	public void extraPanelNo(){
		
		s.clickSound ();

		extraPanelOff ();

		EndGame ();
	}

	public void extraPanelOff(){

		StopCoroutine ("askExtraPanel");

		arcadeExtraBallFillTween.Kill (false);
		arcadeExtraTimeFillTween.Kill (false);


		if (GameMode == "Arcade") {
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (0f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (0f, 0.35f);

			extraUI [2].gameObject.SetActive (true);
			extraUI [2].gameObject.transform.DOScale (2f, 0.35f);
		}

		if (GameMode == "TimeAttack") {
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (0f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (0f, 0.35f);

			extraUI [5].gameObject.SetActive (true);
			extraUI [5].gameObject.transform.DOScale (2f, 0.35f);
		}

		if (GameMode == "DontMiss") {
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (0f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (0f, 0.35f);

			extraUI [2].gameObject.SetActive (true);
			extraUI [2].gameObject.transform.DOScale (2f, 0.35f);
		}

		if (GameMode == "Crossbar") {
			extraUI [0].gameObject.SetActive (true);
			extraUI [0].gameObject.transform.DOScale (0f, 0.2f);

			extraUI [1].gameObject.SetActive (true);
			extraUI [1].gameObject.transform.DOScale (0f, 0.35f);

			extraUI [2].gameObject.SetActive (true);
			extraUI [2].gameObject.transform.DOScale (2f, 0.35f);
		}
	}


	public void ResumeGameExtra(){
		
		if (GameMode == "Arcade") {
			myCurrentBallCount = myCurrentBallCount + 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();
			ArcadeleftBallCountTextObj.gameObject.transform.DOScale (2.4f, 0);
			ArcadeleftBallCountTextObj.gameObject.transform.DOScale (1f, 0.5f);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			pauseGamePanel [8].SetActive (true);
			a.resetNewRoundAfterExtra ();
		}

		if (GameMode == "TimeAttack") {

			myCurrentTime = myCurrentTime + 10;
			updateLeftTimeColor ();
			TimeAttackleftTimeCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentTime.ToString ();
			TimeAttackleftTimeCountTextObj.gameObject.transform.DOScale (2.4f, 0);
			TimeAttackleftTimeCountTextObj.gameObject.transform.DOScale (1f, 0.5f);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			pauseGamePanel [8].SetActive (true);
			a.resetNewRoundAfterExtra ();
			StartCoroutine ("TimeAttackTimer");
		}

		if (GameMode == "DontMiss") {
			myCurrentBallCount = myCurrentBallCount + 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();

			ArcadeleftBallCountTextObj.gameObject.transform.DOScale (2.4f, 0);
			ArcadeleftBallCountTextObj.gameObject.transform.DOScale (1f, 0.5f);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			pauseGamePanel [8].SetActive (true);
			a.resetNewRoundAfterExtra ();
		}

		if (GameMode == "Crossbar") {
			myCurrentBallCount = myCurrentBallCount + 1;
			updateLeftBallColor ();
			ArcadeleftBallCountTextObj.GetComponent<UnityEngine.UI.Text> ().text = myCurrentBallCount.ToString ();

			ArcadeleftBallCountTextObj.gameObject.transform.DOScale (2.4f, 0);
			ArcadeleftBallCountTextObj.gameObject.transform.DOScale (1f, 0.5f);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			pauseGamePanel [8].SetActive (true);
			a.resetNewRoundAfterExtra ();
		}
	}


	public void turnMenuGame(){
		s.clickSound();
		Time.timeScale = 1;
		SceneManager.LoadScene (0);
	}

	public void restartGame(){
		s.clickSound();
		Time.timeScale = 1;
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}

	public void PauseGame(){
		
		StartCoroutine (PauseGameContiune ());
		s.clickSound ();
	}

	IEnumerator PauseGameContiune(){
		pauseGamePanel [8].SetActive (false);


		if (PlayerPrefs.GetInt ("isThisMissionMode") == 1) {
			//mission baslik yaz
			pausePanelMissionsExtra[0].GetComponent<Text>().text = PlayerPrefs.GetString ("currentPlayingMissionDesc");
			pausePanelMissionsExtra[0].SetActive(true);
			pausePanelMissionsExtra[5].SetActive(true);
			pausePanelMissionsExtra[1].SetActive(false);
			pausePanelMissionsExtra[2].SetActive(false);
			pausePanelMissionsExtra[3].SetActive(false);
			pausePanelMissionsExtra[4].SetActive(false);
		}

		if (GameMode == "Arcade") {

			isShootEnable = false;
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			pauseGamePanel [6].gameObject.SetActive (true);
			pauseGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

			pauseGamePanel [7].gameObject.SetActive (true);
			pauseGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);
			pauseGamePanel[0].gameObject.GetComponent<Text>().text = GameMode;
			pauseGamePanel[1].gameObject.GetComponent<Text>().text = totalShootCount.ToString();
			pauseGamePanel[2].gameObject.GetComponent<Text>().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {

				if ((totalGoalCount / totalShootCount) * 100 == 0) {
					
					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if ((totalGoalCount / totalShootCount) * 100 == 100) {
					
					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
				} else {
					
					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((totalGoalCount / totalShootCount) * 100)).ToString ();
				}
			}
			pauseGamePanel[4].gameObject.GetComponent<Text>().text = gklevel.ToString();
			pauseGamePanel[5].gameObject.GetComponent<Text>().text = PlayerPrefs.GetInt("arcadeHighScore").ToString("D6");
			pauseGamePanel [9].gameObject.GetComponent<Text> ().text = myPointGlobal_.ToString ("D6");
			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0;
		}

		if (GameMode == "TimeAttack") {
			isShootEnable = false;
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			StopCoroutine ("TimeAttackTimer");
			pauseGamePanel [6].gameObject.SetActive (true);
			pauseGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

			pauseGamePanel [7].gameObject.SetActive (true);
			pauseGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);
			pauseGamePanel[0].gameObject.GetComponent<Text>().text = "Time Attack";
			pauseGamePanel[1].gameObject.GetComponent<Text>().text = totalShootCount.ToString();
			pauseGamePanel[2].gameObject.GetComponent<Text>().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {

				if ((totalGoalCount / totalShootCount) * 100 == 0) {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if ((totalGoalCount / totalShootCount) * 100 == 100) {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
				} else {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((totalGoalCount / totalShootCount) * 100)).ToString ();
				}
			}
			pauseGamePanel[4].gameObject.GetComponent<Text>().text = gklevel.ToString();
			pauseGamePanel[5].gameObject.GetComponent<Text>().text = PlayerPrefs.GetInt("timeAttackHighScore").ToString("D6");
			pauseGamePanel [9].gameObject.GetComponent<Text> ().text = myPointGlobal_.ToString ("D6");
			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0;
		}

		if (GameMode == "DontMiss") {
			isShootEnable = false;
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			pauseGamePanel [6].gameObject.SetActive (true);
			pauseGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

			pauseGamePanel [7].gameObject.SetActive (true);
			pauseGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);
			pauseGamePanel[0].gameObject.GetComponent<Text>().text = "Don't Miss";
			pauseGamePanel[1].gameObject.GetComponent<Text>().text = totalShootCount.ToString();
			pauseGamePanel[2].gameObject.GetComponent<Text>().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {

				if ((totalGoalCount / totalShootCount) * 100 == 0) {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if ((totalGoalCount / totalShootCount) * 100 == 100) {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
				} else {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((totalGoalCount / totalShootCount) * 100)).ToString ();
				}
			}
			pauseGamePanel[4].gameObject.GetComponent<Text>().text = gklevel.ToString();
			pauseGamePanel[5].gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("dontmissHighScore").ToString ("D6");
			pauseGamePanel [9].gameObject.GetComponent<Text> ().text = myPointGlobal_.ToString ("D6");
			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0;
		}

		if (GameMode == "Crossbar") {

			isShootEnable = false;
			playerUIPanel.SetActive (false);
			goalKeeperUIPanel.SetActive (false);
			infoUI.gameObject.SetActive (false);
			pauseGamePanel [6].gameObject.SetActive (true);
			pauseGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

			pauseGamePanel [7].gameObject.SetActive (true);
			pauseGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);
			pauseGamePanel[0].gameObject.GetComponent<Text>().text = "Crossbar";
			pauseGamePanel[1].gameObject.GetComponent<Text>().text = totalShootCount.ToString();


			pauseGamePanel [10].gameObject.GetComponent<Text> ().text = "Crossbar Hits";
			pauseGamePanel[2].gameObject.GetComponent<Text>().text = hitCrossbar.ToString();

			if (hitCrossbar == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (hitCrossbar > 0) {

				if ((hitCrossbar / totalShootCount) * 100 == 0) {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if ((hitCrossbar / totalShootCount) * 100 == 100) {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
				} else {

					pauseGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((hitCrossbar / totalShootCount) * 100)).ToString ();
				}
			}
			pauseGamePanel[4].gameObject.GetComponent<Text>().text = "0";
			pauseGamePanel[5].gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("crossbarHighScore").ToString ("D6");
			pauseGamePanel [9].gameObject.GetComponent<Text> ().text = myPointGlobal_.ToString ("D6");
			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0;
		}
	}

	public void ContiuneGame(){
		s.clickSound ();
		StartCoroutine (ContiuneGameContiune ());
	}

	IEnumerator ContiuneGameContiune(){

		if (GameMode == "Arcade") {
			Time.timeScale = 1;
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel [6].gameObject.SetActive (false);
			pauseGamePanel [7].gameObject.SetActive (false);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
		}

		if (GameMode == "TimeAttack") {
			Time.timeScale = 1;
			pauseGamePanel [6].gameObject.transform.DOScale (0f, 0.2f);

			pauseGamePanel [7].gameObject.transform.DOScale (0f, 0.3f);
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel [6].gameObject.SetActive (false);
			pauseGamePanel [7].gameObject.SetActive (false);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
			StartCoroutine ("TimeAttackTimer");
		}

		if (GameMode == "DontMiss") {
			Time.timeScale = 1;
			pauseGamePanel [6].gameObject.transform.DOScale (0f, 0.2f);

			pauseGamePanel [7].gameObject.transform.DOScale (0f, 0.3f);
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel [6].gameObject.SetActive (false);
			pauseGamePanel [7].gameObject.SetActive (false);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			goalKeeperUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
		}

		if (GameMode == "Crossbar") {
			Time.timeScale = 1;
			pauseGamePanel [6].gameObject.transform.DOScale (0f, 0.2f);

			pauseGamePanel [7].gameObject.transform.DOScale (0f, 0.3f);
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel [6].gameObject.SetActive (false);
			pauseGamePanel [7].gameObject.SetActive (false);
			isShootEnable = true;
			playerUIPanel.SetActive (true);
			infoUI.gameObject.SetActive (true);
		}
		pauseGamePanel [8].SetActive (true);
	}

	public void EndGameCompetely(){
		StartCoroutine (EndGameRoutin (2f));
	}

	public void EndGame(){
		StartCoroutine (EndGameRoutin (0f));
	}

	IEnumerator EndGameRoutin(float waitTime){

		if (PlayerPrefs.GetInt ("isThisMissionMode") == 0) {

			yield return new WaitForSeconds (waitTime);

			endGamePanel [8].SetActive (false);
			MainCamera.GetComponent<Camera> ().enabled = false;
			resetBonuses ();
			targetZone.SetActive (false);
			GameObject.Find ("HGoalie").SetActive (false);
			h2.barajKapat ();

			sneakyBalls [0].SetActive (false);
			sneakyBalls [1].SetActive (false);
			StartReadyBalls ();

			startSoccerPlayer.SetActive (true);
			readyCamera.SetActive (true);
			xpgoldcalc.calculateXpnGain ();
			yield return new WaitForEndOfFrame ();
			GetComponent<Admobadsscript2> ().showInters ();
			if (GameMode == "Arcade") {

				isShootEnable = false;
				playerUIPanel.SetActive (false);
				goalKeeperUIPanel.SetActive (false);
				infoUI.gameObject.SetActive (false);
				endGamePanel [6].gameObject.SetActive (true);
				endGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

				endGamePanel [7].gameObject.SetActive (true);
				endGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);

				endGamePanel [1].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalShootCount.ToString ();
				endGamePanel [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalGoalCount.ToString ();

				if (totalGoalCount == 0) {
					endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if (totalGoalCount > 0) {

					if ((totalGoalCount / totalShootCount) * 100 == 0) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
					} else if ((totalGoalCount / totalShootCount) * 100 == 100) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
					} else {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((totalGoalCount / totalShootCount) * 100)).ToString ();
					}
				}
				endGamePanel [4].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gklevel.ToString ();
				if (myPointGlobal_ > PlayerPrefs.GetInt ("arcadeHighScore")) {
					endGamePanel [12].SetActive (true);
					endGamePanel[12].transform.DOScale(2.6f,0.01f);
					endGamePanel[12].transform.DOScale(1f,0.52f);
					PlayerPrefs.SetInt ("arcadeHighScore", myPointGlobal_);
					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("arcadeHighScore").ToString ("D6");
					
					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("highScore1");

					asource.volume = asource.volume / 2;
					s.mainTheme ();
					s.highScoreSevinc ();
				} else {

					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("arcadeHighScore").ToString ("D6");
					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("defeatAnim");
				}
				endGamePanel [10].gameObject.GetComponent<UnityEngine.UI.Text> ().text = earnedGold.ToString ();
				endGamePanel [11].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gainedExperience.ToString ();
				yield return null;
			}


			if (GameMode == "TimeAttack") {

			
				isShootEnable = false;
				playerUIPanel.SetActive (false);
				goalKeeperUIPanel.SetActive (false);
				infoUI.gameObject.SetActive (false);
				endGamePanel [6].gameObject.SetActive (true);
				endGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

				endGamePanel [7].gameObject.SetActive (true);
				endGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);

				endGamePanel [1].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalShootCount.ToString ();
				endGamePanel [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalGoalCount.ToString ();
				if (totalGoalCount == 0) {
					endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if (totalGoalCount > 0) {

					if ((totalGoalCount / totalShootCount) * 100 == 0) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
					} else if ((totalGoalCount / totalShootCount) * 100 == 100) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
					} else {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((totalGoalCount / totalShootCount) * 100)).ToString ();
					}
				}
				endGamePanel [4].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gklevel.ToString ();
				if (myPointGlobal_ > PlayerPrefs.GetInt ("timeAttackHighScore")) {
					endGamePanel [12].SetActive (true);
					endGamePanel[12].transform.DOScale(2.6f,0.01f);
					endGamePanel[12].transform.DOScale(1f,0.52f);
					PlayerPrefs.SetInt ("timeAttackHighScore", myPointGlobal_);
					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("timeAttackHighScore").ToString ("D6");

					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("highScore1");

					asource.volume = asource.volume / 2;
					s.mainTheme ();
					s.highScoreSevinc ();
				} else {

					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("timeAttackHighScore").ToString ("D6");
					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("defeatAnim");
				}
				endGamePanel [10].gameObject.GetComponent<UnityEngine.UI.Text> ().text = earnedGold.ToString ();
				endGamePanel [11].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gainedExperience.ToString ();
				yield return null;
			}

			if (GameMode == "DontMiss") {
			
				isShootEnable = false;
				playerUIPanel.SetActive (false);
				goalKeeperUIPanel.SetActive (false);
				infoUI.gameObject.SetActive (false);
				endGamePanel [6].gameObject.SetActive (true);
				endGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

				endGamePanel [7].gameObject.SetActive (true);
				endGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);

				endGamePanel [1].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalShootCount.ToString ();
				endGamePanel [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalGoalCount.ToString ();
				if (totalGoalCount == 0) {
					endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if (totalGoalCount > 0) {

					if ((totalGoalCount / totalShootCount) * 100 == 0) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
					} else if ((totalGoalCount / totalShootCount) * 100 == 100) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
					} else {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((totalGoalCount / totalShootCount) * 100)).ToString ();
					}
				}
				endGamePanel [4].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gklevel.ToString ();
				if (myPointGlobal_ > PlayerPrefs.GetInt ("dontmissHighScore")) {
					endGamePanel [12].SetActive (true);
					endGamePanel[12].transform.DOScale(2.6f,0.01f);
					endGamePanel[12].transform.DOScale(1f,0.52f);
					PlayerPrefs.SetInt ("dontmissHighScore", myPointGlobal_);
					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("dontmissHighScore").ToString ("D6");

					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("highScore1");

					asource.volume = asource.volume / 2;
					s.mainTheme ();
					s.highScoreSevinc ();
				} else {

					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("dontmissHighScore").ToString ("D6");
					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("defeatAnim");
				}
				endGamePanel [10].gameObject.GetComponent<UnityEngine.UI.Text> ().text = earnedGold.ToString ();
				endGamePanel [11].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gainedExperience.ToString ();
				yield return null;
			}

			if (GameMode == "Crossbar") {

				isShootEnable = false;
				playerUIPanel.SetActive (false);
				goalKeeperUIPanel.SetActive (false);
				infoUI.gameObject.SetActive (false);
				endGamePanel [6].gameObject.SetActive (true);
				endGamePanel [6].gameObject.transform.DOScale (1f, 0.2f);

				endGamePanel [7].gameObject.SetActive (true);
				endGamePanel [7].gameObject.transform.DOScale (1f, 0.3f);

				endGamePanel [1].gameObject.GetComponent<UnityEngine.UI.Text> ().text = totalShootCount.ToString ();
				endGamePanel [13].gameObject.GetComponent<UnityEngine.UI.Text> ().text = "Crossbar Hits";
				endGamePanel [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = hitCrossbar.ToString();

				if (hitCrossbar == 0) {
					endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
				} else if (hitCrossbar > 0) {

					if ((hitCrossbar / totalShootCount) * 100 == 0) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
					} else if ((hitCrossbar / totalShootCount) * 100 == 100) {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = "100";
					} else {

						endGamePanel [3].gameObject.GetComponent<Text> ().text = ((int)((hitCrossbar / totalShootCount) * 100)).ToString ();
					}
				}
				endGamePanel [4].gameObject.GetComponent<UnityEngine.UI.Text> ().text = "0";
				if (myPointGlobal_ > PlayerPrefs.GetInt ("crossbarHighScore")) {
					endGamePanel [12].SetActive (true);
					endGamePanel[12].transform.DOScale(2.6f,0.01f);
					endGamePanel[12].transform.DOScale(1f,0.52f);
					PlayerPrefs.SetInt ("crossbarHighScore", myPointGlobal_);
					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("crossbarHighScore").ToString ("D6");

					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("highScore1");

					asource.volume = asource.volume / 2;
					s.mainTheme ();
					s.highScoreSevinc ();
				} else {

					endGamePanel [5].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("crossbarHighScore").ToString ("D6");
					endGamePanel [9].gameObject.GetComponent<UnityEngine.UI.Text> ().text = myPointGlobal_.ToString ("D6");
					startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("defeatAnim");
				}
				endGamePanel [10].gameObject.GetComponent<UnityEngine.UI.Text> ().text = earnedGold.ToString ();
				endGamePanel [11].gameObject.GetComponent<UnityEngine.UI.Text> ().text = gainedExperience.ToString ();

			}
		}

		if (PlayerPrefs.GetInt ("isThisMissionMode") == 1) {
			StopCoroutine ("TimeAttackTimer");
			yield return new WaitForSeconds (1f);

			endGamePanel [8].SetActive (false);
			MainCamera.GetComponent<Camera> ().enabled = false;
			resetBonuses ();
			targetZone.SetActive (false);
			GameObject.Find ("HGoalie").SetActive (false);
			h2.barajKapat ();

			sneakyBalls [0].SetActive (false);
			sneakyBalls [1].SetActive (false);
			StartReadyBalls ();

			startSoccerPlayer.SetActive (true);
			readyCamera.SetActive (true);
			yield return new WaitForEndOfFrame ();
			if (PlayerPrefs.GetInt ("isMissionSucceed") == 1) {

				isShootEnable = false;
				playerUIPanel.SetActive (false);
				goalKeeperUIPanel.SetActive (false);
				infoUI.gameObject.SetActive (false);
				missionSucceedPanel [0].gameObject.SetActive (true);
				missionSucceedPanel [0].gameObject.transform.DOScale (1f, 0.2f);

				missionSucceedPanel [1].gameObject.SetActive (true);
				missionSucceedPanel [1].gameObject.transform.DOScale (1f, 0.3f);

				asource.volume = asource.volume / 2;
				s.mainTheme ();
				s.highScoreSevinc ();
				startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("highScore1");

				PlayerPrefs.SetInt("gainedXpFromLastSession", 1);
				PlayerPrefs.SetInt ("takenXpFromLastSession", PlayerPrefs.GetInt ("currentPlayingMissionXp"));
				PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_") + PlayerPrefs.GetInt ("currentPlayingMissionGold"));
				missionSucceedPanel [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("currentPlayingMissionGold").ToString ();
				missionSucceedPanel [3].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetInt ("currentPlayingMissionXp").ToString ();
				yield return null;
			} else {
				isShootEnable = false;
				playerUIPanel.SetActive (false);
				goalKeeperUIPanel.SetActive (false);
				infoUI.gameObject.SetActive (false);
				missionFailedPanel [0].gameObject.SetActive (true);
				missionFailedPanel [0].gameObject.transform.DOScale (1f, 0.2f);

				missionFailedPanel [1].gameObject.SetActive (true);
				missionFailedPanel [1].gameObject.transform.DOScale (1f, 0.3f);
				missionFailedPanel [2].gameObject.GetComponent<UnityEngine.UI.Text> ().text = PlayerPrefs.GetString("currentPlayingMissionDesc");
				startSoccerPlayer.GetComponent<Animator> ().SetTrigger ("defeatAnim");
			}
			yield return new WaitForSeconds (0.1f);
			MainCamera.GetComponent<Camera> ().enabled = false;
			resetBonuses ();
			targetZone.SetActive (false);
			h2.barajKapat ();

			sneakyBalls [0].SetActive (false);
			sneakyBalls [1].SetActive (false);
			StartReadyBalls ();
		}

		yield return null;
	}

	void Update () {
		if (playerUIScoreTextComponent.text != myPointGlobal_Old.ToString ()) {
			playerUIScoreTextComponent.text = myPointGlobal_Old.ToString ("D6");
		}

#if UNITY_EDITOR
		if(Input.GetKeyDown(KeyCode.KeypadMinus)){
			PlayerPrefs.DeleteAll ();
		}
#endif

		if (Input.GetKeyDown(KeyCode.N)) {
			StartCoroutine ("startTutorial");
		}

		if (PlayerPrefs.GetInt ("isThisMissionMode") == 1) {

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 1) {
				if (myPointGlobal_ >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission1isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 2) {
				if (totalGoalCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission2isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 3) {
				if (currentInARowGoalCombo >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission3isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 4) {
				if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 0) {
					if (hitYellowTargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission4isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				} else if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 1) {
					if (hitRedTargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission4isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				} else if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 2) {
					if (hitBlueTargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission4isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 5) {
				if (hitCrossbar >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission5isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 6) {
				if (myPointGlobal_ >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission6isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 7) {
				if (currentInARowGoalCombo >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission7isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 8) {
				if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 0) {
					if (hitYellowTargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission8isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				} else if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 1) {
					if (hitRedTargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission8isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				} else if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 2) {
					if (hitBlueTargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission8isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 9) {
				if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 0) {
					if (hit30TargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission9isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				} else if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 1) {
					if (hit60TargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission9isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				} else if (PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") == 2) {
					if (hit90TargetCount >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement2") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
						PlayerPrefs.SetInt ("isMissionSucceed", 1);
						PlayerPrefs.SetInt ("missionDoneOneTime", 1);
						PlayerPrefs.SetInt ("mission9isOpen", 1);
						missionDoneChecker ();
						EndGame ();
					}
				}
			}

			if (PlayerPrefs.GetInt ("currentPlayingMission_id") == 10) {
				if (myPointGlobal_ >= PlayerPrefs.GetInt ("currentPlayingMissionRequirement1") && PlayerPrefs.GetInt ("missionDoneOneTime") == 0) {
					PlayerPrefs.SetInt ("isMissionSucceed", 1);
					PlayerPrefs.SetInt ("missionDoneOneTime", 1);
					PlayerPrefs.SetInt ("mission10isOpen", 1);
					missionDoneChecker ();
					EndGame ();
				}
			}
		}
	}

	void missionDoneChecker(){
		PlayerPrefs.SetInt ("whichMissionScreenChecker", PlayerPrefs.GetInt ("whichMissionScreenChecker") + 1);

		if (PlayerPrefs.GetInt ("whichMissionScreenChecker") == 5) {
			PlayerPrefs.SetInt ("missionTotalScreenNow", PlayerPrefs.GetInt ("missionTotalScreenNow") + 1);
			PlayerPrefs.SetInt ("whichMissionScreen", PlayerPrefs.GetInt ("whichMissionScreen") + 1);

			if (PlayerPrefs.GetInt ("whichMissionScreenCheckerFullScreen") == 0) {
				PlayerPrefs.SetInt ("currentMissionScreen", 2);
				PlayerPrefs.SetInt ("whichMissionScreenCheckerFullScreen", 1);
				PlayerPrefs.SetInt ("missionTotalScreen1Now", PlayerPrefs.GetInt ("missionTotalScreen1Now") + 1);
			}else if (PlayerPrefs.GetInt ("whichMissionScreenCheckerFullScreen") == 1) {
				PlayerPrefs.SetInt ("currentMissionScreen", 1);
				PlayerPrefs.SetInt ("whichMissionScreenCheckerFullScreen", 0);
				PlayerPrefs.SetInt ("missionTotalScreen2Now", PlayerPrefs.GetInt ("missionTotalScreen2Now") + 1);
				PlayerPrefs.SetInt ("mission1isOpen", 0);
				PlayerPrefs.SetInt ("mission2isOpen", 0);
				PlayerPrefs.SetInt ("mission3isOpen", 0);
				PlayerPrefs.SetInt ("mission4isOpen", 0);
				PlayerPrefs.SetInt ("mission5isOpen", 0);
				PlayerPrefs.SetInt ("mission6isOpen", 0);
				PlayerPrefs.SetInt ("mission7isOpen", 0);
				PlayerPrefs.SetInt ("mission8isOpen", 0);
				PlayerPrefs.SetInt ("mission9isOpen", 0);
				PlayerPrefs.SetInt ("mission10isOpen", 0);
			}
			PlayerPrefs.SetInt ("whichMissionScreenChecker", 0);
		}
	}

	private IEnumerator startTutorial(){

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, -450f),0,true);
		tutorialPanel.SetActive (true);
		fingerObj.SetActive (true);
		float animTime = 1;
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, 100f),animTime,true);
		yield return new WaitForSeconds (animTime);
		fingerObj.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (137f, -450f), 0, true);
		yield return new WaitForSeconds (.25f);
		fingerObj.GetComponent<RectTransform> ().DOAnchorPos (new Vector2 (137f, 100f), animTime, true);
		yield return new WaitForSeconds (animTime);
		fingerObj.SetActive (false);

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-45f, -500f),0,true);
		fingerObj.SetActive (true);



		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-30f, -368f),.2f,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (32f, -210f),.2f,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (180f, -50f),.2f,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (340f, 70f),.2f,true);
		yield return new WaitForSeconds (.2f);

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-45f, -500f),0,true);
		yield return new WaitForSeconds (.25f);

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-30f, -368f),.2f,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (32f, -210f),.2f,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (180f, -50f),.2f,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (340f, 70f),.2f,true);
		yield return new WaitForSeconds (.25f);
		fingerObj.SetActive (false);

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, -500f),0,true);
		fingerObj.SetActive (true);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, 100f),animTime,true);
		yield return new WaitForSeconds (animTime);

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-30f, 100f),0,true);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (320f, 100f),animTime,true);
		yield return new WaitForSeconds (animTime);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, -500f),0,true);
		yield return new WaitForSeconds (.2f);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, 100f),animTime,true);
		yield return new WaitForSeconds (animTime);

		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (-30f, 100f),0,true);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (320f, 100f),animTime,true);
		yield return new WaitForSeconds (animTime);
		fingerObj.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (137f, -500f),0,true);

		yield return new WaitForSeconds (.3f);
        fingerObj.SetActive(false);
	}
}
