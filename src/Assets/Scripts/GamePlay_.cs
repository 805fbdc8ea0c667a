using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class GamePlay_ : MonoBehaviour
{
	public AudioClip alkisSes;
       public AudioClip ambiyans1;
       public AudioClip ambiyans2;
       public AudioClip ambiyans3;
       public AudioClip ambiyans4;
       public AudioClip hakemdudukBaslangic;
       public AudioClip hakemdudukBitis;
       public AudioClip startBeepSingle;
       public AudioClip goalKacma;
       public AudioClip goalSound1;
       Tween t1;
       Tween t2;
       Tween t3;
       Tween t4;
       Tween t5;
       Tween t6;
       Tween levelAnim1;

       //En Ustten Reklam Paneli
       float adsBoardOffsetX;
       float adsBoardOffsetY;

       public int totalShootCount;
       public int totalGoalCount;
       public float totalAccurary;
       public int totalcurrentGainedXP;

       public AudioSource asource;
       public AudioSource asource2;
       public AudioSource topDirekDuduk;
	public GameObject ambiyansSoundObj;
	public GameObject alkisSoundObj;

       public GameObject[] ballNani;

       public Texture[] toplar;
       public bool[] ballTekRenkmi;

	public Texture[] kaleFileler;

	public GameObject kaleObj;

	public GameObject[] adsBoards;

       public GameObject newGK;
	public GameObject newGKForma;
	public Texture[] kaleciFormalar;
	public int successPoint;
	public int pickedBonusPoints;
	public int gainedXpPoint;

	public GameObject startSoccerPlayer;
	public GameObject startSoccerPlayerForma;
       public Texture[] formalar;


	public GameObject freeKickerSoccerPlayer;

	public GameObject[] seyirciler;
	public GameObject[] camPoints;

	public GameObject camResPos;

	public GameObject playerUIPanel;

	public GameObject[] playerUIScoreText;
	public GameObject[] playerUINameText;

	public GameObject goalKeeperUIPanel;

	public GameObject stopUIButton;
	public GameObject randomUIButton;

	public GameObject[] startInfoModes;
       public GameObject[] loadingPanel;
 
	public GameObject[] inGameTexts;
	public Text[] inGameTextsText;


	public GameObject[] pauseGamePanel;

	public GameObject timeAttackUI;
	public GameObject arcadeUI;
       public GameObject dontmissUI;

	public GameObject ExtraPanelsUI;
       public GameObject extraExtraUI;
	public GameObject buyTicketScreenUI;
	public GameObject outOfTicketScreenUI;

	public GameObject extraextraTimeBar;


	public int ticketMultiplier;


	public GameObject endGamePanelUI;

	public GameObject maskingArea;
	public GameObject targetZone;
	public GameObject targetZoneVerificator;
	public GameObject ball;

	public GameObject MainCamera;
	public GameObject ReadyCamera;

    	public GoalKeeper_ gk;
    	public CameraManager cam;
    	public ShootAI shoot;
	public Animator freekickerAnimator;

	public string GameMode;

	public string weatherStatus;
	public string dayTimeStatus;

	public bool gameIsStarted;

	public bool goalOldu;

	public bool goNextTurnShoot = true;

	public int currentMiniCombo = 1;

    	public int gklevel = 1;

	public Slider currentXp;
	public GameObject nextReachXpText;
	public GameObject xplevelBar;
	public GameObject currentLevelText;


	//4-- Player For TimeAttack

	public float multiplierFullPercent = 100f;
	public float multiplierBarCurrentPercent;
	public int currentMultiplier = 1;
	public GameObject playerMultiplierObj;
	public GameObject playerMultiplierTextObj;
	public GameObject playerMultipilerBackground;

	public GameObject gkMultipilerObj;
	public GameObject gkMultipilerTextObj;
	public GameObject gkMultipilerBackground;

	public GameObject ticketText1;
	public GameObject ticketText2;

	public Color[] colorPlayer;
	public Color[] colorGK;

	public float myCurrentTime = 60f;
	public GameObject timeLeftObj;
	public GameObject timeLeftTextObj;
	public bool pointGainedTimeAttack;
	public bool pointCanGaniedTimeAttack;
	public int myPointGlobal_;
	public int myPointArcade;

	public int myCurrentBallCount = 10;
	public GameObject leftBallObj;
	public GameObject leftBallCountTextObj;

	public GameObject leftBallCountTextObjDontMiss;

	public GameObject inGameTextsMain;

	public GameObject[] endGameTexts;

	public GameObject arcadeFillBar;

	public GameObject leftBallCountTextObjArcade;


	///////ExtraPanel5
	public GameObject extraextrapanelheader;
	public GameObject timeLeftMidIconDesc;
	public GameObject timeLeftMidIcon_;

	private void Awake()
	{
         	Screen.sleepTimeout = SleepTimeout.NeverSleep;
         	loadingPanel[0].gameObject.SetActive(true);
    	}


	IEnumerator alkissesiiptal(){ asource2.DOFade (0, 1);
		yield return new WaitForSeconds (1f);
		asource2.Stop ();
	}


	IEnumerator ambiyansBasla()
	{    	

         	asource.DOFade (1, 0.3f);

		if(PlayerPrefs.GetInt ("soundfxStatus_") == 0)
		{
         		asource.volume = 1;

         		float randomMin = Random.Range (0f, 1f);
         		float randomMax = Random.Range (0f, 1f);
         		if (randomMin >= 0f && randomMin < 0.3f) {
             		asource.PlayOneShot(ambiyans1);
				yield return new WaitForSeconds (25f);
				StartCoroutine("ambiyansBasla");
			} else if (randomMin >= 0.3f && randomMin < 0.5f) {
	         		int selectBall = Random.Range (2, 4);
	         		for (int i = 0; i < (selectBall - 1); i++) {
		            	asource.PlayOneShot (ambiyans2);
		            	yield return new WaitForSeconds (2.845f);
	         		}
		         	asource.PlayOneShot (ambiyans2);
		         	yield return new WaitForSeconds (2.545f);
		         	asource.DOFade (0, 0.3f);
		         	yield return new WaitForSeconds (0.3f);
		         	StartCoroutine ("ambiyansBasla");
			} else if (randomMin >= 0.5f && randomMin < 0.75f) {
		         	asource.PlayOneShot (ambiyans3);
		         	yield return new WaitForSeconds (10.396f);
		         	StartCoroutine ("ambiyansBasla");       		
			} else if (randomMin >= 0.75f && randomMin < 1f) {
		         	asource.PlayOneShot (ambiyans4);
		         	yield return new WaitForSeconds (12.512f);
		         	StartCoroutine ("ambiyansBasla");      		
			}
	   	}

	     yield return new WaitForEndOfFrame ();
    	}

   	// Use this for initialization
   	void Start ()
   	{
        	PlayerPrefs.SetInt("ticketCount", 20);
		gk = newGK.GetComponent<GoalKeeper_> ();
        	cam = MainCamera.GetComponent<CameraManager> ();
        	asource = ambiyansSoundObj.GetComponent<AudioSource> ();
        	asource2 = alkisSoundObj.GetComponent<AudioSource> ();
		GameMode = PlayerPrefs.GetString ("GameMode");


		StartCoroutine(setet());


		currentXp = xplevelBar.GetComponent<Slider> ();
		currentXp.maxValue = PlayerPrefs.GetInt ("needNextLevelReachXp");
		nextReachXpText.GetComponent<Text> ().text = PlayerPrefs.GetInt ("needNextLevelReachXp").ToString();
		currentLevelText.GetComponent<Text> ().text = "Level " +PlayerPrefs.GetInt ("currentLevel").ToString();
		levelAnim1 = DOTween.To(() => currentXp.value, x => currentXp.value = x, PlayerPrefs.GetInt("currentXp"), 0.6f).SetEase(Ease.OutCubic);



	}

	IEnumerator setet(){

		/////Eski Sesler
		if(PlayerPrefs.GetInt("soundfxStatus_") != 0){
			asource.Stop ();
			GetComponent<AudioSource>().Stop ();
		} 
		//////____ EskiSesler

		StartOutfitControl ();
		shoot = ball.GetComponent<ShootAI>();
        	freekickerAnimator = freeKickerSoccerPlayer.GetComponent<Animator>();

		inGameTextsText[0] = playerUIScoreText[0].gameObject.GetComponent<Text>();
		inGameTextsText[2] = playerUIScoreText[2].gameObject.GetComponent<Text>();

		gameIsStarted = false;
		pointGainedTimeAttack = false;
		pointCanGaniedTimeAttack = false;

		StartCoroutine(readyForStart(GameMode));

       	  	int reklamAnimType_ = Random.Range(0, 2);


        if (reklamAnimType_ == 0)
        {
            StartCoroutine(adsBoardYatayReklam());
        }
        else if (reklamAnimType_ == 1)
        {
            StartCoroutine(adsBoardYatayReklam());
        }


		yield return null;


	}


	void StartOutfitControl(){
          	startSoccerPlayerForma.GetComponent<Renderer>().material.mainTexture = formalar[(PlayerPrefs.GetInt("Formalar"))];
         	

           if(ballTekRenkmi[(PlayerPrefs.GetInt("Toplar"))])
           {
            	ballNani[0].GetComponent<MeshRenderer>().enabled = true;
            	ballNani[1].GetComponent<MeshRenderer>().enabled = false;
            	ballNani[0].GetComponent<Renderer>().material.mainTexture =
               	toplar[(PlayerPrefs.GetInt("Toplar"))];
           }
           else
           {
            ballNani[0].GetComponent<MeshRenderer>().enabled = false;
            ballNani[1].GetComponent<MeshRenderer>().enabled = true;
            ballNani[1].GetComponent<Renderer>().material.mainTexture =
               toplar[(PlayerPrefs.GetInt("Toplar"))];
           }

	}

	IEnumerator adsBoardDikeyReklam(){

       	adsBoardOffsetX = adsBoardOffsetX + 0.003f;
        	adsBoards[0].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (0, adsBoardOffsetX));
        	adsBoards[1].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (0, adsBoardOffsetX));
        	adsBoards[2].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (0, adsBoardOffsetX));
        	adsBoards[3].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (0, adsBoardOffsetX));
        	adsBoards[4].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (0, adsBoardOffsetX));
			yield return new WaitForSeconds (0.005f);
			StartCoroutine(adsBoardDikeyReklam());
		}
	

	IEnumerator adsBoardYatayReklam(){

        	adsBoardOffsetY = adsBoardOffsetY + 0.003f;
	        	adsBoards[0].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 ( adsBoardOffsetY,  0.528f));
	        	adsBoards[1].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY,  0.528f));
	        	adsBoards[2].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.528f));
	        	adsBoards[3].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY,  0.528f));
	        	adsBoards[4].GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2 (adsBoardOffsetY, 0.528f));
		yield return new WaitForSeconds (0.005f);
		StartCoroutine(adsBoardYatayReklam());

		}

	public void resLevel(){
	}

	public void ballMiss(){

		if (myCurrentBallCount == 1) {
			myCurrentBallCount--;
			leftBallCountTextObj.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			StartCoroutine ("askExtraBallforArcade");
		} else if (myCurrentBallCount >= 2) {
			myCurrentBallCount--;		
			leftBallCountTextObj.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			arcadeFillBar.gameObject.GetComponent<Image> ().fillAmount = (myCurrentBallCount / 10f);
		}
	}

	public void ballMissDontMiss(){

		if (myCurrentBallCount == 1) {
			myCurrentBallCount--;
			leftBallCountTextObjDontMiss.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			if (PlayerPrefs.GetInt ("isThisMissionMode") == 0) {
				StartCoroutine ("askExtraBallforDontMiss");
			}else if (PlayerPrefs.GetInt ("isThisMissionMode") == 1) {
				
			}
		}
	}

     IEnumerator readyCamTween(){

		Vector3 readycamPos = ReadyCamera.transform.position;
		Vector3 readycamRot = ReadyCamera.transform.rotation.eulerAngles;
		t3 = ReadyCamera.transform.DOMove (new Vector3 (readycamPos.x + 0.5f,readycamPos.y + 0.15f,readycamPos.z), 5f).SetEase (Ease.OutSine);
		t4 = ReadyCamera.transform.DORotate (new Vector3 (readycamRot.x + -1f, readycamRot.y + -3.45f, readycamRot.z), 5f).SetEase (Ease.OutSine);
		yield return new WaitForSeconds (5f);

		readycamPos = ReadyCamera.transform.position;
		readycamRot = ReadyCamera.transform.rotation.eulerAngles;
		t5 = ReadyCamera.transform.DOMove (new Vector3 (readycamPos.x + -0.5f,readycamPos.y -0.15f,readycamPos.z), 5f).SetEase (Ease.OutSine);
		t6 = ReadyCamera.transform.DORotate (new Vector3 (readycamRot.x + 1f, readycamRot.y + 3.45f, readycamRot.z), 5f).SetEase (Ease.OutSine);
		yield return new WaitForSeconds (3f);

		StartCoroutine ("readyCamTween");

	}


    IEnumerator readyForStart(string mode)
    {


       yield return new WaitForSeconds(1.25f);
		StartCoroutine ("readyCamTween");

		if(PlayerPrefs.GetInt("isThisMissionMode") == 1){
			
		}else if(GameMode == "TimeAttack"){
			if (PlayerPrefs.GetInt ("TimeAttackFirstOpen") == 0) {
				startInfoModes [4].SetActive (true);
				startInfoModes [5].SetActive (true);
				PlayerPrefs.SetInt ("TimeAttackFirstOpen", 1);
				loadingFadeOut ();
			} else {
				StartCoroutine ("readyForStart_Counter");
				loadingFadeOut ();
			}
		}else if(GameMode == "Arcade"){
		 	if(PlayerPrefs.GetInt("ArcadeFirstOpen") == 0){
				startInfoModes [4].SetActive (true);
				startInfoModes [6].SetActive (true);
				PlayerPrefs.SetInt ("ArcadeFirstOpen", 1);
				loadingFadeOut ();
		   	}else{
				StartCoroutine ("readyForStart_Counter");
				loadingFadeOut ();
		   	}
		}else if(GameMode == "DontMiss"){
			if(PlayerPrefs.GetInt("DontMissFirstOpen") == 0){
				startInfoModes [4].SetActive (true);
				startInfoModes [7].SetActive (true);
				PlayerPrefs.SetInt ("DontMissFirstOpen", 1);
				loadingFadeOut ();
			}else{
				StartCoroutine ("readyForStart_Counter");
				loadingFadeOut ();
			}
		}


    }

	public void loadingFadeOut(){
       	StartCoroutine("loadingFadeOutRoutin");
	}

	IEnumerator loadingFadeOutRoutin(){

       	loadingPanel[0].GetComponent<Image>().DOFade (0, 0.3f);
		loadingPanel[1].GetComponent<Text>().DOFade (0, 0.2f);
		loadingPanel[2].SetActive (true);
		StopCoroutine ("readyCamTween");

		yield return new WaitForSeconds (0.3f);
		loadingPanel[0].SetActive(false);

	}




	public void skipInfoWaitIntro(){
		StartCoroutine ("skipInfoWaitIntroRoutin");
	}

	IEnumerator skipInfoWaitIntroRoutin(){
		
		StartCoroutine ("alkissesiiptal");

		loadingPanel[2].SetActive (false);

		startInfoModes[4].SetActive(false);
		startInfoModes[5].SetActive(false);
		startInfoModes[6].SetActive(false);
		startInfoModes[7].SetActive(false);
		startSoccerPlayer.SetActive(false);



		StopCoroutine ("readyForStart_Counter");
       	t1.Kill ();
		t2.Kill ();
		t3.Kill ();
		t4.Kill ();
		t5.Kill ();
		t6.Kill ();
		startInfoModes [0].SetActive (false);
		startInfoModes [1].SetActive (false);
		startInfoModes [2].SetActive (false);
		startInfoModes [3].SetActive (false);

		topDirekDuduk.PlayOneShot (hakemdudukBaslangic);


		shoot._enableTouch = true;

		if (GameMode == "TimeAttack") {
			myPointGlobal_ = 0;

			targetZone.gameObject.SetActive(true);
			maskingArea.gameObject.SetActive(true);
			targetZoneVerificator.gameObject.SetActive(true);

			StartCoroutine("myMultiplierProgress");
			StartCoroutine ("myTimeAttackTimer");
		}
		if(GameMode == "Arcade"){
			myPointGlobal_ = 0;
			myCurrentBallCount = 10;

			leftBallCountTextObj.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			StartCoroutine("myMultiplierProgress");
		}
		if(GameMode == "DontMiss"){
			myPointGlobal_ = 0;
			myCurrentBallCount = 1;


			leftBallCountTextObjDontMiss.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			StartCoroutine("myMultiplierProgress");
		}

		camRes ();
		StartCoroutine (waitAnimBeforeShoot());


		yield return new WaitForEndOfFrame();
		ReadyCamera.SetActive(false);
		MainCamera.GetComponent<Camera>().enabled = true;

		inGameTextsMain.gameObject.SetActive (true);


		if (GameMode == "TimeAttack") {
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			timeAttackUI.gameObject.SetActive(true);


		} else if (GameMode == "Arcade") {
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			arcadeUI.gameObject.SetActive(true);


		}else if(GameMode == "DontMiss"){
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			dontmissUI.gameObject.SetActive(true);
		}


		StartCoroutine("ambiyansBasla");


	}



    IEnumerator readyForStart_Counter()
    {
		
		startInfoModes[0].transform.DOScale(1f , 0.5f);
		GetComponent<AudioSource>().PlayOneShot (startBeepSingle);
		yield return new WaitForSeconds(1f);
		startInfoModes[0].transform.DOScale(0f , 0.5f);
		yield return new WaitForSeconds(0.5f);

		startInfoModes[1].transform.DOScale(1f , 0.5f);
		GetComponent<AudioSource>().PlayOneShot (startBeepSingle);
		yield return new WaitForSeconds(1f);
		startInfoModes[1].transform.DOScale(0f , 0.5f);
		yield return new WaitForSeconds(0.5f);

		startInfoModes[2].transform.DOScale(1f , 0.5f);
		GetComponent<AudioSource>().PlayOneShot (startBeepSingle);
		yield return new WaitForSeconds(1f);
		startInfoModes[2].transform.DOScale(0f , 0.5f);
		yield return new WaitForSeconds(0.5f);

		startInfoModes[3].transform.DOScale(1f , 0.5f);
		GetComponent<AudioSource>().PlayOneShot (startBeepSingle);

		loadingPanel[2].SetActive (false);

		ReadyCamera.SetActive(false);
		MainCamera.GetComponent<Camera>().enabled = true;

		if (GameMode == "TimeAttack") {
			myPointGlobal_ = 0;

			targetZone.gameObject.SetActive(true);
			maskingArea.gameObject.SetActive(true);
			targetZoneVerificator.gameObject.SetActive(true);

			StartCoroutine("myMultiplierProgress");
			StartCoroutine ("myTimeAttackTimer");
		}
		if(GameMode == "Arcade"){
			myPointGlobal_ = 0;

			StartCoroutine("myMultiplierProgress");
		}
		if(GameMode == "DontMiss"){
			myPointGlobal_ = 0;

			StartCoroutine("myMultiplierProgress");
		}



		MainCamera.transform.position = new Vector3 (camPoints[0].transform.position.x , 6.3f , camPoints[0].transform.position.z);
		MainCamera.transform.LookAt (camResPos.transform.position);
		MainCamera.transform.eulerAngles = new Vector3 (2f, MainCamera.transform.eulerAngles.y, 0f);

		t1 = MainCamera.transform.DOMove (new Vector3 (camPoints[0].transform.position.x , 1.3f , camPoints[0].transform.position.z), 2f).SetEase(Ease.OutBack);
       	yield return new WaitForSeconds(2f);

		startInfoModes[3].transform.DOScale(0f , 0.5f);


		topDirekDuduk.PlayOneShot (hakemdudukBaslangic);


		shoot._enableTouch = true;
		// already started at GO: stopped so that only one of each runs
		StopCoroutine("myMultiplierProgress");
		StopCoroutine ("myTimeAttackTimer");

		if (GameMode == "TimeAttack") {
			myPointGlobal_ = 0;

			targetZone.gameObject.SetActive(true);
			maskingArea.gameObject.SetActive(true);
			targetZoneVerificator.gameObject.SetActive(true);

			StartCoroutine("myMultiplierProgress");
			StartCoroutine ("myTimeAttackTimer");
		}
		if(GameMode == "Arcade"){
			myPointGlobal_ = 0;
			myCurrentBallCount = 10;

			leftBallCountTextObj.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			StartCoroutine("myMultiplierProgress");
		}
		if(GameMode == "DontMiss"){
			myPointGlobal_ = 0;
			myCurrentBallCount = 1;

			leftBallCountTextObjDontMiss.gameObject.GetComponent<Text> ().text = myCurrentBallCount.ToString ();
			StartCoroutine("myMultiplierProgress");
		}
		StartCoroutine (waitAnimBeforeShoot());

		yield return new WaitForEndOfFrame();
		ReadyCamera.SetActive(false);
		MainCamera.GetComponent<Camera>().enabled = true;

		inGameTextsMain.gameObject.SetActive (true);

		if (GameMode == "TimeAttack") {
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			timeAttackUI.gameObject.SetActive(true);
		} else if (GameMode == "Arcade") {
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			arcadeUI.gameObject.SetActive(true);
		}
		else if(GameMode == "DontMiss"){
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			dontmissUI.gameObject.SetActive(true);
		}


		StartCoroutine("ambiyansBasla");


    }

    void camRes()
    {
        if (PlayerPrefs.GetInt("cameraMode") == 0)
        {
            MainCamera.transform.position = new Vector3(camPoints[0].transform.position.x, 1.3f, camPoints[0].transform.position.z);
            MainCamera.transform.LookAt(camResPos.transform.position);
            MainCamera.transform.eulerAngles = new Vector3(2f, MainCamera.transform.eulerAngles.y, 0f);

            if (MainCamera.transform.position.z <= -18f && MainCamera.transform.position.z > -20f)
            {
                MainCamera.gameObject.GetComponent<Camera>().fieldOfView = 44f;
            }
            else if (MainCamera.transform.position.z <= -20f && MainCamera.transform.position.z > -25f)
            {
                MainCamera.gameObject.GetComponent<Camera>().fieldOfView = 43f;
            }
            else if (MainCamera.transform.position.z <= -25f && MainCamera.transform.position.z > -30f)
            {
                MainCamera.gameObject.GetComponent<Camera>().fieldOfView = 35f;
            }
            else if (MainCamera.transform.position.z <= -30f && MainCamera.transform.position.z > -34f)
            {
                MainCamera.gameObject.GetComponent<Camera>().fieldOfView = 34f;
            }
            else if (MainCamera.transform.position.z <= -34f && MainCamera.transform.position.z > -38f)
            {
                MainCamera.gameObject.GetComponent<Camera>().fieldOfView = 32f;
            }
            else if (MainCamera.transform.position.z <= -38f && MainCamera.transform.position.z > -40f)
            {
                MainCamera.gameObject.GetComponent<Camera>().fieldOfView = 30f;
            }
        }
    }

    public IEnumerator waitAnimBeforeShootshootContiune()
    {
        freekickerAnimator.speed = 1f;
        yield return new WaitForSeconds(0.28f);
        freekickerAnimator.SetBool("readyToKick", false);
        freekickerAnimator.SetBool("readyToIdle", true);
        yield return new WaitForSeconds(0.25f);
        freekickerAnimator.SetBool("readyToIdle", false);
    }

    IEnumerator waitAnimBeforeShoot()
    {
        yield return new WaitForSeconds(0.15f);
        freekickerAnimator.SetBool("readyToKick", true);
        yield return new WaitForSeconds(freekickerAnimator.GetCurrentAnimatorClipInfo(0)[0].clip.length - 0.28f);
        freekickerAnimator.speed = 0f;
    }


	IEnumerator noTicketWhileGameEnd(){

		if (GameMode == "TimeAttack") {
			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			outOfTicketScreenUI.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.25f);
			outOfTicketScreenUI.gameObject.transform.DOScale (1, 0.3f);
			yield return new WaitForSeconds (0.05f);
			extraExtraUI.gameObject.SetActive (false);

		} else if(GameMode == "Arcade"){
			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			outOfTicketScreenUI.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.25f);
			outOfTicketScreenUI.gameObject.transform.DOScale (1, 0.3f);
			yield return new WaitForSeconds (0.05f);
			extraExtraUI.gameObject.SetActive (false);

		}else if(GameMode == "DontMiss"){
			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			outOfTicketScreenUI.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.25f);
			outOfTicketScreenUI.gameObject.transform.DOScale (1, 0.3f);
			yield return new WaitForSeconds (0.05f);
			extraExtraUI.gameObject.SetActive (false);
		}

	}


	IEnumerator buyTicketWhileGameEnd(){

		if(GameMode == "TimeAttack"){
			outOfTicketScreenUI.gameObject.transform.DOScale (0, 0.35f);
			buyTicketScreenUI.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.25f);
			buyTicketScreenUI.gameObject.transform.DOScale (1, 0.3f);
			yield return new WaitForSeconds (0.05f);
			outOfTicketScreenUI.gameObject.SetActive (false);
		}

	}


	IEnumerator contiuneGameAfterUsedTicket(){

		if (GameMode == "TimeAttack") {

			goNextTurnShoot = true;
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			timeAttackUI.gameObject.SetActive(true);
			timeLeftTextObj.gameObject.GetComponent<Text>().text = myCurrentTime.ToString();

			StartCoroutine("myMultiplierProgress");
			StartCoroutine ("myTimeAttackTimer");
			ExtraPanelsUI.gameObject.transform.DOScale (0, 0.2f);
			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			yield return new WaitForSeconds (0.35f);

			extraextraTimeBar.GetComponent<Image> ().fillAmount = 0f;
			ExtraPanelsUI.gameObject.SetActive(false);
			extraExtraUI.gameObject.SetActive(false);

		} else if (GameMode == "Arcade") {

			goNextTurnShoot = true;
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			arcadeUI.gameObject.SetActive(true);
			leftBallCountTextObjArcade.gameObject.GetComponent<Text>().text = myCurrentBallCount.ToString();
			arcadeFillBar.gameObject.GetComponent<Image> ().fillAmount = (myCurrentBallCount / 10f);


			StartCoroutine("myMultiplierProgress");
			ExtraPanelsUI.gameObject.transform.DOScale (0, 0.2f);
			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			yield return new WaitForSeconds (0.35f);

			extraextraTimeBar.GetComponent<Image> ().fillAmount = 0f;
			ExtraPanelsUI.gameObject.SetActive(false);
			extraExtraUI.gameObject.SetActive(false);


		}else if(GameMode == "DontMiss"){

			goNextTurnShoot = true;
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			dontmissUI.gameObject.SetActive(true);
			leftBallCountTextObjDontMiss.gameObject.GetComponent<Text>().text = myCurrentBallCount.ToString();

			StartCoroutine("myMultiplierProgress");
			ExtraPanelsUI.gameObject.transform.DOScale (0, 0.2f);
			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			yield return new WaitForSeconds (0.35f);

			extraextraTimeBar.GetComponent<Image> ().fillAmount = 0f;
			ExtraPanelsUI.gameObject.SetActive(false);
			extraExtraUI.gameObject.SetActive(false);
		}

	}


	public void turnMenuaftergame(){
	}

	public void restartMenuaftergame(){
	}

	IEnumerator endGameAfterAll(){

		if (GameMode == "TimeAttack") {
			goNextTurnShoot = false;
			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			timeAttackUI.gameObject.SetActive(false);
			timeLeftTextObj.gameObject.GetComponent<Text>().text = string.Empty;
			StopCoroutine("myMultiplierProgress");
			StopCoroutine ("myTimeAttackTimer");

			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			yield return new WaitForSeconds (0.15f);
			extraExtraUI.gameObject.SetActive (false);

			endGamePanelUI.SetActive (true);
			endGamePanelUI.gameObject.transform.DOScale (1f, 0.2f);
			endGameTexts [0].GetComponent<Text> ().text = GameMode;
			endGameTexts [1].GetComponent<Text> ().text = totalShootCount.ToString();
			endGameTexts [2].GetComponent<Text> ().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				endGameTexts [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {
				endGameTexts [3].gameObject.GetComponent<Text> ().text = Mathf.RoundToInt ((totalGoalCount * 100f / totalShootCount)).ToString ();
			}

			endGameTexts [4].GetComponent<Text> ().text = gklevel.ToString();

			endGameTexts [5].GetComponent<Text> ().text = totalcurrentGainedXP.ToString ();


		}else if(GameMode == "Arcade"){
			goNextTurnShoot = false;
			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			arcadeUI.gameObject.SetActive(false);
			leftBallCountTextObj.gameObject.GetComponent<Text>().text = string.Empty;
			StopCoroutine("myMultiplierProgress");


			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			yield return new WaitForSeconds (0.15f);
			extraExtraUI.gameObject.SetActive (false);

			endGamePanelUI.SetActive (true);
			endGamePanelUI.gameObject.transform.DOScale (1f, 0.2f);
			endGameTexts [0].GetComponent<Text> ().text = GameMode;
			endGameTexts [1].GetComponent<Text> ().text = totalShootCount.ToString();
			endGameTexts [2].GetComponent<Text> ().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				endGameTexts [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {
				endGameTexts [3].gameObject.GetComponent<Text> ().text = Mathf.RoundToInt ((totalGoalCount * 100f / totalShootCount)).ToString ();
			}


			endGameTexts [4].GetComponent<Text> ().text = gklevel.ToString();

			endGameTexts [5].GetComponent<Text> ().text = totalcurrentGainedXP.ToString ();

		}else if(GameMode == "DontMiss"){
			goNextTurnShoot = false;
			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			dontmissUI.gameObject.SetActive(false);
			leftBallCountTextObjDontMiss.gameObject.GetComponent<Text>().text = string.Empty;
			StopCoroutine("myMultiplierProgress");


			extraExtraUI.gameObject.transform.DOScale (0, 0.35f);
			yield return new WaitForSeconds (0.15f);
			extraExtraUI.gameObject.SetActive (false);

			endGamePanelUI.SetActive (true);
			endGamePanelUI.gameObject.transform.DOScale (1f, 0.2f);
			endGameTexts [0].GetComponent<Text> ().text = GameMode;
			endGameTexts [1].GetComponent<Text> ().text = totalShootCount.ToString();
			endGameTexts [2].GetComponent<Text> ().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				endGameTexts [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {
				endGameTexts [3].gameObject.GetComponent<Text> ().text = Mathf.RoundToInt ((totalGoalCount * 100f / totalShootCount)).ToString ();
			}

			endGameTexts [4].GetComponent<Text> ().text = gklevel.ToString();

			endGameTexts [5].GetComponent<Text> ().text = totalcurrentGainedXP.ToString ();
		}

	}




	public void extraTimeYES(){
		if(GameMode == "TimeAttack"){

			StopCoroutine("askExtraTimeforTimeAttack");
			if(PlayerPrefs.GetInt("ticketCount") > 0){
				PlayerPrefs.SetInt("ticketCount" , (PlayerPrefs.GetInt("ticketCount") - 1));
				myCurrentTime += 10f;
				StartCoroutine("contiuneGameAfterUsedTicket");

			}else if(PlayerPrefs.GetInt("ticketCount") == 0){
				StartCoroutine("noTicketWhileGameEnd");
				}

		}else if(GameMode == "Arcade"){

			StopCoroutine("askExtraBallforArcade");
			if(PlayerPrefs.GetInt("ticketCount") > 0){
				PlayerPrefs.SetInt("ticketCount" , (PlayerPrefs.GetInt("ticketCount") - 1));
				myCurrentBallCount ++;
				StartCoroutine("contiuneGameAfterUsedTicket");
			}
			else if(PlayerPrefs.GetInt("ticketCount") == 0){
				StartCoroutine("noTicketWhileGameEnd");
			}

		}else if(GameMode == "DontMiss"){

			StopCoroutine("askExtraBallforDontMiss");
			if(PlayerPrefs.GetInt("ticketCount") > 0){
				PlayerPrefs.SetInt("ticketCount" , (PlayerPrefs.GetInt("ticketCount") - 1));
				myCurrentBallCount ++;
				StartCoroutine("contiuneGameAfterUsedTicket");
			}
			else if(PlayerPrefs.GetInt("ticketCount") == 0){
				StartCoroutine("noTicketWhileGameEnd");
			}
		}
	}

	public void extraTimeExtrakNo(){

		ReadyCamera.SetActive(true);
		MainCamera.GetComponent<Camera>().enabled = false;
		startSoccerPlayer.SetActive(true);

		if (GameMode == "TimeAttack") {
			StartCoroutine("endGameAfterAll");
		}
		if(GameMode == "Arcade"){
			StartCoroutine("endGameAfterAll");
		}
		if(GameMode == "DontMiss"){
			StartCoroutine("endGameAfterAll");
		}

	}

	public void gotItForOutofTicket(){
		if (GameMode == "TimeAttack") {
			StartCoroutine ("buyTicketWhileGameEnd");
		} else if (GameMode == "Arcade") {
			StartCoroutine ("buyTicketWhileGameEnd");
		}else if(GameMode == "DontMiss"){
			StartCoroutine ("buyTicketWhileGameEnd");
		}
	}

	IEnumerator askExtraTimeforTimeAttack(){
		if (GameMode == "TimeAttack") {
			goNextTurnShoot = false;

			if (!shoot.isShootingNow) {
		
				StopCoroutine ("myMultiplierProgress");


				playerUIPanel.SetActive(false);
				goalKeeperUIPanel.SetActive(false);
				timeAttackUI.gameObject.SetActive(false);

				ticketMultiplier = 1;
				ticketText1.GetComponent<Text>().text = ticketMultiplier.ToString();
				ticketText2.GetComponent<Text>().text = ticketMultiplier.ToString();
				yield return new WaitForEndOfFrame();
				topDirekDuduk.PlayOneShot(hakemdudukBitis);
				ExtraPanelsUI.gameObject.SetActive(true);
				ExtraPanelsUI.gameObject.transform.DOScale (1f, 0.2f);


				extraExtraUI.gameObject.SetActive (true);
				extraExtraUI.gameObject.transform.DOScale (1f, 0.35f);
				yield return new WaitForSeconds (0.25f);

				extraextraTimeBar.GetComponent<Image> ().fillAmount = 0f;
				DOTween.To(() => extraextraTimeBar.GetComponent<Image>().fillAmount, x => extraextraTimeBar.GetComponent<Image>().fillAmount = x, 1f, 3f).SetEase(Ease.Linear);

				yield return new WaitForSeconds (3.2f);
				extraTimeExtrakNo ();

			} else if (shoot.isShootingNow) {
				yield return new WaitForEndOfFrame();
				StartCoroutine("askExtraTimeforTimeAttack");
			}
		}
	}

	IEnumerator askExtraBallforArcade(){

		if (GameMode == "Arcade") {
			goNextTurnShoot = false;

			if (!shoot.isShootingNow) {

				extraextrapanelheader.gameObject.GetComponent<Text>().text = "Extra Ball";
				timeLeftMidIconDesc.gameObject.GetComponent<Text>().text = "+1 BALL";

				StopCoroutine ("myMultiplierProgress");

				playerUIPanel.SetActive(false);
				goalKeeperUIPanel.SetActive(false);
				arcadeUI.gameObject.SetActive(false);

				ticketMultiplier = 1;
				ticketText1.GetComponent<Text>().text = ticketMultiplier.ToString();
				ticketText2.GetComponent<Text>().text = ticketMultiplier.ToString();
				yield return new WaitForEndOfFrame();
				topDirekDuduk.PlayOneShot(hakemdudukBitis);
				ExtraPanelsUI.gameObject.SetActive(true);
				ExtraPanelsUI.gameObject.transform.DOScale (1f, 0.2f);

				extraExtraUI.gameObject.SetActive (true);
				extraExtraUI.gameObject.transform.DOScale (1f, 0.35f);
				yield return new WaitForSeconds (0.25f);

				extraextraTimeBar.GetComponent<Image> ().fillAmount = 0f;
				DOTween.To(() => extraextraTimeBar.GetComponent<Image>().fillAmount, x => extraextraTimeBar.GetComponent<Image>().fillAmount = x, 1f, 3f).SetEase(Ease.Linear);

				yield return new WaitForSeconds (3.2f);

				extraTimeExtrakNo ();

			} else if (shoot.isShootingNow) {
				yield return new WaitForEndOfFrame();
				StartCoroutine("askExtraBallforArcade");
			}
		}
	}

	IEnumerator askExtraBallforDontMiss(){

		goNextTurnShoot = false;

		if (!shoot.isShootingNow) {

			extraextrapanelheader.gameObject.GetComponent<Text>().text = "Extra Ball";
			timeLeftMidIconDesc.gameObject.GetComponent<Text>().text = "+1 BALL";

			StopCoroutine ("myMultiplierProgress");

			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			dontmissUI.gameObject.SetActive(false);

			ticketMultiplier = 1;
			ticketText1.GetComponent<Text>().text = ticketMultiplier.ToString();
			ticketText2.GetComponent<Text>().text = ticketMultiplier.ToString();
			yield return new WaitForEndOfFrame();
			topDirekDuduk.PlayOneShot(hakemdudukBitis);
			ExtraPanelsUI.gameObject.SetActive(true);
			ExtraPanelsUI.gameObject.transform.DOScale (1f, 0.2f);

			extraExtraUI.gameObject.SetActive (true);
			extraExtraUI.gameObject.transform.DOScale (1f, 0.35f);
			yield return new WaitForSeconds (0.25f);

			extraextraTimeBar.GetComponent<Image> ().fillAmount = 0f;
			DOTween.To(() => extraextraTimeBar.GetComponent<Image>().fillAmount, x => extraextraTimeBar.GetComponent<Image>().fillAmount = x, 1f, 3f).SetEase(Ease.Linear);

			yield return new WaitForSeconds (3.2f);

			extraTimeExtrakNo ();

		} else if (shoot.isShootingNow) {
			yield return new WaitForEndOfFrame();
			StartCoroutine("askExtraBallforDontMiss");
		}

	}


	IEnumerator targetZoneRoam(){
		
		targetZone.gameObject.transform.DOMove(new Vector3(3.2f , 2.08f , 0.185f) , 2f).SetEase(Ease.Linear);
		yield return new WaitForSeconds (2f);
		targetZone.gameObject.transform.DOMove(new Vector3(-3.2f , 2.08f , 0.185f) , 4f).SetEase(Ease.Linear);
		yield return new WaitForSeconds (4f);
		targetZone.gameObject.transform.DOMove(new Vector3(-3.2f , 0f , 0.185f) , 2f).SetEase(Ease.Linear);
		yield return new WaitForSeconds (5f);
		targetZone.gameObject.transform.DOMove(new Vector3(-3.2f , 2.08f , 0.185f) , 2f).SetEase(Ease.Linear);
		yield return new WaitForSeconds (2f);
		targetZone.gameObject.transform.DOMove(new Vector3(3.2f , 2.08f , 0.185f) , 4f).SetEase(Ease.Linear);
		yield return new WaitForSeconds (4f);
		targetZone.gameObject.transform.DOMove(new Vector3(3.2f , 0f , 0.185f) , 2f).SetEase(Ease.Linear);
		yield return new WaitForSeconds (4f);
		StartCoroutine("targetZoneRoam");
	}


	public void TimeAttack_multiplierGolAtildi(float point){

		//PLayer
		float currentLeftGauge = playerMultiplierObj.GetComponent<Image> ().fillAmount;
		float totalGauge = currentLeftGauge + point;

		if (totalGauge >= 1) {
			playerMultiplierObj.GetComponent<Image> ().fillAmount = 0f;
			currentMultiplier ++;
			playerMultiplierTextObj.GetComponent<Text> ().text = "X" + currentMultiplier;
			playerMultiplierObj.GetComponent<Image> ().fillAmount = totalGauge - 1;
		} else {
			playerMultiplierObj.GetComponent<Image> ().fillAmount += point;
		}

		TimeAttack_PlayerRenkKontrol ();


	}

	public void TimeAttack_goalKeeperXPGain(float amount){


		float currentLeftGauge = gkMultipilerObj.GetComponent<Image> ().fillAmount;
		float totalGauge = currentLeftGauge + amount;

		if (totalGauge >= 1) {
			gkMultipilerObj.GetComponent<Image> ().fillAmount = 0;
			gklevel ++;
			gkMultipilerTextObj.GetComponent<Text> ().text = "" + gklevel;
			gk.KaleciRefleksArttir ();
			StartCoroutine (gkUpgradeTweener (inGameTexts [0].gameObject, 1.5f));
		} else {
			gkMultipilerObj.GetComponent<Image> ().fillAmount += amount;
		}

		TimeAttack_GKRenkKontrol ();



	}

	public void calculatePoints(int gainedPoint){
		 	
		if(GameMode == "Arcade"){
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}
		if(GameMode == "TimeAttack"){
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}
		if(GameMode == "DontMiss"){
			StartCoroutine (pointCalculatorRoutin (gainedPoint));
		}

	}

	IEnumerator pointCalculatorRoutin(int gainedPoint){

		playerUIScoreText[2].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(143.1f , -291.5f);
		inGameTextsText[2].text = string.Empty;
		inGameTextsText[2].text = "+" + gainedPoint.ToString();

       	playerUIScoreText[2].gameObject.transform.DOScale(1 , 0.1f);
		playerUIScoreText[2].gameObject.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (103.59f, -204f), 1f, true).SetEase (Ease.Linear);


		myPointGlobal_ += gainedPoint;
		inGameTextsText [0].gameObject.GetComponent<Text> ().text = myPointGlobal_.ToString("D6");

		yield return new WaitForSeconds(1f);

		playerUIScoreText[2].gameObject.transform.DOScale(0f , 0.6f);

	}


	IEnumerator gkUpgradeTweener(GameObject obj , float time){
		obj.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-793 , 0f);
		obj.gameObject.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (1.499983f, 0f), 0.75f, true).SetEase (Ease.OutBack);

		gk.s.PlayOneShot (gk.levelUpSound);
		yield return new WaitForSeconds (time);

		newGKForma.gameObject.GetComponent<Renderer>().materials[1].mainTexture = kaleciFormalar[(gklevel-1)];
		obj.gameObject.GetComponent<RectTransform>().DOAnchorPos (new Vector2 (793f, 0f), 0.75f, true).SetEase (Ease.InBack);

	}



	public void TimeAttack_multiplierSureVerildi(float time){

		if(myCurrentTime > 0f){

			myCurrentTime += time;

			timeLeftObj.GetComponent<Image> ().fillAmount = (60f - myCurrentTime)/ 60f;

			timeLeftTextObj.gameObject.GetComponent<Text>().text = myCurrentTime.ToString();
		}

	}

	public void TimeAttack_PlayerRenkKontrol(){
		if (currentMultiplier < 5) {
			playerMultiplierObj.GetComponent<Image> ().color = colorPlayer [(currentMultiplier - 1)];
		} else if (currentMultiplier >= 5) {
			playerMultiplierObj.GetComponent<Image> ().color = colorPlayer [4];
		}
	}

	public void TimeAttack_GKRenkKontrol(){
		if (gklevel < 5) {
			gkMultipilerObj.GetComponent<Image> ().color = colorGK [(gklevel - 1)];
		} else if (gklevel >= 5) {
			gkMultipilerObj.GetComponent<Image> ().color = colorGK [4];
		}
	}


	IEnumerator myTimeAttackTimer(){

		yield return new WaitForSeconds (1f);
		myCurrentTime--;
		timeLeftObj.GetComponent<Image>().fillAmount = (60f - myCurrentTime) / 60f;
		timeLeftTextObj.gameObject.GetComponent<Text>().text = myCurrentTime.ToString();
		if(myCurrentTime > 0f){
		StartCoroutine ("myTimeAttackTimer");
		}else
		{
			StartCoroutine ("askExtraTimeforTimeAttack");
		}
	}

	IEnumerator myMultiplierProgress(){

		yield return new WaitForSeconds (1.5f);

		if (currentMultiplier == 1) {
			playerMultiplierObj.GetComponent<Image> ().fillAmount -= 0.075f;
		} else if (currentMultiplier >= 2) {
			playerMultiplierObj.GetComponent<Image> ().fillAmount -= 0.075f;
			if (playerMultiplierObj.GetComponent<Image> ().fillAmount == 0) {
				currentMultiplier --;
				playerMultiplierTextObj.GetComponent<Text> ().text = "X" + currentMultiplier;
				playerMultiplierObj.GetComponent<Image> ().fillAmount = 1;
			}
		}

		TimeAttack_PlayerRenkKontrol ();
		StartCoroutine ("myMultiplierProgress");
	}



	public void ballres(){

	}

	public void jumpBall(){
		ball.GetComponent<Rigidbody> ().AddForce (new Vector3 (0, 800, 0));
		ball.GetComponent<Rigidbody> ().AddRelativeTorque (0, -50, 0);
	}

	public void PauseGame(){
		StartCoroutine (PauseGameContiune());
	}

	IEnumerator PauseGameContiune(){
		if (GameMode == "TimeAttack") {
			goNextTurnShoot = false;
			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			timeAttackUI.gameObject.SetActive(false);
			timeLeftTextObj.gameObject.GetComponent<Text>().text = string.Empty;
			StopCoroutine("myMultiplierProgress");
			StopCoroutine ("myTimeAttackTimer");

			pauseGamePanel[6].gameObject.SetActive (true);
			pauseGamePanel[6].gameObject.transform.DOScale (1f, 0.2f);


			pauseGamePanel[7].gameObject.SetActive (true);
			pauseGamePanel[7].gameObject.transform.DOScale (1f, 0.3f);
			pauseGamePanel [0].gameObject.GetComponent<Text> ().text = GameMode;
			pauseGamePanel [1].gameObject.GetComponent<Text> ().text = totalShootCount.ToString();
			pauseGamePanel [2].gameObject.GetComponent<Text> ().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = Mathf.RoundToInt ((totalGoalCount * 100f / totalShootCount)).ToString ();
			}

			pauseGamePanel [4].gameObject.GetComponent<Text> ().text = gklevel.ToString();

			pauseGamePanel [5].gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt("timeAttackHighScore").ToString();

			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0f;

		}else if(GameMode == "Arcade"){
			goNextTurnShoot = false;
			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			arcadeUI.gameObject.SetActive(false);
			StopCoroutine("myMultiplierProgress");

			pauseGamePanel[6].gameObject.SetActive (true);
			pauseGamePanel[6].gameObject.transform.DOScale (1f, 0.2f);

			pauseGamePanel[7].gameObject.SetActive (true);
			pauseGamePanel[7].gameObject.transform.DOScale (1f, 0.3f);

			pauseGamePanel [0].gameObject.GetComponent<Text> ().text = GameMode;
			pauseGamePanel [1].gameObject.GetComponent<Text> ().text = totalShootCount.ToString();
			pauseGamePanel [2].gameObject.GetComponent<Text> ().text = totalGoalCount.ToString();
			if (totalGoalCount == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = Mathf.RoundToInt ((totalGoalCount * 100f / totalShootCount)).ToString ();
			}

			pauseGamePanel [4].gameObject.GetComponent<Text> ().text = gklevel.ToString();
			pauseGamePanel [5].gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt("arcadeHighScore").ToString();


			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0f;


		}else if(GameMode == "DontMiss"){
			goNextTurnShoot = false;
			playerUIPanel.SetActive(false);
			goalKeeperUIPanel.SetActive(false);
			dontmissUI.gameObject.SetActive(false);
			StopCoroutine("myMultiplierProgress");

			pauseGamePanel[6].gameObject.SetActive (true);
			pauseGamePanel[6].gameObject.transform.DOScale (1f, 0.2f);


			pauseGamePanel[7].gameObject.SetActive (true);
			pauseGamePanel[7].gameObject.transform.DOScale (1f, 0.3f);

			pauseGamePanel [0].gameObject.GetComponent<Text> ().text = GameMode;
			pauseGamePanel [1].gameObject.GetComponent<Text> ().text = totalShootCount.ToString();
			pauseGamePanel [2].gameObject.GetComponent<Text> ().text = totalGoalCount.ToString();

			if (totalGoalCount == 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = "0";
			} else if (totalGoalCount > 0) {
				pauseGamePanel [3].gameObject.GetComponent<Text> ().text = Mathf.RoundToInt ((totalGoalCount * 100f / totalShootCount)).ToString ();
			}

			pauseGamePanel [4].gameObject.GetComponent<Text> ().text = gklevel.ToString();
			pauseGamePanel [5].gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt("dontmissHighScore").ToString();

			yield return new WaitForSeconds (0.3f);
			Time.timeScale = 0f;

		}
	}

	public void ContiuneGame(){
		StartCoroutine (ContiuneGameContiune());
	}

	IEnumerator ContiuneGameContiune(){

		if (GameMode == "TimeAttack") {
			Time.timeScale = 1f;
			pauseGamePanel[6].gameObject.transform.DOScale (0, 0.2f);
			pauseGamePanel[7].gameObject.transform.DOScale (0, 0.3f);
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel[6].gameObject.SetActive (false);
			pauseGamePanel[7].gameObject.SetActive (false);


			goNextTurnShoot = true;
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			timeAttackUI.gameObject.SetActive(true);
			timeLeftTextObj.gameObject.GetComponent<Text>().text = myCurrentTime.ToString();


			StartCoroutine("myMultiplierProgress");
			StartCoroutine ("myTimeAttackTimer");

		}else if(GameMode == "Arcade"){
			Time.timeScale = 1f;
			pauseGamePanel[6].gameObject.transform.DOScale (0, 0.2f);
			pauseGamePanel[7].gameObject.transform.DOScale (0, 0.3f);
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel[6].gameObject.SetActive (false);
			pauseGamePanel[7].gameObject.SetActive (false);


			goNextTurnShoot = true;
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			arcadeUI.gameObject.SetActive(true);

			StartCoroutine("myMultiplierProgress");

		}else if(GameMode == "DontMiss"){
			Time.timeScale = 1f;
			pauseGamePanel[6].gameObject.transform.DOScale (0, 0.2f);
			pauseGamePanel[7].gameObject.transform.DOScale (0, 0.3f);
			yield return new WaitForSeconds (0.3f);
			pauseGamePanel[6].gameObject.SetActive (false);
			pauseGamePanel[7].gameObject.SetActive (false);


			goNextTurnShoot = true;
			playerUIPanel.SetActive(true);
			goalKeeperUIPanel.SetActive(true);
			dontmissUI.gameObject.SetActive(true);
			StartCoroutine("myMultiplierProgress");
		}

	}

	 IEnumerator ballSpeed(){

		inGameTexts [3].GetComponent<Text>().text = ball.GetComponent<Rigidbody>().velocity.z.ToString();
		inGameTexts [4].GetComponent<Text>().text = ball.GetComponent<Rigidbody>().velocity.z.ToString();
		yield return new WaitForSeconds (0.1f);
		StartCoroutine (ballSpeed ());

	}

	void Update ()
	{

#if UNITY_EDITOR
		if (Input.GetKeyDown (KeyCode.KeypadPlus)) {
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.SetString ("GameMode", "DontMiss");
			Application.LoadLevel(2);
		}
		if (Input.GetKeyDown (KeyCode.KeypadMinus)) {
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.SetString ("GameMode", "Arcade");
			Application.LoadLevel(2);
		}
#endif


		if (Input.GetKeyDown (KeyCode.O)) {
			TimeAttack_goalKeeperXPGain (0.15f);
		}

		if (Input.GetKeyDown (KeyCode.P)) {
			PauseGame ();
		}
		if (Input.GetKeyDown (KeyCode.U)) {
			ContiuneGame ();
		}
		if (Input.GetKeyUp (KeyCode.P)) {
		}


#if UNITY_EDITOR
		if (Input.GetKeyDown (KeyCode.Y)) {
			PlayerPrefs.DeleteAll ();
		}
#endif

	}


}
