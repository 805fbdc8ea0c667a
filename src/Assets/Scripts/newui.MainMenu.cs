/*
 * Runs the main menu's settings and mode-select screen: cycling the saved language, and moving
 * back and forth between the first menu and the changing room. Each transition is a coroutine
 * started by string name that first kills every stored tween (tfirst1 to tfirst50, t1, t2) and
 * stops the other transition and entrance coroutines, so nothing still in progress fights the new
 * state. loadChangingRoom_ fades through black overlays, swaps canvas for canvas2, moves the
 * camera and saves the chosen GameMode. resetTurnMenuRoutin undoes that and replays staggered
 * entrance animations whose tweens go back into the tfirst fields. The inFirstMenu and
 * inChangingRoom flags record which side is showing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Diagnostics;
using DG.Tweening;
using Stopwatch = System.Diagnostics.Stopwatch;

public partial class newui : MonoBehaviour
{
	/// <summary>
	/// Steps the language index stored under "languageStatus_" forward through 0..8, wrapping from
	/// 8 to 0, and updates the label in settingsTexts[0]. A value outside 0..8 matches no branch,
	/// so only the click sound plays.
	/// </summary>
	public void languageToggleRight()
	{
		clickSoundPlay();

		// Each condition reads the pref again, so the chain must stay else-if: with separate ifs,
		// the value just written would match the next test and one click would walk through every
		// language back to the start.
		if (PlayerPrefs.GetInt("languageStatus_") == 0)
		{
			settingsTexts[0].GetComponent<Text>().text = "PORTUGUES";
			PlayerPrefs.SetInt("languageStatus_", 1);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 1)
		{
			settingsTexts[0].GetComponent<Text>().text = "ESPANOL";
			PlayerPrefs.SetInt("languageStatus_", 2);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 2)
		{
			settingsTexts[0].GetComponent<Text>().text = "DEUTSCH";
			PlayerPrefs.SetInt("languageStatus_", 3);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 3)
		{
			settingsTexts[0].GetComponent<Text>().text = "TÜRKÇE";
			PlayerPrefs.SetInt("languageStatus_", 4);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 4)
		{
			settingsTexts[0].GetComponent<Text>().text = "FRANÇAIS";
			PlayerPrefs.SetInt("languageStatus_", 5);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 5)
		{
			settingsTexts[0].GetComponent<Text>().text = "DUTCH";
			PlayerPrefs.SetInt("languageStatus_", 6);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 6)
		{
			settingsTexts[0].GetComponent<Text>().text = "РУССКИЙ";
			PlayerPrefs.SetInt("languageStatus_", 7);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 7)
		{
			settingsTexts[0].GetComponent<Text>().text = "JAPANASE";
			PlayerPrefs.SetInt("languageStatus_", 8);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 8)
		{
			// Wraps around: from 8 (JAPANASE) the next step is 0 (ENGLISH).
			settingsTexts[0].GetComponent<Text>().text = "ENGLISH";
			PlayerPrefs.SetInt("languageStatus_", 0);
		}
	}

	/// <summary>
	/// Mirror of languageToggleRight, stepping backwards with the same labels; from 0 it wraps to
	/// 8. For example, 3 (DEUTSCH) becomes 2 (ESPANOL).
	/// </summary>
	public void languageToggleLeft()
	{
		clickSoundPlay();

		// A missing key reads as 0, so the first left press on a fresh install shows JAPANASE.
		if (PlayerPrefs.GetInt("languageStatus_") == 0)
		{
			settingsTexts[0].GetComponent<Text>().text = "JAPANASE";
			PlayerPrefs.SetInt("languageStatus_", 8);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 8)
		{
			settingsTexts[0].GetComponent<Text>().text = "РУССКИЙ";
			PlayerPrefs.SetInt("languageStatus_", 7);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 7)
		{
			settingsTexts[0].GetComponent<Text>().text = "DUTCH";
			PlayerPrefs.SetInt("languageStatus_", 6);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 6)
		{
			settingsTexts[0].GetComponent<Text>().text = "FRANÇAIS";
			PlayerPrefs.SetInt("languageStatus_", 5);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 5)
		{
			settingsTexts[0].GetComponent<Text>().text = "TÜRKÇE";
			PlayerPrefs.SetInt("languageStatus_", 4);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 4)
		{
			settingsTexts[0].GetComponent<Text>().text = "DEUTSCH";
			PlayerPrefs.SetInt("languageStatus_", 3);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 3)
		{
			settingsTexts[0].GetComponent<Text>().text = "ESPANOL";
			PlayerPrefs.SetInt("languageStatus_", 2);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 2)
		{
			settingsTexts[0].GetComponent<Text>().text = "PORTUGUES";
			PlayerPrefs.SetInt("languageStatus_", 1);
		}

		else if (PlayerPrefs.GetInt("languageStatus_") == 1)
		{
			settingsTexts[0].GetComponent<Text>().text = "ENGLISH";
			PlayerPrefs.SetInt("languageStatus_", 0);
		}
	}

	public void RESETGAME()
	{
		resetGameButton();
	}
	
	public void restorePurchases()
	{
	}

	/// <summary>
	/// Each mode button hands its mode string to the same changing-room transition; the string must
	/// equal one that loadChangingRoom_ compares against so its label gets set.
	/// </summary>
	public void timeAttackmodeStart ()
	{
		// StopCoroutine by name only stops coroutines started by name, which is why the start also
		// uses the string form; stopping first keeps a double tap from running two transitions at
		// once.
		StopCoroutine("loadChangingRoom_");
		StartCoroutine("loadChangingRoom_", "TimeAttack");
	}

	public void arcademodeStart ()
	{
		StopCoroutine("loadChangingRoom_");
		StartCoroutine("loadChangingRoom_", "Arcade");
	}

	public void multiplayermodeStart ()
	{
		StopCoroutine("loadChangingRoom_");
		StartCoroutine("loadChangingRoom_", "Multiplayer");
	}

	public void dontmissmodeStart ()
	{
		StopCoroutine("loadChangingRoom_");
		StartCoroutine("loadChangingRoom_", "DontMiss");
	}

	public void crossbarModeStart ()
	{
		StopCoroutine("loadChangingRoom_");
		StartCoroutine("loadChangingRoom_", "Crossbar");
	}

	public void miniGamemodeStart ()
	{
	}

	public void missionsmodeStart ()
	{
		missionsButton();
	}

	/// <summary>
	/// Moves the 3D player's x to the camera's horizontal bounds extent divided by 1.62, keeping y
	/// and z; an extent of 10 puts it at about 6.17.
	/// </summary>
	void calculate3DModelAnchor ()
	{
		soccerPlayer3DUI.transform.position = new Vector3(Camera.main.OrthographicBounds().extents.x / 1.62f, soccerPlayer3DUI.transform.position.y, soccerPlayer3DUI.transform.position.z);
	}
	
	/// <summary>
	/// Returns from the changing room to the first menu: it resets every menu element to its hidden
	/// start pose, cross-fades through black back to canvas, then restarts the entrance animations.
	/// </summary>
	IEnumerator resetTurnMenuRoutin ()
	{
		// The kills must come before the new tweens below are assigned, or the fresh audio and
		// fade tweens stored in tfirst40 to tfirst43 would be killed too.
		tfirst1.Kill();
		tfirst2.Kill();
		tfirst3.Kill();
		tfirst4.Kill();
		tfirst5.Kill();
		tfirst6.Kill();
		tfirst7.Kill();
		tfirst8.Kill();
		tfirst9.Kill();
		tfirst10.Kill();
		tfirst11.Kill();
		tfirst12.Kill();
		tfirst13.Kill();
		tfirst14.Kill();
		tfirst15.Kill();
		tfirst16.Kill();
		tfirst17.Kill();
		tfirst18.Kill();
		tfirst19.Kill();
		tfirst20.Kill();
		tfirst21.Kill();
		tfirst22.Kill();
		tfirst23.Kill();
		tfirst24.Kill();
		tfirst25.Kill();
		tfirst26.Kill();
		tfirst27.Kill();
		tfirst28.Kill();
		tfirst29.Kill();
		tfirst30.Kill();
		tfirst31.Kill();
		tfirst32.Kill();
		tfirst33.Kill();
		tfirst34.Kill();
		tfirst35.Kill();
		tfirst36.Kill();
		tfirst37.Kill();
		tfirst38.Kill();
		tfirst39.Kill();
		tfirst40.Kill();
		tfirst41.Kill();
		tfirst42.Kill();
		tfirst43.Kill();
		tfirst44.Kill();
		tfirst45.Kill();
		tfirst46.Kill();
		tfirst47.Kill();
		tfirst48.Kill();
		tfirst49.Kill();
		tfirst50.Kill();
		t1.Kill();        
		t2.Kill(); 
		
		// Cabin audio fades to silence over 2.5 s, and the menu music returns to full volume, but
		// only when musicStatus_ is 0.
		tfirst40 = cabinSource.DOFade(0f, 2.5f);
		
		if (PlayerPrefs.GetInt("musicStatus_") == 0)
		{
			tfirst41 = menuSoundSource.DOFade(1f, 2.5f);
		}
		
		// Stopping loadChangingRoom_ keeps a transition toward the changing room from finishing
		// after this reset has begun.
		StopCoroutine("cameraPosSet");
		StopCoroutine("loadChangingRoom_");
		
		// Zero-duration fades and moves snap each panel to transparent and offset to the left; the
		// entrance coroutines later tween the same elements back to alpha 1 at their resting
		// anchors, e.g. timeAttackImage from x -87.775 to 0.799997.
		timeAttackBackground.GetComponent<Image>().DOFade(0f, 0f);
		timeAttackImage.GetComponent<Image>().DOFade(0f, 0f);
		timeAttackImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-87.775f, -0.6999993f), 0f, true);
		
		timeAttackText.GetComponent<Text>().DOFade(0f, 0f);
		timeAttackText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-105.5608f, -0.7f), 0f, true);
		
		challengeBackground.GetComponent<Image>().DOFade(0f, 0f);
		challengeImage.GetComponent<Image>().DOFade(0f, 0f);
		
		challengeImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-212.5f, 0.2500015f), 0f, true);
		
		challengeText.GetComponent<Text>().DOFade(0f, 0f);
		challengeText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-101f, -0.1500015f), 0f, true);
		
		model3dBackground.GetComponent<Image>().DOFade(0f, 0f);
		
		goalkeeperBackground.GetComponent<Image>().DOFade(0f, 0f);
		
		bg_divider.GetComponent<Image>().DOFade(0f, 0f);
		
		goalkeeperImage.GetComponent<Image>().DOFade(0f, 0f);
		multiLockedImage.GetComponent<Image>().DOFade(0f, 0f);
		
		goalkeeperImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-160.55f, 0f), 0f, true);
		multiLockedImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-160.55f, 50f), 0f, true);
		
		goalkeeperText.GetComponent<Text>().DOFade(0f, 0f);
		goalkeeperText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-79.976f, -0.8199997f), 0f, true);
		
		arcadeBackground.GetComponent<Image>().DOFade(0f, 0f);
		arcadeImage.GetComponent<Image>().DOFade(0f, 0f);
		
		arcadeImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-140.945f, -0.8000031f), 0f, true);
		
		arcadeText.GetComponent<Text>().DOFade(0f, 0f);
		arcadeText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-96.1f, 0.2999954f), 0f, true);
		
		dontmissBackground.GetComponent<Image>().DOFade(0f, 0f);
		dontmissImage.GetComponent<Image>().DOFade(0f, 0f);
		
		dontmissImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-177.65f, -0.1999969f), 0f, true);
		
		dontmissText.GetComponent<Text>().DOFade(0f, 0f);
		dontmissText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-87.35f, -0.5999999f), 0f, true);
		
		practiseBackground.GetComponent<Image>().DOFade(0f, 0f);
		practiseImage.GetComponent<Image>().DOFade(0f, 0f);
		
		practiseImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-137.75f, 0.03034687f), 0f, true);
		
		practiseText.GetComponent<Text>().DOFade(0f, 0f);
		practiseText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-87.8f, 0f), 0f, true);
		
		// Pending entrance coroutines are stopped so a delay left over from an earlier run can't
		// fire mid-reset and show a panel early.
		StopCoroutine("timeAttackAnim_BgStart");
		StopCoroutine("timeAttackAnim_ImageStart");
		StopCoroutine("timeAttackAnim_TextStart");
		StopCoroutine("challengeAnim_BgStart");
		StopCoroutine("challengeAnim_ImageStart");
		StopCoroutine("challengeAnim_TextStart");
		StopCoroutine("model3DAnim_BgStart");
		
		StopCoroutine("goalkeeperAnim_BgStart");
		StopCoroutine("goalkeeperAnim_ImageStart");
		StopCoroutine("goalkeeperAnim_TextStart");
		
		StopCoroutine("arcadeAnim_BgStart");
		StopCoroutine("arcadeAnim_ImageStart");
		StopCoroutine("arcadeAnim_TextStart");
		
		StopCoroutine("dontmissAnim_BgStart");
		StopCoroutine("dontmissAnim_ImageStart");
		StopCoroutine("dontmissAnim_TextStart");
		
		StopCoroutine("practiseAnim_BgStart");
		StopCoroutine("practiseAnim_ImageStart");
		StopCoroutine("practiseAnim_TextStart");
		
		blackfadeObj[2].SetActive(true);
		
		// Covers the screen with overlay 2 for 0.3 s; the wait below matches that duration so the
		// swap happens fully hidden.
		tfirst42 = blackfadeObj[2].GetComponent<Image>().DOFade(1f, 0.3f);
		yield return new WaitForSeconds(0.3f);
		
		// The 3D camera used in the changing room is switched off once the screen is covered.
		mainCamera.GetComponent<Camera>().enabled = false;
		
		canvas.gameObject.SetActive(true);
		blackfadeObj[0].SetActive(true);
		
		// Waiting one frame lets the re-enabled canvas draw before overlay 0 starts fading away to
		// reveal it.
		yield return new WaitForEndOfFrame();
		
		tfirst43 = blackfadeObj[0].GetComponent<Image>().DOFade(0f, 0.3f);
		
		canvas2.gameObject.SetActive(false);
		yield return new WaitForSeconds(0.3f);
		
		
		
		// Overlay 0 is switched off only after its 0.3 s fade-out has had time to finish.
		blackfadeObj[0].SetActive(false);
		
		soccerPlayer3DUIFormModel.SetActive(true);
		
		// Each entrance coroutine waits its own configured delay, so the panels appear in a
		// stagger rather than all at once.
		StartCoroutine("timeAttackAnim_BgStart");
		StartCoroutine("timeAttackAnim_ImageStart");
		StartCoroutine("timeAttackAnim_TextStart");
		StartCoroutine("challengeAnim_BgStart");
		StartCoroutine("challengeAnim_ImageStart");
		StartCoroutine("challengeAnim_TextStart");
		StartCoroutine("model3DAnim_BgStart");
		
		StartCoroutine("goalkeeperAnim_BgStart");
		StartCoroutine("goalkeeperAnim_ImageStart");
		StartCoroutine("goalkeeperAnim_TextStart");
		
		StartCoroutine("arcadeAnim_BgStart");
		StartCoroutine("arcadeAnim_ImageStart");
		StartCoroutine("arcadeAnim_TextStart");
		
		StartCoroutine("dontmissAnim_BgStart");
		StartCoroutine("dontmissAnim_ImageStart");
		StartCoroutine("dontmissAnim_TextStart");
		
		StartCoroutine("practiseAnim_BgStart");
		StartCoroutine("practiseAnim_ImageStart");
		StartCoroutine("practiseAnim_TextStart");
		
		// The flags flip only at the end, after the menu is visible again.
		inChangingRoom = false;
		inFirstMenu = true;
	}
	
	/// <summary>
	/// Moves from the first menu to the changing room for the given mode: it sets the header
	/// labels, saves the mode, fades to black over the menu, swaps in canvas2 and the 3D camera,
	/// and then fades in.
	/// </summary>
	IEnumerator loadChangingRoom_ (string mode)
	{
		clickSoundPlay();
		
		// For example, a stored currentLevel of 3 shows "LEVEL 3"; a missing key shows "LEVEL 0".
		currentLevelText2.GetComponent<Text>().text = "LEVEL " + PlayerPrefs.GetInt("currentLevel").ToString();
		currentNick2.GetComponent<Text>().text = PlayerPrefs.GetString("UserProfileName");
		
		// A mode string that matches none of these leaves the previous label text but is still
		// saved as GameMode below.
		if (mode == "TimeAttack")
		{
			currentMode2.GetComponent<Text>().text = "Time Attack";
		}
		
		if (mode == "Arcade")
		{
			currentMode2.GetComponent<Text>().text = "Arcade";
		}
		
		if (mode == "DontMiss")
		{
			currentMode2.GetComponent<Text>().text = "Dont Miss";
		}
		
		if (mode == "Crossbar")
		{
			currentMode2.GetComponent<Text>().text = "Crossbar";
		}
		
		if (mode == "Multiplayer")
		{
			currentMode2.GetComponent<Text>().text = "Multiplayer";
		}
		
		// Killing everything here also cuts off entrance tweens that may still be running if a
		// mode is picked before the menu finishes animating in.
		tfirst1.Kill();
		tfirst2.Kill();
		tfirst3.Kill();
		tfirst4.Kill();
		tfirst5.Kill();
		tfirst6.Kill();
		tfirst7.Kill();
		tfirst8.Kill();
		tfirst9.Kill();
		tfirst10.Kill();
		tfirst11.Kill();
		tfirst12.Kill();
		tfirst13.Kill();
		tfirst14.Kill();
		tfirst15.Kill();
		tfirst16.Kill();
		tfirst17.Kill();
		tfirst18.Kill();
		tfirst19.Kill();
		tfirst20.Kill();
		tfirst21.Kill();
		tfirst22.Kill();
		tfirst23.Kill();
		tfirst24.Kill();
		tfirst25.Kill();
		tfirst26.Kill();
		tfirst27.Kill();
		tfirst28.Kill();
		tfirst29.Kill();
		tfirst30.Kill();
		tfirst31.Kill();
		tfirst32.Kill();
		tfirst33.Kill();
		tfirst34.Kill();
		tfirst35.Kill();
		tfirst36.Kill();
		tfirst37.Kill();
		tfirst38.Kill();
		tfirst39.Kill();
		tfirst40.Kill();
		tfirst41.Kill();
		tfirst42.Kill();
		tfirst43.Kill();
		tfirst44.Kill();
		tfirst45.Kill();
		tfirst46.Kill();
		tfirst47.Kill();
		tfirst48.Kill();
		tfirst49.Kill();
		tfirst50.Kill();
		t1.Kill();        
		t2.Kill();
		
		// Stops a return-to-menu transition still in progress so it can't re-enable the menu
		// canvas halfway through this one.
		StopCoroutine("resetTurnMenuRoutin");
		
		// Puts the camera at a fixed pose before cameraPosSet is restarted further down.
		camera.transform.position = new Vector3(-147f, 37f, 192f);
		camera.transform.eulerAngles = new Vector3 (1.2f, 138, 0);
		
		PlayerPrefs.SetString("GameMode", mode);
		
		inFirstMenu = false;
		inChangingRoom = true;
		
		// Overlay 0 is first snapped to transparent so that activating it doesn't flash black
		// before its 0.3 s fade-in.
		blackfadeObj[0].GetComponent<Image>().DOFade(0f, 0f);
		blackfadeObj[0].SetActive(true);
		
		tfirst37 = blackfadeObj[0].GetComponent<Image>().DOFade(1f, 0.3f);
		
		// The menu's 3D model is hidden while the screen goes dark.
		soccerPlayer3DUIFormModel.SetActive(false);
		
		yield return new WaitForSeconds(0.3f);
		
		blackfadeObj[2].SetActive(true);
		canvas2.gameObject.SetActive(true);
		
		// Lets canvas2 and overlay 2 render for a frame before overlay 2 starts its 0.8 s linear
		// fade-out and the menu canvas is switched off.
		yield return new WaitForEndOfFrame();
		
		tfirst39 = blackfadeObj[2].GetComponent<Image>().DOFade(0f, 0.8f).SetEase(Ease.Linear);
		blackfadeObj[0].SetActive(false);
		canvas.gameObject.SetActive(false);
		
		// With the effects or music setting at 0, cabin audio rises to 0.7 and menu music drops to
		// 0.2, both over 2.5 s.
		if (PlayerPrefs.GetInt("soundfxStatus_") == 0)
		{
			tfirst40 = cabinSource.DOFade(0.7f, 2.5f);
		}
		
		if (PlayerPrefs.GetInt("musicStatus_") == 0)
		{
			tfirst41 = menuSoundSource.DOFade(0.2f, 2.5f);
		}
		
		mainCamera.GetComponent<Camera>().enabled = true;
		t1.Kill();        
		t2.Kill(); 
		// Stopped before starting so only one cameraPosSet runs even when transitions come in
		// quick succession.
		StopCoroutine("cameraPosSet");
		StartCoroutine("cameraPosSet");
		
		// Matches the 0.8 s fade of overlay 2 so it is switched off only once it is fully clear.
		yield return new WaitForSeconds(0.8f);
		blackfadeObj[2].SetActive(false);
	}
	
	/// <summary>
	/// Polls the async load every 0.02 s and calls yuklendimiamkq once progress reaches 0.9, the
	/// value Unity's AsyncOperation stops at while scene activation is held back.
	/// </summary>
	IEnumerator waitForLoadRoutin()
	{
		yield return new WaitForSeconds(0.02f);
		
		// The check is an exact float match against 0.9, and a null async simply keeps the poll
		// going.
		if (async != null && async.progress == 0.9f)
		{
			yuklendimiamkq();
		}
		
		else
		{
			// Each retry starts a new coroutine instead of looping, so polling goes on until the
			// condition holds.
			StartCoroutine(waitForLoadRoutin());
		}
	}
	
	/// <summary>
	/// Each entrance coroutine waits its own delay, then tweens its element to full opacity,
	/// storing the tween in a tfirst field so the transitions can kill it.
	/// </summary>
	IEnumerator timeAttackAnim_BgStart ()
	{
		yield return new WaitForSeconds(timeAttackBGWaitTime_Start);
		tfirst1 = timeAttackBackground.GetComponent<Image>().DOFade(1f, timeAttackBGAnimTime);
	}
	
	IEnumerator timeAttackAnim_ImageStart ()
	{
		yield return new WaitForSeconds(timeAttackImageWaitTime_Start);
		tfirst2 = timeAttackImage.GetComponent<Image>().DOFade(1f, timeAttackImageAnimTime);
		// Slides the image from the offset set in resetTurnMenuRoutin to its resting anchor over
		// the same duration as its fade; snapping rounds the position to whole units.
		tfirst3 = timeAttackImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.799997f, -0.6999993f), timeAttackImageAnimTime, true);
	}
	
	IEnumerator timeAttackAnim_TextStart ()
	{
		yield return new WaitForSeconds(timeAttackTextWaitTime_Start);
		tfirst4 = timeAttackText.GetComponent<Text>().DOFade(1f, timeAttackTextAnimTime);
		tfirst5 = timeAttackText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.84585f, -0.7f), timeAttackTextAnimTime, true);
	}
	
	IEnumerator challengeAnim_BgStart ()
	{
		yield return new WaitForSeconds(challengeBGWaitTime_Start);
		tfirst6 = challengeBackground.GetComponent<Image>().DOFade(1f, challengeBGAnimTime);
	}
	
	IEnumerator challengeAnim_ImageStart ()
	{
		yield return new WaitForSeconds(challengeImageWaitTime_Start);
		tfirst7 = challengeImage.GetComponent<Image>().DOFade(1f, challengeImageAnimTime);
		tfirst8 = challengeImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-0.25f, 0.2500015f), challengeImageAnimTime, true);
	}
	
	IEnumerator challengeAnim_TextStart ()
	{
		yield return new WaitForSeconds(challengeTextWaitTime_Start);
		tfirst9 = challengeText.GetComponent<Text>().DOFade(1f, challengeTextAnimTime);
		tfirst10 = challengeText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.1999969f, -0.1500015f), challengeTextAnimTime, true);
	}
	
	IEnumerator model3DAnim_BgStart ()
	{
		yield return new WaitForSeconds(model3DBGWaitTime_Start);
		tfirst11 = model3dBackground.GetComponent<Image>().DOFade(1f, model3DBGAnimTime);
		
		// After the background fades in, its RectTransform is cached and backgroundAccelerate is
		// set, handing the background over to code elsewhere in the class.
		backgroundRectTransform = backgroundImage.GetComponent<RectTransform>();
		backgroundAccelerate = true;
	}

    IEnumerator goalkeeperAnim_BgStart()
    {
		yield return new WaitForSeconds(goalkeeperBGWaitTime_Start);
		tfirst12 = goalkeeperBackground.GetComponent<Image>().DOFade(1f, goalkeeperBGAnimTime);
		// The divider uses a fixed 1 s fade rather than a configured time, and its tween goes into
		// tfirst13 so the transitions can kill it too.
		tfirst13 = bg_divider.GetComponent<Image>().DOFade(1f, 1f);
	}
}
