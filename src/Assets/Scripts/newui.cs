/*
 * Runs a soccer game's menu screen: browsing outfits, skins and balls, buying locked balls with
 * gold, opening the disclaimer and watch-video panels, starting the intro animations, and
 * preparing ads and the next scene. Every selection is kept in PlayerPrefs. "Formalar2" and
 * "Skins" are written as soon as the player browses. Balls use two keys: "Toplar2" is the ball
 * being looked at and "Toplar" is the ball actually chosen; "Toplar" is copied into "Toplar2" on
 * entering the ball room and copied back only on select or purchase. Each browse step wraps its
 * index, repaints the preview models and sets a status string that the select button later reads.
 * The ball-room entry and exit stop every camera coroutine by name before starting their own, so
 * only one transition runs at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections; 
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Advertisements;



public partial class newui : MonoBehaviour { public void formaSol () { clickSoundPlay () ; if ( PlayerPrefs.GetInt ( "Formalar2" ) == 0 ) { PlayerPrefs.SetInt ( "Formalar2" , formalar.Length - 1 ) ; } else { PlayerPrefs.SetInt ( "Formalar2" , ( PlayerPrefs.GetInt ( "Formalar2" ) -1 )) ; } soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt ("Formalar2")] ; soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt ("Formalar2")] ; if ( formalarLockStatus [ PlayerPrefs.GetInt ("Formalar2") ] ) { if (PlayerPrefs.GetInt("currentGold_") >= formaFiyatListesiGoldint[PlayerPrefs.GetInt("Formalar2")]) { formSecPanel [0] . SetActive ( true ) ; formSecPanel [0] . GetComponent <Image>(). enabled = true ; formSecPanel [1] . GetComponent <Text>(). text = "BUY" ; formSelectStatus = "buywithgold" ; formSecPanel [2] . SetActive ( true ) ; formSecPanel [2] . GetComponent <Text>(). text = formaFiyatListesiGold[PlayerPrefs.GetInt("Formalar2")] ; formSecPanel [3] . SetActive ( true ) ; } else { formSecPanel [0] . SetActive ( true ) ; formSecPanel [0] . GetComponent <Image>(). enabled = true ; formSecPanel [1] . GetComponent <Text> () . text = "<color=#ff0000>BUY</color>" ; formSelectStatus = "buywithmoney" ; formSecPanel [2] . SetActive ( true ) ; formSecPanel [2] . GetComponent <Text>(). text = formaFiyatListesiGold[PlayerPrefs.GetInt("Formalar2")] ; formSecPanel [3] . SetActive ( true ) ; } } else { formSelectStatus = "free" ; formSecPanel [0] . SetActive ( true ) ; formSecPanel [0] . GetComponent <Image>(). enabled = false ; formSecPanel [1] . GetComponent <Text>(). text = "SELECT" ; formSecPanel [2] . SetActive ( false ) ; formSecPanel [3] . SetActive ( false ) ; } } public void skinSag () { clickSoundPlay () ;
		
		 // Steps the skin index forward with wrap-around. With four skins, index 3 becomes 0; any
		 // other index goes up by one. The result is written to PlayerPrefs at once and read back
		 // for every lookup below.
		 if ( PlayerPrefs.GetInt ("Skins") == Skins.Length - 1 ) { PlayerPrefs.SetInt ( "Skins" , 0 ) ; } else { PlayerPrefs.SetInt ( "Skins" , ( PlayerPrefs.GetInt ( "Skins" ) +1 )) ; }
		 
		 
		 // Puts the chosen skin texture into the second material slot of both player models and
		 // swaps the head sprite on both profile images. Skins and skinHeads are indexed by the
		 // same value, so skinHeads needs at least as many entries as Skins, in the same order.
		 soccerPlayer.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt ("Skins")] ; soccerPlayer3DUIFormModel.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt ("Skins")] ; profileImageSkinHeads[0]. GetComponent <Image>().sprite =skinHeads[PlayerPrefs.GetInt ("Skins")] ; profileImageSkinHeads[1]. GetComponent <Image>().sprite = skinHeads[PlayerPrefs.GetInt ("Skins")] ; }

		  /// <summary>
		  /// Mirror of skinSag. At index 0 it wraps to Skins.Length - 1; otherwise it steps back by
		  /// one.
		  /// </summary>
		  public void skinSol () { clickSoundPlay () ; if ( PlayerPrefs.GetInt ("Skins") == 0 ) { PlayerPrefs.SetInt ( "Skins" , Skins.Length - 1 ) ; } else { PlayerPrefs.SetInt ( "Skins" , ( PlayerPrefs.GetInt ( "Skins" ) -1 )) ; }
		  
		  
		  // Same repaint as skinSag, so both arrows leave the two models and both head images
		  // showing the same skin.
		  soccerPlayer.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt ("Skins")] ; soccerPlayer3DUIFormModel.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt ("Skins")] ; profileImageSkinHeads[0]. GetComponent <Image>().sprite =skinHeads[PlayerPrefs.GetInt ("Skins")] ; profileImageSkinHeads[1]. GetComponent <Image>().sprite = skinHeads[PlayerPrefs.GetInt ("Skins")] ; }
		   

		    /// <summary>
		    /// Opens the ball room. It first stops every coroutine that moves the camera, so a
		    /// half-finished entry, exit or changing-room load cannot tween the camera against this
		    /// one. Stopping by name works because each of them is started with its string name.
		    /// blackfadeObj[2] is hidden before the move begins.
		    /// </summary>
		    public void changeBall () { blackfadeObj[2].SetActive (false) ; clickSoundPlay () ; stpanim () ; StopCoroutine ("cameraPosSet") ; StopCoroutine ("loadChangingRoom_") ; StopCoroutine ("changeBallRoutin") ; StopCoroutine ("changeBallCloseRoutin") ; StartCoroutine ( "changeBallRoutin" ) ; } IEnumerator changeBallRoutin () {
		    
		    	// Browsing starts from the ball already chosen. Toplar2 is the browse cursor and
		    	// Toplar the committed choice, so leaving without selecting leaves Toplar
		    	// untouched.
		    	PlayerPrefs.SetInt ( "Toplar2" , PlayerPrefs.GetInt ( "Toplar" ) ) ;
		    
		    
		     // Tweens the camera to the ball view over one second with the inspector ease, dims
		     // the live canvas to 0.1 and fades two shadow overlays in to 0.7. The panel starts as
		     // SELECT with status free for the current ball. selectButtons 2 and 3 and the
		     // description appear only after the one-second wait, once the camera has arrived, so
		     // they cannot be pressed while it moves.
		     ballSelectStatus = "free" ; inBallChanging = true ; t5 = camera.transform.DOMove ( new Vector3 ( -144.65f , 29.59f , 154.75f ) , 1 , false ) . SetEase<Tweener> ( easeCam ) ; t6 = camera.transform.DORotate ( new Vector3 ( 1.19719f , 166.9227f , 0 ) , 1 , RotateMode.Fast ) . SetEase<Tweener> ( easeCam ) ; t7 = canvasLive . GetComponent <CanvasGroup>(). DOFade ( 0.1f , 0.65f)  ; nearShadows [2] . SetActive ( true ) ; nearShadows [3] . SetActive ( true ) ; tnear3 = nearShadows [2] . GetComponent<Image> (). DOFade ( 0.7f , 1 ) ; tnear4 = nearShadows [3] . GetComponent<Image> (). DOFade ( 0.7f , 1 ) ; changingactionbuttons [0].SetActive (false) ; changingactionbuttons [1].SetActive (false) ; changingactionbuttons [3].SetActive (true) ; ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = false ; ballSecPanel [1] . GetComponent <Text>(). text = "SELECT" ; ballSecPanel [2] . SetActive ( false ) ; ballSecPanel [3] . SetActive ( false ) ; yield return new WaitForSeconds ( 1 ) ; selectButtons[2].SetActive (true) ; selectButtons[3].SetActive (true) ; if (topOzelligiVarmi[PlayerPrefs.GetInt("Toplar2")]) {ballDescription[0].SetActive (true) ; ballDescription[1].GetComponent<Text>().text = ballDescriptions[PlayerPrefs.GetInt("Toplar2")] ;} else {ballDescription[0].SetActive (false) ; ballDescription[1].GetComponent<Text>().text = string.Empty ;}
		    }
		    
		    
		     /// <summary>
		     /// Leaves the ball room with the same stop-all-then-start pattern as changeBall, so a
		     /// close pressed during the entry animation cancels the entry routine before the exit
		     /// begins.
		     /// </summary>
		     public void changeBallClose () { clickSoundPlay () ; stpanim () ; StopCoroutine ("cameraPosSet") ; StopCoroutine ("loadChangingRoom_") ; StopCoroutine ("changeBallRoutin") ; StopCoroutine ("changeBallCloseRoutin") ; StartCoroutine ( "changeBallCloseRoutin" ) ; }
		     
		     
		     
		     
		     /// <summary>
		     /// selectBallButton commits an unlocked ball by copying Toplar2 into Toplar. For a
		     /// locked ball it follows ballSelectStatus: free does nothing, and buywithmoney opens
		     /// the watch-video panel. buywithgold kills goldTween, subtracts the int price from
		     /// currentGold_ and tweens oldGoldValue down over 1.5 s; for example, 500 gold and a
		     /// price of 200 counts 500 down to 300. It then clears the lock in memory and in the
		     /// key toplarLockStatus plus the index (only indices 0 to 19) and commits.
		     /// changeBallCloseRoutin shows the committed Toplar ball, not the browsed one.
		     /// </summary>
		     public void selectBallButton () { if (! toplarLockStatus [ PlayerPrefs.GetInt("Toplar2") ] ) { PlayerPrefs.SetInt ( "Toplar" , PlayerPrefs.GetInt ( "Toplar2" ) ) ; changeBallClose () ; } else { if (ballSelectStatus == "free") { } else if ( ballSelectStatus == "buywithgold" ) { MonoBehaviour.print ( "buywithgold" ) ; goldTween . Kill ()  ; oldGoldValue = PlayerPrefs . GetInt ( "currentGold_" ) ; PlayerPrefs . SetInt ( "currentGold_" , PlayerPrefs . GetInt ( "currentGold_" ) - ballFiyatListesiGoldint[PlayerPrefs.GetInt("Toplar2")]  ) ; goldTween = DOTween . To ( ()=> oldGoldValue , x => oldGoldValue = x , PlayerPrefs . GetInt("currentGold_") , 1.5f ) ; formaCheckStatusAfterTransaction () ; ballCheckStatusAfterTransaction () ; if ( PlayerPrefs . GetInt("Toplar2") == 0 ) { PlayerPrefs . SetInt ( "toplarLockStatus0" , 0 ) ;  toplarLockStatus [ 0 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 1 ) { PlayerPrefs . SetInt ( "toplarLockStatus1" , 0 ) ;  toplarLockStatus [ 1 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 2 ) { PlayerPrefs . SetInt ( "toplarLockStatus2" , 0 ) ;  toplarLockStatus [ 2 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 3 ) { PlayerPrefs . SetInt ( "toplarLockStatus3" , 0 ) ;  toplarLockStatus [ 3 ] = false ; }  else if ( PlayerPrefs . GetInt("Toplar2") == 4 ) { PlayerPrefs . SetInt ( "toplarLockStatus4" , 0 ) ;  toplarLockStatus [ 4 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 5 ) { PlayerPrefs . SetInt ( "toplarLockStatus5" , 0 ) ;  toplarLockStatus [ 5 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 6 ) { PlayerPrefs . SetInt ( "toplarLockStatus6" , 0 ) ;  toplarLockStatus [ 6 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 7 ) { PlayerPrefs . SetInt ( "toplarLockStatus7" , 0 ) ;  toplarLockStatus [ 7 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 8 ) { PlayerPrefs . SetInt ( "toplarLockStatus8" , 0 ) ;  toplarLockStatus [ 8 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 9 ) { PlayerPrefs . SetInt ( "toplarLockStatus9" , 0 ) ;  toplarLockStatus [ 9 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 10 ) { PlayerPrefs . SetInt ( "toplarLockStatus10" , 0 ) ;  toplarLockStatus [ 10 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 11 ) { PlayerPrefs . SetInt ( "toplarLockStatus11" , 0 ) ;  toplarLockStatus [ 11 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 12 ) { PlayerPrefs . SetInt ( "toplarLockStatus12" , 0 ) ;  toplarLockStatus [ 12 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 13 ) { PlayerPrefs . SetInt ( "toplarLockStatus13" , 0 ) ;  toplarLockStatus [ 13 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 14 ) { PlayerPrefs . SetInt ( "toplarLockStatus14" , 0 ) ;  toplarLockStatus [ 14 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 15 ) { PlayerPrefs . SetInt ( "toplarLockStatus15" , 0 ) ;  toplarLockStatus [ 15 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 16 ) { PlayerPrefs . SetInt ( "toplarLockStatus16" , 0 ) ;  toplarLockStatus [ 16 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 17 ) { PlayerPrefs . SetInt ( "toplarLockStatus17" , 0 ) ;  toplarLockStatus [ 17 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 18 ) { PlayerPrefs . SetInt ( "toplarLockStatus18" , 0 ) ;  toplarLockStatus [ 18 ] = false ; } else if ( PlayerPrefs . GetInt("Toplar2") == 19 ) { PlayerPrefs . SetInt ( "toplarLockStatus19" , 0 ) ;  toplarLockStatus [ 19 ] = false ; }  for ( int a = 0 ; a < 14 ; a++ ) { clickSoundSource . PlayOneShot ( buyItemSound ) ; } GameObject . Find ( "Soccer_PlayerChangingRoom" ) . GetComponent <Animator>(). SetTrigger ( "succeedBuy" ) ; PlayerPrefs . SetInt ( "Toplar" , PlayerPrefs . GetInt ( "Toplar2" ) ) ; changeBallClose () ; }  else if ( ballSelectStatus == "buywithmoney" ) { MonoBehaviour.print ( "buywithmoney" ) ; watchVideoButton () ; } } } IEnumerator changeBallCloseRoutin () { ballDescription[0].SetActive (false) ; ballDescription[1].GetComponent<Text>().text = string.Empty ; ballSecPanel [0] . SetActive ( false ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = false ; ballSecPanel [1] . GetComponent <Text>(). text = string.Empty ; ballSecPanel [2] . SetActive ( false ) ; ballSecPanel [3] . SetActive ( false ) ; if (ballTekRenkmi[PlayerPrefs.GetInt ("Toplar")]) { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 2 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 3 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [0].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar")] ; ballNani [2].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar")] ; } else { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 2 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 3 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [1].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar")] ; ballNani [3].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar")] ; } inBallChanging = false ; selectButtons[2].SetActive (false) ; selectButtons[3].SetActive (false) ; changingactionbuttons[0].SetActive (true) ; changingactionbuttons[1].SetActive (true) ; changingactionbuttons[3].SetActive (false) ; t8 = camera.transform.DOMove ( new Vector3 ( -155 , 37 , 167.73f ) , 1 , false ) . SetEase<Tweener> ( easeCam ) ; t9 = camera.transform.DORotate ( new Vector3 ( 1.2f , 163 , 0 ) , 1 , RotateMode.Fast ) . SetEase<Tweener> ( easeCam ) ; t10 = canvasLive . GetComponent <CanvasGroup>(). DOFade ( 1 , 1 ) ; tnear5 = nearShadows [2] . GetComponent<Image> (). DOFade ( 0 , 1 ) ; tnear6 = nearShadows [3] . GetComponent<Image> (). DOFade ( 0 , 1 ) ; yield return new WaitForSeconds ( 1 ) ; nearShadows [2] . SetActive ( false ) ; nearShadows [3] . SetActive ( false ) ; } public void ballCheckStatusAfterTransaction () { if ( inBallChanging ) { if (ballTekRenkmi [PlayerPrefs . GetInt("Toplar2")]) { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 2 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 3 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [0].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; ballNani [2].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; } else { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 2 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 3 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [1].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; ballNani [3].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; } if (topOzelligiVarmi[PlayerPrefs.GetInt("Toplar2")]) {ballDescription[0].SetActive (true) ; ballDescription[1].GetComponent<Text>().text = ballDescriptions[PlayerPrefs.GetInt("Toplar2")] ;} else {ballDescription[0].SetActive (false) ; ballDescription[1].GetComponent<Text>().text = string.Empty ;} if (toplarLockStatus [ PlayerPrefs.GetInt("Toplar2") ] ) { if (PlayerPrefs.GetInt("currentGold_") >= ballFiyatListesiGoldint[PlayerPrefs.GetInt("Toplar2")]) { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = true ; ballSecPanel [1] . GetComponent <Text>(). text = "BUY" ; ballSelectStatus = "buywithgold" ; ballSecPanel [2] . SetActive ( true ) ; ballSecPanel [2] . GetComponent <Text>(). text = topFiyatListesiGold[PlayerPrefs.GetInt("Toplar2")] ; ballSecPanel [3] . SetActive ( true ) ; } else { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = true ; ballSecPanel [1] . GetComponent <Text>(). text = topFiyatListesiMoney[PlayerPrefs.GetInt("Toplar2")] ; ballSelectStatus = "buywithmoney" ; ballSecPanel [2] . SetActive ( true ) ; ballSecPanel [2] . GetComponent <Text>(). text = topFiyatListesiGold[PlayerPrefs.GetInt("Toplar2")] ; ballSecPanel [3] . SetActive ( true ) ; } } else { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = false ; ballSecPanel [1] . GetComponent <Text>(). text = "SELECT" ; ballSecPanel [2] . SetActive ( false ) ; ballSecPanel [3] . SetActive ( false ) ; } } }
		     
		     /// <summary>
		     /// Advances the browsed ball with wrap-around (with 20 balls, index 19 goes to 0) and
		     /// previews it. ballTekRenkmi picks which of the first two ballNani meshes shows the
		     /// texture, and the other is hidden. A locked ball shows BUY when currentGold_ covers
		     /// its int price and a red BUY otherwise, with the gold price text in both cases. For
		     /// example, 150 gold against a price of 200 sets buywithmoney.
		     /// </summary>
		     public void ballSag () { clickSoundPlay () ; if ( PlayerPrefs.GetInt ("Toplar2") == toplar.Length - 1 ) { PlayerPrefs.SetInt ( "Toplar2" , 0 ) ; } else { PlayerPrefs.SetInt ( "Toplar2" , ( PlayerPrefs.GetInt ( "Toplar2" ) +1 )) ; } if (ballTekRenkmi [PlayerPrefs . GetInt("Toplar2")]) { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [0].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; } else { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [1].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; } if (topOzelligiVarmi[PlayerPrefs.GetInt("Toplar2")]) {ballDescription[0].SetActive (true) ; ballDescription[1].GetComponent<Text>().text = ballDescriptions[PlayerPrefs.GetInt("Toplar2")] ;} else {ballDescription[0].SetActive (false) ; ballDescription[1].GetComponent<Text>().text = string.Empty ;} if (toplarLockStatus [ PlayerPrefs.GetInt("Toplar2") ] ) { if (PlayerPrefs.GetInt("currentGold_") >= ballFiyatListesiGoldint[PlayerPrefs.GetInt("Toplar2")]) { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = true ; ballSecPanel [1] . GetComponent <Text>(). text = "BUY" ; ballSelectStatus = "buywithgold" ; ballSecPanel [2] . SetActive ( true ) ; ballSecPanel [2] . GetComponent <Text>(). text = topFiyatListesiGold[PlayerPrefs.GetInt("Toplar2")] ; ballSecPanel [3] . SetActive ( true ) ; } else { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = true ; ballSecPanel [1] . GetComponent <Text> () . text = "<color=#ff0000>BUY</color>" ; ballSelectStatus = "buywithmoney" ; ballSecPanel [2] . SetActive ( true ) ; ballSecPanel [2] . GetComponent <Text>(). text = topFiyatListesiGold[PlayerPrefs.GetInt("Toplar2")] ; ballSecPanel [3] . SetActive ( true ) ; } } else { ballSelectStatus = "free" ; ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = false ; ballSecPanel [1] . GetComponent <Text>(). text = "SELECT" ; ballSecPanel [2] . SetActive ( false ) ; ballSecPanel [3] . SetActive ( false ) ; } }
		      /// <summary>
		      /// Mirror of ballSag that steps backward; at index 0 it wraps to toplar.Length - 1.
		      /// ballTekRenkmi, topOzelligiVarmi, toplarLockStatus, ballDescriptions and the price
		      /// arrays are all indexed by the same value, so each needs at least toplar.Length
		      /// entries.
		      /// </summary>
		      public void ballSol () { clickSoundPlay () ; if ( PlayerPrefs.GetInt ("Toplar2") == 0 ) { PlayerPrefs.SetInt ( "Toplar2" , toplar.Length - 1 ) ; } else { PlayerPrefs.SetInt ( "Toplar2" , ( PlayerPrefs.GetInt ( "Toplar2" ) -1 )) ; } if (ballTekRenkmi [PlayerPrefs . GetInt("Toplar2")]) { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [0].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; } else { ballNani [ 0 ] . GetComponent <MeshRenderer> (). enabled = false ; ballNani [ 1 ] . GetComponent <MeshRenderer> (). enabled = true ; ballNani [1].GetComponent <Renderer>(). material.mainTexture = toplar[PlayerPrefs.GetInt ("Toplar2")] ; } if (topOzelligiVarmi[PlayerPrefs.GetInt("Toplar2")]) {ballDescription[0].SetActive (true) ; ballDescription[1].GetComponent<Text>().text = ballDescriptions[PlayerPrefs.GetInt("Toplar2")] ;} else {ballDescription[0].SetActive (false) ; ballDescription[1].GetComponent<Text>().text = string.Empty ;} if (toplarLockStatus [ PlayerPrefs.GetInt("Toplar2") ] ) { if (PlayerPrefs.GetInt("currentGold_") >= ballFiyatListesiGoldint[PlayerPrefs.GetInt("Toplar2")]) { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = true ; ballSecPanel [1] . GetComponent <Text>(). text = "BUY" ; ballSelectStatus = "buywithgold" ; ballSecPanel [2] . SetActive ( true ) ; ballSecPanel [2] . GetComponent <Text>(). text = topFiyatListesiGold[PlayerPrefs.GetInt("Toplar2")] ; ballSecPanel [3] . SetActive ( true ) ; } else { ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = true ; ballSecPanel [1] . GetComponent <Text> () . text = "<color=#ff0000>BUY</color>" ; ballSelectStatus = "buywithmoney" ; ballSecPanel [2] . SetActive ( true ) ; ballSecPanel [2] . GetComponent <Text>(). text = topFiyatListesiGold[PlayerPrefs.GetInt("Toplar2")] ; ballSecPanel [3] . SetActive ( true ) ; } } else { ballSelectStatus = "free" ; ballSecPanel [0] . SetActive ( true ) ; ballSecPanel [0] . GetComponent <Image>(). enabled = false ; ballSecPanel [1] . GetComponent <Text>(). text = "SELECT" ; ballSecPanel [2] . SetActive ( false ) ; ballSecPanel [3] . SetActive ( false ) ; } }

		       /// <summary>
		       /// Opens the disclaimer only while canCloseDisclaimer is false, that is, while the
		       /// disclaimer is closed or still fading in. The flag turns true only after the 0.25
		       /// s fade-in, and that is what lets the close button act.
		       /// </summary>
		       public void disclaimerButton () { if (! canCloseDisclaimer) { clickSoundPlay () ; inDisclaimer = true ; canCloseDisclaimer = false ; StartCoroutine ( disclaimerPanelsOpen () ) ; } }
		       /// <summary>
		       /// Acts only once disclaimerPanelsOpen has set canCloseDisclaimer, so a close press
		       /// during the fade-in is ignored.
		       /// </summary>
		       public void disclaimerButtonClose () { if ( canCloseDisclaimer ) { clickSoundPlay () ; StartCoroutine ( disclaimerPanelsClose () ) ; } }
		       
		       /// <summary>
		       /// Activates the panel root before fading its overlay to 0.7 alpha so the fade is
		       /// visible. canCloseDisclaimer flips after the same 0.25 s that the fade takes.
		       /// </summary>
		       IEnumerator disclaimerPanelsOpen () { disclaimerObjs[0].gameObject.SetActive (true) ; disclaimerObjs[1].gameObject.GetComponent<Image>().DOFade (0.7f,0.25f) ; yield return new WaitForSeconds (0.25f) ; canCloseDisclaimer = true ; }
		       /// <summary>
		       /// Reverses the opening order. The overlay fades to 0 first, and the root is
		       /// deactivated only after 0.25 s so it does not vanish mid-fade. Both flags are
		       /// reset last so the disclaimer can be opened again.
		       /// </summary>
		       IEnumerator disclaimerPanelsClose () { disclaimerObjs[1].gameObject.GetComponent<Image>().DOFade (0,0.25f) ; yield return new WaitForSeconds (0.25f) ; disclaimerObjs[0].gameObject.SetActive (false) ; canCloseDisclaimer = false ; inDisclaimer = false ; }
		       
		       
		       
		       
		       
		       
		       
		       
		       
		       
		       
		       
		       //watchVideo
		         public void watchVideoButton () { if (! canCloseWatchVideo) { 
		         // Ad setup starts here and runs in parallel with the panel animation, so the ad
		         // service can get ready while the panel opens.
		         StartCoroutine (requestVideoAds()); 
		          // Runs only while canCloseWatchVideo is false. It is reached from the button
		          // itself and from selectBallButton when a locked ball costs more gold than the
		          // player has.
		          clickSoundPlay () ; inWatchVideo = true ; canCloseWatchVideo = false ; StartCoroutine ( watchVideoPanelsOpen () ) ; } }
		       /// <summary>
		       /// Acts only when canCloseWatchVideo is true; neither watch-video button method sets
		       /// it to true.
		       /// </summary>
		       public void watchVideoButtonClose () { if ( canCloseWatchVideo ) { clickSoundPlay () ; StartCoroutine ( watchVideoPanelsClose () ) ; } }
		        }

// The inspector fields of the menu's UI handler, shared by all the parts of newui.
public partial class newui
{
	/// <summary>
	/// The code addresses these arrays by fixed slot numbers. In ballSecPanel and formSecPanel,
	/// slot 0 is the panel whose Image is enabled in buy mode, 1 holds the button text, 2 the price
	/// text and 3 an element shown with the price. ballNani holds two pairs of ball meshes, 0 with
	/// 2 and 1 with 3.
	/// </summary>
	public GameObject[] ballDescription, ballNani, ballSecPanel, blackfadeObj, changingactionbuttons, disclaimerObjs, formSecPanel, goldObjs;
	public GameObject[] missionCompleteds, missionDescriptions, missionGetRewardButtons, missionGoldAmounts, missionMedalTextures, missionNumbers, missionPlayButtons, missionRows;
	public GameObject[] missionSkipButtons, missionsObjs, missionXpAmounts, nearShadows, profileImageSkinHeads, resetGameObj, selectButtons, settingsObjs;
	public GameObject[] settingsTexts, skipLowerObjs, skipMissionsObjs, textsUI, ticketObjs, wannaCloseObjs, WatchVideoObjs;
	public GameObject arcadeBackground, arcadeImage, arcadeText, backgroundImage, bg_divider, camera, canvas, canvas2;
	public GameObject canvasLive, challengeBackground, challengeImage, challengeText, currentLevelText, currentLevelText2, currentMode2, currentNick2;
	public GameObject dontmissBackground, dontmissImage, dontmissText, goalkeeperBackground, goalkeeperImage, goalkeeperText, mainCamera, model3dBackground;
	public GameObject multiLockedImage, nextReachXpText, practiseBackground, practiseImage, practiseText, skipDescription, skipDescriptionLower, soccerPlayer;
	public GameObject soccerPlayer3DUI, soccerPlayer3DUIFormModel, specialMove_1Ball, timeAttackBackground, timeAttackImage, timeAttackText, usernameReal, xplevelBar;
	/// <summary>
	/// The paired in and canClose flags guard opening and closing. canCloseDisclaimer, for example,
	/// is false while the disclaimer is closed or fading in, and true once it is fully open.
	/// </summary>
	public bool backgroundAccelerate, canCloseBuyGold, canCloseDisclaimer, canCloseMissions, canCloseResetGame, canCloseSettings, canCloseSkipLower, canCloseSkipMissions;
	public bool canCloseTicket, canCloseWannaClose, canCloseWatchVideo, inBallChanging, inBuyGold, inBuyTicket, inChangingRoom, inDisclaimer;
	public bool inFirstMenu, inFormChanging, inMissions, inResetGame, inSettings, inskipLower, inskipMissions, inWannaClose;
	public bool inWatchVideo, levelUpped;
	/// <summary>
	/// Per-item flags, indexed by the same PlayerPrefs indices as the textures. A true lock status
	/// means the item must be bought, ballTekRenkmi picks the mesh pair, and topOzelligiVarmi
	/// decides whether a description is shown.
	/// </summary>
	public bool[] ballTekRenkmi, formalarLockStatus, toplarLockStatus, topOzelligiVarmi;
	/// <summary>
	/// oldGoldValue is the animated gold figure that goldTween moves toward currentGold_ after a
	/// purchase.
	/// </summary>
	public int currentMissionGainGold, currentMissionGainXp, oldGoldValue;
	/// <summary>
	/// Integer prices that are compared against currentGold_ and subtracted on purchase; the string
	/// price arrays hold the matching display text.
	/// </summary>
	public int[] ballFiyatListesiGoldint, formaFiyatListesiGoldint;
	public float arcadeBGAnimTime, arcadeBGWaitTime_Start, arcadeImageAnimTime, arcadeImageWaitTime_Start, arcadeTextAnimTime, arcadeTextWaitTime_Start, challengeBGAnimTime, challengeBGWaitTime_Start;
	public float challengeImageAnimTime, challengeImageWaitTime_Start, challengeTextAnimTime, challengeTextWaitTime_Start, completedMissionOpacity, dontmissBGAnimTime, dontmissBGWaitTime_Start, dontmissImageAnimTime;
	public float dontmissImageWaitTime_Start, dontmissTextAnimTime, dontmissTextWaitTime_Start, goalkeeperBGAnimTime, goalkeeperBGWaitTime_Start, goalkeeperImageAnimTime, goalkeeperImageWaitTime_Start, goalkeeperTextAnimTime;
	public float goalkeeperTextWaitTime_Start, model3DBGAnimTime, model3DBGWaitTime_Start, practiseBGAnimTime, practiseBGWaitTime_Start, practiseImageAnimTime, practiseImageWaitTime_Start, practiseTextAnimTime;
	public float practiseTextWaitTime_Start, timeAttackBGAnimTime, timeAttackBGWaitTime_Start, timeAttackImageAnimTime, timeAttackImageWaitTime_Start, timeAttackTextAnimTime, timeAttackTextWaitTime_Start;
	/// <summary>
	/// The browse methods set these to free, buywithgold or buywithmoney, and selectBallButton
	/// compares against those exact strings.
	/// </summary>
	public string ballSelectStatus, formSelectStatus;
	public string[] ballDescriptions, formaFiyatListesiGold, formaFiyatListesiMoney, topFiyatListesiGold, topFiyatListesiMoney;
	/// <summary>
	/// Their lengths bound the wrap-around of Formalar2, Skins and Toplar2.
	/// </summary>
	public Texture[] formalar, Skins, toplar;
	public Sprite[] skinHeads;
	public AudioSource cabinSource, clickSoundSource, menuSoundSource;
	public AudioClip buyItemSound, levelUpSound, winGoldSound;
	public Slider currentXp;
	public RectTransform backgroundRectTransform;
	/// <summary>
	/// Handle of the scene load started by LoadLevel. It is null until then, which yuklendimiamkq
	/// checks.
	/// </summary>
	public AsyncOperation async;
	public Vector3 firstModelEulars;
	/// <summary>
	/// Ease curve shared by the camera move and rotation tweens of the ball room.
	/// </summary>
	public Ease easeCam;
	/// <summary>
	/// goldTween is killed before each new gold animation so that only one tween writes
	/// oldGoldValue.
	/// </summary>
	public Tween goldTween, levelAnim1, levelAnim2, levelAnim3, levelAnim4, levelAnim5, t1, t2;
	public Tween t3, t4, t5, t6, t7, t8, t9, t10;
	public Tween t11, t12, t13, t14, t15, t16, tfirst1, tfirst2;
	public Tween tfirst3, tfirst4, tfirst5, tfirst6, tfirst7, tfirst8, tfirst9, tfirst10;
	public Tween tfirst11, tfirst12, tfirst13, tfirst14, tfirst15, tfirst16, tfirst17, tfirst18;
	public Tween tfirst19, tfirst20, tfirst21, tfirst22, tfirst23, tfirst24, tfirst25, tfirst26;
	public Tween tfirst27, tfirst28, tfirst29, tfirst30, tfirst31, tfirst32, tfirst33, tfirst34;
	public Tween tfirst35, tfirst36, tfirst37, tfirst38, tfirst39, tfirst40, tfirst41, tfirst42;
	public Tween tfirst43, tfirst44, tfirst45, tfirst46, tfirst47, tfirst48, tfirst49, tfirst50;
	public Tween tfirst51, tfirst52, tfirst53, tfirst54, tnear3, tnear4, tnear5, tnear6;

	/// <summary>
	/// Sets inFirstMenu, then starts the intro animations by string name so they can later be
	/// stopped by name. setet is started by reference, so a by-name stop does not reach it.
	/// </summary>
	void Start ()
	{
		inFirstMenu = true;
		StartOutfitControl ();
		calculate3DModelAnchor ();
		StartCoroutine (setet ());
		StartCoroutine ("timeAttackAnim_BgStart");
		StartCoroutine ("timeAttackAnim_ImageStart");
		StartCoroutine ("timeAttackAnim_TextStart");
		StartCoroutine ("challengeAnim_BgStart");
		StartCoroutine ("challengeAnim_ImageStart");
		StartCoroutine ("challengeAnim_TextStart");
		StartCoroutine ("model3DAnim_BgStart");
		StartCoroutine ("goalkeeperAnim_BgStart");
		StartCoroutine ("goalkeeperAnim_ImageStart");
		StartCoroutine ("goalkeeperAnim_TextStart");
		StartCoroutine ("arcadeAnim_BgStart");
		StartCoroutine ("arcadeAnim_ImageStart");
		StartCoroutine ("arcadeAnim_TextStart");
		StartCoroutine ("dontmissAnim_BgStart");
		StartCoroutine ("dontmissAnim_ImageStart");
		StartCoroutine ("dontmissAnim_TextStart");
		StartCoroutine ("practiseAnim_BgStart");
		StartCoroutine ("practiseAnim_ImageStart");
		StartCoroutine ("practiseAnim_TextStart");
	}

	public void clickSoundPlay ()
	{
		// A value of 0 means effects are on. GetInt returns 0 for a missing key, so a fresh
		// install plays clicks until a non-zero value is stored.
		if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
			clickSoundSource.Play ();
		}
	}

	public void resetTurnMenu ()
	{
		clickSoundPlay ();
		// Stopping before starting makes repeated presses restart resetTurnMenuRoutin instead of
		// running two copies.
		StopCoroutine ("resetTurnMenuRoutin");
		StartCoroutine ("resetTurnMenuRoutin");
	}

	public void selectAModeAndStartPlayin ()
	{
		StopCoroutine ("loadChangingRoom_");
		// Passes the saved GameMode to loadChangingRoom_, or Arcade when none is stored. The stop
		// just before keeps a second press from running two loads.
		StartCoroutine ("loadChangingRoom_", PlayerPrefs.GetString ("GameMode", "Arcade"));
	}

	IEnumerator requestVideoAds ()
	{
		// Initializes ads once, with the second argument turning on test mode. iPhone builds get
		// the iOS ID string and every other platform gets the Android one.
		if (Advertisement.isSupported && !Advertisement.isInitialized) {
			Advertisement.Initialize (Application.platform == RuntimePlatform.IPhonePlayer ? "UNITY_ADS_IOS_GAME_ID" : "UNITY_ADS_ANDROID_GAME_ID", true);
		}
		// Polls five times a second until ads are both initialized and ready. The coroutine only
		// waits and shows nothing itself.
		while (!Advertisement.isInitialized || !Advertisement.IsReady ()) {
			yield return new WaitForSeconds (0.2f);
		}
	}

	IEnumerator LoadLevel ()
	{
		// Loads build index 2 in the background with activation held back, so the new scene does
		// not replace the menu until yuklendimiamkq allows it.
		async = Application.LoadLevelAsync (2);
		async.allowSceneActivation = false;
		// waitForLoadRoutin runs alongside the load instead of after it.
		StartCoroutine (waitForLoadRoutin ());
		// While activation is held, this yield does not finish until allowSceneActivation becomes
		// true.
		yield return async;
	}

	public void yuklendimiamkq ()
	{
		// Unity stops a held load at progress 0.9, so the scene is released only when that value
		// has been reached. A call before that does nothing and has to be repeated later.
		if (async != null && async.progress == .9f) {
			async.allowSceneActivation = true;
		}
	}
}
