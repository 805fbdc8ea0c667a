/*
 * Runs the changing-room menu's DOTween animations and the kit selection flow. The intro
 * coroutines each wait their own delay, then fade and slide an image or text into place.
 * cameraPosSet flies the camera into its resting pose. Every tween handle is kept in a field so
 * stpanim can kill them all before changeForm or changeFormClose starts its coroutine. The kit
 * being browsed is kept in PlayerPrefs "Formalar2" and the equipped kit in "Formalar". formaSag
 * sets formSelectStatus and the panel text, and selectFormButton acts on that status to equip, buy
 * with gold or hand off to watchVideoButton.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using DG.Tweening;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.SocialPlatforms.GameCenter;
using System.Collections.Generic;

public partial class newui : MonoBehaviour
{
	/// <summary>
	/// Waits goalkeeperImageWaitTime_Start, then fades the goalkeeper image to full opacity while
	/// sliding it to its anchored target. multiLockedImage fades only to 0.4 alpha over the same
	/// duration. All four handles are stored so that stpanim can stop them if the form view opens
	/// mid-intro.
	/// </summary>
	IEnumerator goalkeeperAnim_ImageStart()
	{
		yield return new WaitForSeconds(goalkeeperImageWaitTime_Start);
		tfirst14 = goalkeeperImage.GetComponent<Image>().DOFade(1, goalkeeperImageAnimTime);
		tfirst15 = goalkeeperImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-0.3500061f, 0f), goalkeeperImageAnimTime);
		
		tfirst53 = multiLockedImage.GetComponent<Image>().DOFade(0.4f, goalkeeperImageAnimTime);
		tfirst54 = multiLockedImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-62, 50), goalkeeperImageAnimTime);
	}
	/// <summary>
	/// Uses the same delay-then-fade-and-slide pattern as the image coroutine but with its own wait
	/// time, so text and image can appear in either order depending on the configured delays.
	/// </summary>
	IEnumerator goalkeeperAnim_TextStart()
	{
		yield return new WaitForSeconds(goalkeeperTextWaitTime_Start);
		tfirst16 = goalkeeperText.GetComponent<Text>().DOFade(1, goalkeeperTextAnimTime);
		tfirst17 = goalkeeperText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-0.1500015f, -0.8199997f), goalkeeperTextAnimTime);
	}



	//arcade
	IEnumerator arcadeAnim_BgStart()
	{
		// Backgrounds are only faded, not moved. Each section's separate wait time sets where it
		// falls in the overall intro sequence.
		yield return new WaitForSeconds(arcadeBGWaitTime_Start);
		tfirst18 = arcadeBackground.GetComponent<Image>().DOFade(1, arcadeBGAnimTime);
	}
	IEnumerator arcadeAnim_ImageStart()
	{
		// DOAnchorPos tweens from the element's current anchored position to this target, so the
		// visible slide distance depends on where the element sits in the layout before the
		// coroutine runs.
		yield return new WaitForSeconds(arcadeImageWaitTime_Start);
		tfirst19 = arcadeImage.GetComponent<Image>().DOFade(1, arcadeImageAnimTime);
		tfirst20 = arcadeImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.4680023f, -0.8000031f), arcadeImageAnimTime);
	}
	IEnumerator arcadeAnim_TextStart()
	{
		yield return new WaitForSeconds(arcadeTextWaitTime_Start);
		tfirst21 = arcadeText.GetComponent<Text>().DOFade(1, arcadeTextAnimTime);
		tfirst22 = arcadeText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-0.2999954f, 0.2999954f), arcadeTextAnimTime);
	}


	//dontmiss
	IEnumerator dontmissAnim_BgStart()
	{
		// Uses the same background fade as the arcade section, stored in tfirst23 so that stpanim
		// can stop it.
		yield return new WaitForSeconds(dontmissBGWaitTime_Start);
		tfirst23 = dontmissBackground.GetComponent<Image>().DOFade(1, dontmissBGAnimTime);
	}
	IEnumerator dontmissAnim_ImageStart()
	{
		yield return new WaitForSeconds(dontmissImageWaitTime_Start);
		// Fades the image in and slides it to its target over dontmissImageAnimTime.
		tfirst24 = dontmissImage.GetComponent<Image>().DOFade(1, dontmissImageAnimTime);
		tfirst25 = dontmissImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.4000015f, -0.1999969f), dontmissImageAnimTime);
	}
	IEnumerator dontmissAnim_TextStart()
	{
		yield return new WaitForSeconds(dontmissTextWaitTime_Start);
		tfirst26 = dontmissText.GetComponent<Text>().DOFade(1, dontmissTextAnimTime);
		tfirst27 = dontmissText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-0.04999542f, -0.5999999f), dontmissTextAnimTime);
	}


	//practise
	IEnumerator practiseAnim_BgStart()
	{
		// Fades the practise background in after its own delay.
		yield return new WaitForSeconds(practiseBGWaitTime_Start);
		tfirst28 = practiseBackground.GetComponent<Image>().DOFade(1, practiseBGAnimTime);
	}
	IEnumerator practiseAnim_ImageStart()
	{
		yield return new WaitForSeconds(practiseImageWaitTime_Start);
		// Fades the image in and slides it to its target. Its handles tfirst29 and tfirst30 are
		// among those stpanim kills.
		tfirst29 = practiseImage.GetComponent<Image>().DOFade(1, practiseImageAnimTime);
		tfirst30 = practiseImage.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.2499895f, 0.03034687f), practiseImageAnimTime);
	}
	IEnumerator practiseAnim_TextStart()
	{
		yield return new WaitForSeconds(practiseTextWaitTime_Start);
		tfirst31 = practiseText.GetComponent<Text>().DOFade(1, practiseTextAnimTime);
		tfirst32 = practiseText.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0.5000031f, 0f), practiseTextAnimTime);
	}

	/// <summary>
	/// Snaps the camera to a fixed start pose, then starts two move/rotate pairs on the same
	/// transform at once. One pair is a quick 0.6 s OutQuad and the other a slower 3 s easeCam,
	/// both heading to the same position.
	/// </summary>
	IEnumerator cameraPosSet()
	{
		camera.transform.position = new Vector3(-147f, 37f, 192f);
		camera.transform.eulerAngles = new Vector3(1.2f, 138, 0);

		tfirst33 = camera.transform.DOMove(new Vector3(-155f, 37f, 167.73f), 0.6f).SetEase(Ease.OutQuad);
		tfirst34 = camera.transform.DORotate(new Vector3(1.2f, 167.6061f, 0f), 0.6f).SetEase(Ease.OutQuad);

		t1=camera.transform.DOMove(new Vector3(-155f, 37f, 167.73f), 3).SetEase(easeCam);
		t2=camera.transform.DORotate(new Vector3(1.2f, 170f, 0f), 3).SetEase(easeCam);

		// After 1.35 s, a 4 s rotation toward yaw 163 is started while the 3 s rotation toward yaw
		// 170 is still running. Yaw 163 and position (-155, 37, 167.73) form the same rest pose
		// that changeFormCloseRoutin returns the camera to.
		yield return new WaitForSeconds(1.35f);
		tfirst35 = camera.transform.DORotate(new Vector3(1.2f, 163f, 0f), 4).SetEase(easeCam);
	}

	public void stillUserNameEdit()
	{
	}
	/// <summary>
	/// Stops tween t3, saves the InputField text under "UserProfileName" and turns the 3D player
	/// model to a fixed yaw over 0.7 s.
	/// </summary>
	public void endUserNameEdit()
	{
		t3.Kill(false);
		PlayerPrefs.GetInt("isUserNameChoosen", 1);
		PlayerPrefs.SetString("UserProfileName",usernameReal.GetComponent<InputField>().text);

		t4 = soccerPlayer3DUI.transform.DORotate(new Vector3(0, 209.8341f, 0), 0.7f);
	}

	/// <summary>
	/// Kills each stored tween with complete set to false, so objects stop where they are instead
	/// of jumping to their end values. Run this before any new camera or fade tween on the same
	/// targets, so that old tweens do not keep pulling against the new ones.
	/// </summary>
	void stpanim()
	{
		t5.Kill(false);
		t6.Kill(false);
		t7.Kill(false);
		t8.Kill(false);
		t9.Kill(false);
		t10.Kill(false);
		t11.Kill(false);
		t12.Kill(false);
		t13.Kill(false);
		t14.Kill(false);
		t15.Kill(false);
		t16.Kill(false);

		tnear3.Kill(false);
		tnear4.Kill(false);
		tnear5.Kill(false);
		tnear6.Kill(false);

		tfirst1.Kill(false);
		tfirst2.Kill(false);
		tfirst3.Kill(false);
		tfirst4.Kill(false);
		tfirst5.Kill(false);
		tfirst6.Kill(false);
		tfirst7.Kill(false);
		tfirst8.Kill(false);
		tfirst9.Kill(false);
		tfirst10.Kill(false);
		tfirst11.Kill(false);
		tfirst12.Kill(false);
		tfirst13.Kill(false);
		tfirst14.Kill(false);
		tfirst15.Kill(false);
		tfirst16.Kill(false);
		tfirst17.Kill(false);
		tfirst18.Kill(false);
		tfirst19.Kill(false);
		tfirst20.Kill(false);
		tfirst21.Kill(false);
		tfirst22.Kill(false);
		tfirst23.Kill(false);
		tfirst24.Kill(false);
		tfirst25.Kill(false);
		tfirst26.Kill(false);
		tfirst27.Kill(false);
		tfirst28.Kill(false);
		tfirst29.Kill(false);
		tfirst30.Kill(false);
		tfirst31.Kill(false);
		tfirst32.Kill(false);
		tfirst33.Kill(false);
		tfirst34.Kill(false);
		tfirst35.Kill(false);
		tfirst36.Kill(false);
		tfirst37.Kill(false);
		tfirst38.Kill(false);
		tfirst39.Kill(false);
		tfirst40.Kill(false);
		tfirst41.Kill(false);
		tfirst42.Kill(false);
		tfirst43.Kill(false);
		tfirst44.Kill(false);
		tfirst45.Kill(false);
		tfirst46.Kill(false);
		tfirst47.Kill(false);
		tfirst48.Kill(false);
		tfirst49.Kill(false);
		tfirst50.Kill(false);
		tfirst51.Kill(false);
		tfirst52.Kill(false);
		tfirst53.Kill(false);
		tfirst54.Kill(false);

		t1.Kill(false);
		t2.Kill(false);
	}
	/// <summary>
	/// Teardown order matters here. Stopping changeFormCloseRoutin prevents its delayed
	/// SetActive(false) on nearShadows from hiding the shadows that changeFormRoutin is about to
	/// show. The string form of StopCoroutine only stops coroutines started by name, which is how
	/// this file starts them.
	/// </summary>
	public void changeForm()
	{
        blackfadeObj[2].SetActive(false);
		clickSoundPlay();
		stpanim();

		StopCoroutine("cameraPosSet");
		StopCoroutine("loadChangingRoom_");
		StopCoroutine("changeFormRoutin");
		StopCoroutine("changeFormCloseRoutin");

		StartCoroutine("changeFormRoutin");

	}

	/// <summary>
	/// Copies the equipped kit into "Formalar2" so browsing starts from it. The status is set to
	/// "free" to match the SELECT text shown below, since the equipped kit was equipped through
	/// selectFormButton.
	/// </summary>
	IEnumerator changeFormRoutin()
	{

		PlayerPrefs.SetInt("Formalar2", PlayerPrefs.GetInt("Formalar"));
		formSelectStatus = "free";

		// While this flag is true, formaCheckStatusAfterTransaction refreshes the preview and the
		// panel. Otherwise it does nothing.
		inFormChanging = true;
		t5=camera.transform.DOMove(new Vector3(-151.74f, 37.97f, 162.03f), 1).SetEase(easeCam);
		t6=camera.transform.DORotate(new Vector3(10.35328f, 172.3739f, 0f), 1).SetEase(easeCam);
		t7 = canvasLive.GetComponent<CanvasGroup>().DOFade(0.1f, 0.65f);

		nearShadows[0].SetActive(true);
		nearShadows[1].SetActive(true);
		t11 = nearShadows[0].GetComponent<Image>().DOFade(0.7f, 1);
		t12 = nearShadows[1].GetComponent<Image>().DOFade(0.7f, 1);

		changingactionbuttons[0].SetActive(false);
		changingactionbuttons[1].SetActive(false);
		changingactionbuttons[2].SetActive(true);

		formSecPanel[0].SetActive(true);
		formSecPanel[0].GetComponent<Image>().enabled = false;

		formSecPanel[1].GetComponent<Text>().text = "SELECT";
		formSecPanel[2].SetActive(false);
		formSecPanel[3].SetActive(false);

		// The select buttons appear only after the 1 s camera move and shadow fade have run.
		yield return new WaitForSeconds(1f);

		selectButtons[0].SetActive(true);
		selectButtons[1].SetActive(true);
		selectButtons[4].SetActive(true);
		selectButtons[5].SetActive(true);
	}

	/// <summary>
	/// Performs the same teardown as changeForm, without hiding the fade overlay, then starts the
	/// close coroutine.
	/// </summary>
	public void changeFormClose()
	{
		clickSoundPlay();
		stpanim();
		StopCoroutine("cameraPosSet");
		StopCoroutine("loadChangingRoom_");
		StopCoroutine("changeFormRoutin");
		StopCoroutine("changeFormCloseRoutin");
		StartCoroutine("changeFormCloseRoutin");
	}


	/// <summary>
	/// Chooses an action from the browsed kit's lock flag first, then from formSelectStatus. An
	/// unlocked kit is equipped and the view closed. A locked kit with status "free" does nothing.
	/// </summary>
	public void selectFormButton()
	{
		if(formalarLockStatus[PlayerPrefs.GetInt("Formalar2")]==false)
		{
			PlayerPrefs.SetInt("Formalar", PlayerPrefs.GetInt("Formalar2"));
			changeFormClose();
		}else if(formSelectStatus=="free")
		{
		
		}else if(formSelectStatus=="buywithgold")
		{
			print("buywithgold");
			goldTween.Kill(false);

						 // oldGoldValue holds the balance before the deduction, and goldTween
						 // counts it toward the new balance over 1.5 s. For example, with 500 gold
						 // and a price of 200, PlayerPrefs already holds 300 while the shown value
						 // animates from 500 to 300.
						 oldGoldValue = PlayerPrefs.GetInt("currentGold_");
			PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - formaFiyatListesiGoldint[PlayerPrefs.GetInt("Formalar2")]);
			goldTween = DOTween.To(() => oldGoldValue, x => oldGoldValue = x, PlayerPrefs.GetInt("currentGold_"), 1.5f);
			
			// These run while the kit is still flagged locked, so the panel is re-evaluated
			// against the reduced balance. changeFormClose below then hides the panel.
			formaCheckStatusAfterTransaction();
			ballCheckStatusAfterTransaction();

			// Maps kit indices 0 to 19 to the keys "formalarLockStatus0" to
			// "formalarLockStatus19", writing 0 to unlock and clearing the matching array entry.
			// An index outside 0 to 19 matches no branch.
			if(PlayerPrefs.GetInt("Formalar2")==0)
			{
				PlayerPrefs.SetInt("formalarLockStatus0", 0);
				formalarLockStatus[0] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==1)
			{
				PlayerPrefs.SetInt("formalarLockStatus1", 0);
				formalarLockStatus[1] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==2)
			{
				PlayerPrefs.SetInt("formalarLockStatus2", 0);
				formalarLockStatus[2] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==3)
			{
				PlayerPrefs.SetInt("formalarLockStatus3", 0);
				formalarLockStatus[3] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==4)
			{
				PlayerPrefs.SetInt("formalarLockStatus4", 0);
				formalarLockStatus[4] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==5)
			{
				PlayerPrefs.SetInt("formalarLockStatus5", 0);
				formalarLockStatus[5] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==6)
			{
				PlayerPrefs.SetInt("formalarLockStatus6", 0);
				formalarLockStatus[6] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==7)
			{
				PlayerPrefs.SetInt("formalarLockStatus7", 0);
				formalarLockStatus[7] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==8)
			{
				PlayerPrefs.SetInt("formalarLockStatus8", 0);
				formalarLockStatus[8] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==9)
			{
				PlayerPrefs.SetInt("formalarLockStatus9", 0);
				formalarLockStatus[9] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==10)
			{
				PlayerPrefs.SetInt("formalarLockStatus10", 0);
				formalarLockStatus[10] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==11)
			{
				PlayerPrefs.SetInt("formalarLockStatus11", 0);
				formalarLockStatus[11] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==12)
			{
				PlayerPrefs.SetInt("formalarLockStatus12", 0);
				formalarLockStatus[12] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==13)
			{
				PlayerPrefs.SetInt("formalarLockStatus13", 0);
				formalarLockStatus[13] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==14)
			{
				PlayerPrefs.SetInt("formalarLockStatus14", 0);
				formalarLockStatus[14] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==15)
			{
				PlayerPrefs.SetInt("formalarLockStatus15", 0);
				formalarLockStatus[15] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==16)
			{
				PlayerPrefs.SetInt("formalarLockStatus16", 0);
				formalarLockStatus[16] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==17)
			{
				PlayerPrefs.SetInt("formalarLockStatus17", 0);
				formalarLockStatus[17] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==18)
			{
				PlayerPrefs.SetInt("formalarLockStatus18", 0);
				formalarLockStatus[18] = false;
			}else if(PlayerPrefs.GetInt("Formalar2")==19)
			{
				PlayerPrefs.SetInt("formalarLockStatus19", 0);
				formalarLockStatus[19] = false;
			}

			// Calls PlayOneShot 14 times in the same frame, which layers 14 overlapping copies of
			// the purchase sound.
			for(int a=0;a<14;a++)
			{
				clickSoundSource.PlayOneShot(buyItemSound);
			}
			// Looks up the player object by name on every purchase and fires its "succeedBuy"
			// animator trigger.
			GameObject.Find("Soccer_PlayerChangingRoom").GetComponent<Animator>().SetTrigger("succeedBuy");
			// The bought kit is equipped before closing, so changeFormCloseRoutin applies its
			// texture rather than the previous kit's.
			PlayerPrefs.SetInt("Formalar", PlayerPrefs.GetInt("Formalar2"));
			changeFormClose();
		}else if(formSelectStatus=="buywithmoney")
		{
			// Money purchases are not processed here; control passes to watchVideoButton.
			print("buywithmoney");
			watchVideoButton();
		}
	}

	/// <summary>
	/// Hides the panel and applies the equipped kit "Formalar". If the player browsed without
	/// selecting, this reverts the preview texture. It then returns the camera to the rest pose,
	/// restores the live canvas, fades the shadows for 1 s and deactivates them after the wait.
	/// </summary>
	IEnumerator changeFormCloseRoutin()
	{

		formSecPanel[0].SetActive(false);
		formSecPanel[0].GetComponent<Image>().enabled = false;

		formSecPanel[1].GetComponent<Text>().text = string.Empty;
		formSecPanel[2].SetActive(false);
		formSecPanel[3].SetActive(false);

				 soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar")];
		soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar")];

		inFormChanging = false;
		selectButtons[0].SetActive(false);
		selectButtons[1].SetActive(false);
		selectButtons[4].SetActive(false);
		selectButtons[5].SetActive(false);

		changingactionbuttons[0].SetActive(true);
		changingactionbuttons[1].SetActive(true);
		changingactionbuttons[2].SetActive(false);

		t8 = camera.transform.DOMove(new Vector3(-155f, 37f, 167.73f), 1).SetEase(easeCam);
		t9 = camera.transform.DORotate(new Vector3(1.2f, 163f, 0f), 1).SetEase(easeCam);
		t10 = canvasLive.GetComponent<CanvasGroup>().DOFade(1, 1);

		t13 = nearShadows[0].GetComponent<Image>().DOFade(0, 1);
		t14 = nearShadows[1].GetComponent<Image>().DOFade(0, 1);

		yield return new WaitForSeconds(1f);
		nearShadows[0].SetActive(false);
		nearShadows[1].SetActive(false);
	}

	/// <summary>
	/// Does nothing unless the form view is open. It mirrors formaSag's three panel states, with
	/// two differences: an unaffordable kit shows its money price instead of a red BUY, and an
	/// unlocked kit does not reset formSelectStatus.
	/// </summary>
	public void formaCheckStatusAfterTransaction()
	{
		if(inFormChanging==true)
		{
			soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar2")];
			soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar2")];

			if(formalarLockStatus[PlayerPrefs.GetInt("Formalar2")]==true)
			{
				// The kit is affordable when the balance equals or exceeds the price. For example,
				// 200 gold against a price of 200 gives BUY with gold.
				if(PlayerPrefs.GetInt("currentGold_") >= formaFiyatListesiGoldint[PlayerPrefs.GetInt("Formalar2")])
				{
					formSecPanel[0].SetActive(true);
					formSecPanel[0].GetComponent<Image>().enabled = true;

					formSecPanel[1].GetComponent<Text>().text = "BUY";
					formSelectStatus="buywithgold";
					formSecPanel[2].SetActive(true);
					formSecPanel[2].GetComponent<Text>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("Formalar2")];
					formSecPanel[3].SetActive(true);
				}else
				{
					formSecPanel[0].SetActive(true);
					formSecPanel[0].GetComponent<Image>().enabled = true;
					
					formSecPanel[1].GetComponent<Text>().text = formaFiyatListesiMoney[PlayerPrefs.GetInt("Formalar2")];
					formSelectStatus="buywithmoney";
					formSecPanel[2].SetActive(true);
					formSecPanel[2].GetComponent<Text>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("Formalar2")];
					formSecPanel[3].SetActive(true);
				}
			}else
			{
				formSecPanel[0].SetActive(true);
				formSecPanel[0].GetComponent<Image>().enabled = false;

				formSecPanel[1].GetComponent<Text>().text = "SELECT";
				formSecPanel[2].SetActive(false);
				formSecPanel[3].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Advances the browsed kit and wraps at the end. With 20 textures, index 19 goes to 0 and any
	/// other index goes up by one. formalarLockStatus and the price arrays are read with the same
	/// index, so each must have at least as many entries as formalar.
	/// </summary>
	public void formaSag()
	{
		clickSoundPlay();
		if(PlayerPrefs.GetInt("Formalar2")==formalar.Length-1)
		{
			PlayerPrefs.SetInt("Formalar2", 0);
		}else
		{
			PlayerPrefs.SetInt("Formalar2", PlayerPrefs.GetInt("Formalar2")+1);
		}
		
		// Applies the preview texture to both the scene player and the 3D UI model, so both show
		// the browsed kit before it is bought or selected.
		soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar2")];
		soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar2")];

		// For a locked kit, enough gold sets status "buywithgold". Otherwise the BUY label turns
		// red and the status is "buywithmoney". The gold price is shown either way.
		if(formalarLockStatus[PlayerPrefs.GetInt("Formalar2")]==true)
		{
			if(PlayerPrefs.GetInt("currentGold_") >= formaFiyatListesiGoldint[PlayerPrefs.GetInt("Formalar2")])
			{

				formSecPanel[0].SetActive(true);
				formSecPanel[0].GetComponent<Image>().enabled = true;

				formSecPanel[1].GetComponent<Text>().text = "BUY";
				formSelectStatus="buywithgold";
				formSecPanel[2].SetActive(true);
				formSecPanel[2].GetComponent<Text>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("Formalar2")];
				formSecPanel[3].SetActive(true);
			}else
			{
						formSecPanel[0].SetActive(true);
					formSecPanel[0].GetComponent<Image>().enabled = true;

				formSecPanel[1].GetComponent<Text>().text = ("<color=#ff0000>"+"BUY"+"</color>");
				formSelectStatus="buywithmoney";
				formSecPanel[2].SetActive(true);
				formSecPanel[2].GetComponent<Text>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("Formalar2")];
				formSecPanel[3].SetActive(true);
			}
		}else
		{
			// An unlocked kit resets the status to "free" and shows SELECT without the price
			// fields.
			formSelectStatus="free";
			formSecPanel[0].SetActive(true);
			formSecPanel[0].GetComponent<Image>().enabled = false;

			formSecPanel[1].GetComponent<Text>().text = "SELECT";
			formSecPanel[2].SetActive(false);
			formSecPanel[3].SetActive(false);
		}
	}
}
