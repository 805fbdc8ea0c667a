/*
 * Runs the menu's modal panels, the startup outfit and ball setup, and the XP pulse effect. Most
 * panels use the same three-element array: index 0 is the root object that gets switched on or
 * off, index 1 holds an Image whose alpha is faded, and index 2 is a transform that is scaled
 * between 0 and 1. For each panel, a public button method starts an open coroutine and raises an
 * in* flag. The open coroutine sets a canClose* flag after 0.25 s, and the close coroutine clears
 * both flags once its tweens finish. StartOutfitControl reads saved PlayerPrefs choices and
 * applies textures to the player models, the ball meshes and the profile head images.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public partial class newui : MonoBehaviour
{
    /// <summary>
    /// Activates the root first so the tweens on elements 1 and 2 run on visible objects: the
    /// backdrop fades to 0.8 alpha while the content scales to 1 with an overshoot ease. The flag
    /// is set only after the 0.25 s wait, so the panel counts as closable once its tweens are done.
    /// </summary>
    IEnumerator watchVideoPanelsOpen()
    {
        WatchVideoObjs[0].gameObject.SetActive(true);
        WatchVideoObjs[1].gameObject.GetComponent<Image>().DOFade(0.8f, 0.25f);
        WatchVideoObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseWatchVideo = true;
    }
    /// <summary>
    /// The fade and the shrink run together, and the root is switched off only after the 0.25 s
    /// wait; switching it off first would hide the tweens before they play. Both flags are cleared
    /// last, which lets the panel be opened again.
    /// </summary>
    IEnumerator watchVideoPanelsClose()
    {
        WatchVideoObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        WatchVideoObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        WatchVideoObjs[0].gameObject.SetActive(false);
        canCloseWatchVideo = false;
        inWatchVideo = false;
    }
    /// <summary>
    /// Opening is gated on canCloseSettings being false. inSettings is raised at once, while
    /// canCloseSettings stays false until settingsPanelsOpen finishes.
    /// </summary>
    public void settingsButton()
    {
        if (!canCloseSettings)
        {
            clickSoundPlay();
            inSettings = true;
            canCloseSettings = false;
            StartCoroutine(settingsPanelsOpen());
        }
    }
    /// <summary>
    /// A tap during the opening tween does nothing, because canCloseSettings is still false then.
    /// </summary>
    public void settingsButtonClose()
    {
        if (canCloseSettings)
        {
            clickSoundPlay();
            StartCoroutine(settingsPanelsClose());
        }
    }
    IEnumerator settingsPanelsOpen()
    {
        settingsObjs[0].gameObject.SetActive(true);
        settingsObjs[1].gameObject.GetComponent<Image>().DOFade(0.8f, 0.25f);
        settingsObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseSettings = true;
    }
    /// <summary>
    /// Same close sequence as the other panels: fade and shrink over 0.25 s, then deactivate the
    /// root and reset inSettings and canCloseSettings.
    /// </summary>
    IEnumerator settingsPanelsClose()
    {
        settingsObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        settingsObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        settingsObjs[0].gameObject.SetActive(false);
        canCloseSettings = false;
        inSettings = false;
    }

    /// <summary>
    /// Wipes every saved key and restarts from scene index 0.
    /// </summary>
    public void resetGameYES()
    {
        // Afterwards every GetInt read returns 0, including userFirstOpenGameforForm, so
        // StartOutfitControl takes its first-run branch again.
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene(0);
    }
    public void resetGameButton()
    {
        if (!canCloseResetGame)
        {
            clickSoundPlay();
            inResetGame = true;
            canCloseResetGame = false;
            StartCoroutine(resetGamePanelsOpen());
        }
    }
    public void resetGameButtonClose()
    {
        if (canCloseResetGame)
        {
            clickSoundPlay();
            StartCoroutine(resetGamePanelsClose());
        }
    }
    /// <summary>
    /// The reset, skip, ticket, gold and quit panels fade their backdrop to 0.9 alpha, darker than
    /// the 0.8 used by settings and watch-video.
    /// </summary>
    IEnumerator resetGamePanelsOpen()
    {
        resetGameObj[0].gameObject.SetActive(true);
        resetGameObj[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        resetGameObj[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseResetGame = true;
    }
    IEnumerator resetGamePanelsClose()
    {
        resetGameObj[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        resetGameObj[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        resetGameObj[0].gameObject.SetActive(false);
        canCloseResetGame = false;
        inResetGame = false;
    }

    /// <summary>
    /// Opened by skipMissionCheck when the saved gold is below the mission price; it follows the
    /// same open and close flag pattern.
    /// </summary>
    public void skipLowerButton()
    {
        if (!canCloseSkipLower)
        {
            clickSoundPlay();
            inskipLower = true;
            canCloseSkipLower = false;
            StartCoroutine(skipLowerOpen());
        }
    }
    public void skipLowerButtonClose()
    {
        if (canCloseSkipLower)
        {
            clickSoundPlay();
            StartCoroutine(skipLowerClose());
        }
    }
    IEnumerator skipLowerOpen()
    {
        skipLowerObjs[0].gameObject.SetActive(true);
        skipLowerObjs[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        skipLowerObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseSkipLower = true;
    }
    IEnumerator skipLowerClose()
    {
        skipLowerObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        skipLowerObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        skipLowerObjs[0].gameObject.SetActive(false);
        canCloseSkipLower = false;
        inskipLower = false;
    }

    /// <summary>
    /// Stores the chosen row under "skippingMission" before branching, so whichever panel opens can
    /// read it later.
    /// </summary>
    public void skipMissionCheck(int row)
    {
        PlayerPrefs.SetInt("skippingMission", row);
        // Compares the saved gold with currentMissionGainGold. For example, 50 gold against a
        // price of 100 opens the skipLower panel, while exactly 100 counts as enough and opens the
        // skip-mission panel.
        if (PlayerPrefs.GetInt("currentGold_") >= currentMissionGainGold)
        {
            skipMissionButton();
        }
        else
        {
            skipLowerButton();
        }
    }

    public void skipMissionButton()
    {
        if (!canCloseSkipMissions)
        {
            clickSoundPlay();
            inskipMissions = true;
            canCloseSkipMissions = false;
            StartCoroutine(skipMissionOpen());
        }
    }
    public void skipMissionButtonClose()
    {
        if (canCloseSkipMissions)
        {
            clickSoundPlay();
            StartCoroutine(skipMissionClose());
        }
    }
    /// <summary>
    /// Uses the shared three-element pattern; skipMissionOpen sets canCloseSkipMissions, and
    /// skipMissionClose resets it along with inskipMissions.
    /// </summary>
    IEnumerator skipMissionOpen()
    {
        skipMissionsObjs[0].gameObject.SetActive(true);
        skipMissionsObjs[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        skipMissionsObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseSkipMissions = true;
    }
    IEnumerator skipMissionClose()
    {
        skipMissionsObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        skipMissionsObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        skipMissionsObjs[0].gameObject.SetActive(false);
        canCloseSkipMissions = false;
        inskipMissions = false;
    }

    /// <summary>
    /// Same guard pattern as the other buttons, driven by canCloseTicket and inBuyTicket.
    /// </summary>
    public void buyTicketButton()
    {
        if (!canCloseTicket)
        {
            clickSoundPlay();
            inBuyTicket = true;
            canCloseTicket = false;
            StartCoroutine(buyTicketPanelsOpen());
        }
    }
    public void buyTicketButtonClose()
    {
        if (canCloseTicket)
        {
            clickSoundPlay();
            StartCoroutine(buyTicketsPanelsClose());
        }
    }
    IEnumerator buyTicketPanelsOpen()
    {
        ticketObjs[0].gameObject.SetActive(true);
        ticketObjs[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        ticketObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseTicket = true;
    }

    IEnumerator buyTicketsPanelsClose()
    {
        ticketObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        ticketObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        ticketObjs[0].gameObject.SetActive(false);
        canCloseTicket = false;
        inBuyTicket = false;
    }
    public void missionsButton()
    {
        if (!canCloseMissions)
        {
            clickSoundPlay();
            inMissions = true;
            canCloseMissions = false;
            StartCoroutine(missionsPanelsOpen());
        }
    }
    public void missionsButtonClose()
    {
        if (canCloseMissions)
        {
            clickSoundPlay();
            StartCoroutine(missionsPanelsClose());
        }
    }
    /// <summary>
    /// The missions panel uses a fourth element (index 3), an Image faded to full alpha alongside
    /// the backdrop.
    /// </summary>
    IEnumerator missionsPanelsOpen()
    {
        missionsObjs[0].gameObject.SetActive(true);
        // Hides the 3D form model while the panel is shown; missionsPanelsClose shows it again.
        soccerPlayer3DUIFormModel.SetActive(false);
        // A zero-duration fade sets alpha to 0 before the objects are activated, so they start
        // invisible instead of appearing at their old alpha and then jumping.
        missionsObjs[1].gameObject.GetComponent<Image>().DOFade(0,0);
        missionsObjs[1].gameObject.SetActive(true);
        missionsObjs[3].gameObject.GetComponent<Image>().DOFade(0,0);
        missionsObjs[3].gameObject.SetActive(true);

        missionsObjs[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        missionsObjs[3].gameObject.GetComponent<Image>().DOFade(1f, 0.25f);

        missionsObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseMissions = true;
    }
    /// <summary>
    /// Elements 1 and 3 are deactivated here, unlike in the other panels, because the opener
    /// activates them explicitly each time.
    /// </summary>
    IEnumerator missionsPanelsClose()
    {
        missionsObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        missionsObjs[3].gameObject.GetComponent<Image>().DOFade(0, 0.25f);

        missionsObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        // The 3D model comes back at the start of the close animation, not after the wait, so it
        // is visible while the panel shrinks.
        soccerPlayer3DUIFormModel.SetActive(true);
        yield return new WaitForSeconds(0.25f);
        missionsObjs[0].gameObject.SetActive(false);
        missionsObjs[1].gameObject.SetActive(false);
        missionsObjs[3].gameObject.SetActive(false);
        canCloseMissions = false;
        inMissions = false;
    }
    /// <summary>
    /// Follows the same open and close flag pattern, using canCloseBuyGold and inBuyGold.
    /// </summary>
    public void buyGoldButton()
    {
        if (!canCloseBuyGold)
        {
            clickSoundPlay();
            inBuyGold = true;
            canCloseBuyGold = false;
            StartCoroutine(buyGoldPanelsOpen());
        }
    }
    public void buyGoldButtonClose()
    {
        if (canCloseBuyGold)
        {
            clickSoundPlay();
            StartCoroutine(buyGoldPanelsClose());
        }
    }
    IEnumerator buyGoldPanelsOpen()
    {
        goldObjs[0].gameObject.SetActive(true);
        goldObjs[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        goldObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseBuyGold = true;
    }
    IEnumerator buyGoldPanelsClose()
    {
        goldObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        goldObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        goldObjs[0].gameObject.SetActive(false);
        canCloseBuyGold = false;
        inBuyGold = false;
    }

    /// <summary>
    /// Opens the confirmation panel; the actual exit happens only when quitGame is called.
    /// </summary>
    public void wannaCloseButton()
    {
        if (!canCloseWannaClose)
        {
            clickSoundPlay();
            inWannaClose = true;
            canCloseWannaClose = false;
            StartCoroutine(wannaClosePanelsOpen());
        }
    }
    public void wannaCloseButtonClose()
    {
        if (canCloseWannaClose)
        {
            clickSoundPlay();
            StartCoroutine(wannaClosePanelsClose());
        }
    }
    /// <summary>
    /// On platforms where Application.Quit has no effect, such as the editor, nothing happens.
    /// </summary>
    public void quitGame()
    {
        Application.Quit();
    }
    IEnumerator wannaClosePanelsOpen()
    {
        wannaCloseObjs[0].gameObject.SetActive(true);
        wannaCloseObjs[1].gameObject.GetComponent<Image>().DOFade(0.9f, 0.25f);
        wannaCloseObjs[2].gameObject.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);
        yield return new WaitForSeconds(0.25f);
        canCloseWannaClose = true;
    }
    IEnumerator wannaClosePanelsClose()
    {
        wannaCloseObjs[1].gameObject.GetComponent<Image>().DOFade(0, 0.25f);
        wannaCloseObjs[2].gameObject.transform.DOScale(0, 0.25f).SetEase(Ease.InBack);
        yield return new WaitForSeconds(0.25f);
        wannaCloseObjs[0].gameObject.SetActive(false);
        canCloseWannaClose = false;
        inWannaClose = false;
    }

    /// <summary>
    /// Applies the kit, skin and ball textures. userFirstOpenGameforForm == 0 is treated as a first
    /// run: it picks a kit from the device language and saves defaults. A value of 1 reapplies the
    /// saved "Formalar", "Skins" and "Toplar" indices.
    /// </summary>
    void StartOutfitControl()
    {
        if (PlayerPrefs.GetInt("userFirstOpenGameforForm") == 0)
        {
            // Maps the language to an index into formalar: Dutch 0, German 1, Turkish 2, French 3,
            // Japanese 4, English 5, Spanish 6, Portuguese 8, Russian 9. The same index is written
            // to "Formalar" so later runs reload it. Any other language leaves both materials as
            // they are and writes nothing, so "Formalar" later reads as 0.
            if (Application.systemLanguage.ToString() == "Dutch")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[0];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[0];
                PlayerPrefs.SetInt("Formalar", 0);
            }
            else if (Application.systemLanguage.ToString() == "German")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[1];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[1];
                PlayerPrefs.SetInt("Formalar", 1);
            }
            else if (Application.systemLanguage.ToString() == "Turkish")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[2];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[2];
                PlayerPrefs.SetInt("Formalar", 2);
            }
            else if (Application.systemLanguage.ToString() == "French")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[3];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[3];
                PlayerPrefs.SetInt("Formalar", 3);
            }
            else if (Application.systemLanguage.ToString() == "Japanese")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[4];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[4];
                PlayerPrefs.SetInt("Formalar", 4);
            }
            else if (Application.systemLanguage.ToString() == "English")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[5];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[5];
                PlayerPrefs.SetInt("Formalar", 5);
            }
            else if (Application.systemLanguage.ToString() == "Spanish")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[6];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[6];
                PlayerPrefs.SetInt("Formalar", 6);
            }
            else if (Application.systemLanguage.ToString() == "Portuguese")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[8];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[8];
                PlayerPrefs.SetInt("Formalar", 8);
            }
            else if (Application.systemLanguage.ToString() == "Russian")
            {
                soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[9];
                soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[9];
                PlayerPrefs.SetInt("Formalar", 9);
            }
            else
            {

            }
            // ballNani holds two mesh pairs: 0 and 2 are used for one ball style, and 1 and 3 for
            // the other. On a first run the 0/2 pair is shown with toplar[0].
            ballNani[0].GetComponent<MeshRenderer>().enabled = true;
            ballNani[1].GetComponent<MeshRenderer>().enabled = false;
            ballNani[2].GetComponent<MeshRenderer>().enabled = true;
            ballNani[3].GetComponent<MeshRenderer>().enabled = false;

            ballNani[0].GetComponent<Renderer>().material.mainTexture = toplar[0];
            ballNani[2].GetComponent<Renderer>().material.mainTexture = toplar[0];

            // Material slot 1 holds the skin texture. "Skins" is unset on a first run, so it reads
            // 0 and picks Skins[0] and skinHeads[0].
            soccerPlayer.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt("Skins")];
            soccerPlayer3DUIFormModel.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt("Skins")];
            profileImageSkinHeads[0].GetComponent<Image>().sprite = skinHeads[PlayerPrefs.GetInt("Skins")];
            profileImageSkinHeads[1].GetComponent<Image>().sprite = skinHeads[PlayerPrefs.GetInt("Skins")];


            // Marks setup as done so the next call takes the restore branch; resetGameYES clears
            // this key again.
            PlayerPrefs.SetInt("userFirstOpenGameforForm", 1);



        }
        else if (PlayerPrefs.GetInt("userFirstOpenGameforForm") == 1)
        {
            // The UI model's starting rotation is recorded only in this branch, not on a first
            // run.
            firstModelEulars = soccerPlayer3DUIFormModel.transform.rotation.eulerAngles;
            soccerPlayer3DUIFormModel.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar")];
            soccerPlayer.GetComponent<Renderer>().material.mainTexture = formalar[PlayerPrefs.GetInt("Formalar")];
            soccerPlayer.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt("Skins")];
            soccerPlayer3DUIFormModel.GetComponent<Renderer>().materials[1].mainTexture = Skins[PlayerPrefs.GetInt("Skins")];
            profileImageSkinHeads[0].GetComponent<Image>().sprite = skinHeads[PlayerPrefs.GetInt("Skins")];
            profileImageSkinHeads[1].GetComponent<Image>().sprite = skinHeads[PlayerPrefs.GetInt("Skins")];

            // ballTekRenkmi, indexed by the saved ball choice, selects which mesh pair is shown.
            // Both meshes of the visible pair get the same toplar texture, and the other pair is
            // hidden.
            if (ballTekRenkmi[PlayerPrefs.GetInt("Toplar")])
            {
                ballNani[0].GetComponent<MeshRenderer>().enabled = true;
                ballNani[1].GetComponent<MeshRenderer>().enabled = false;
                ballNani[2].GetComponent<MeshRenderer>().enabled = true;
                ballNani[3].GetComponent<MeshRenderer>().enabled = false;

                ballNani[0].GetComponent<Renderer>().material.mainTexture = toplar[PlayerPrefs.GetInt("Toplar")];
                ballNani[2].GetComponent<Renderer>().material.mainTexture = toplar[PlayerPrefs.GetInt("Toplar")];
            }
            else
            {
                ballNani[0].GetComponent<MeshRenderer>().enabled = false;
                ballNani[1].GetComponent<MeshRenderer>().enabled = true;
                ballNani[2].GetComponent<MeshRenderer>().enabled = false;
                ballNani[3].GetComponent<MeshRenderer>().enabled = true;

                ballNani[1].GetComponent<Renderer>().material.mainTexture = toplar[PlayerPrefs.GetInt("Toplar")];
                ballNani[3].GetComponent<Renderer>().material.mainTexture = toplar[PlayerPrefs.GetInt("Toplar")];
            }

        }
        }

    /// <summary>
    /// Kills t4 first so its rotation cannot keep fighting the new tween, then rotates
    /// soccerPlayer3DUI back to zero Euler angles over 0.7 s, keeping the tween in t3.
    /// </summary>
    public void playerModelTurnBack()
    {
        t4.Kill();
        t3 = soccerPlayer3DUI.transform.DORotate(new Vector3(0, 0, 0), 0.7f);
    }

    public void gainXp(int amount)
    {
        // Stopping by name before starting by name restarts gainXpRoutin with the new amount, so a
        // second call replaces a run still in progress instead of running beside it.
        StopCoroutine("gainXpRoutin");
        StartCoroutine("gainXpRoutin", amount);
    }
    /// <summary>
    /// Plays the level-up and gold sounds together, then pulses the XP texts up to 2x and the bar
    /// up to 1.6x over 0.15 s.
    /// </summary>
    IEnumerator gainXpWinStageRoutin()
    {
        float time = 0.15f;

        clickSoundSource.PlayOneShot(levelUpSound);
        clickSoundSource.PlayOneShot(winGoldSound);

        nextReachXpText.transform.DOScale(new Vector3(2f,2f,2f), time).SetEase(Ease.OutCubic);
        currentLevelText.transform.DOScale(new Vector3(2f,2f,2f), time).SetEase(Ease.OutCubic);
        xplevelBar.transform.DOScale(new Vector3(1.6f, 1.6f, 1.6f), time).SetEase(Ease.OutCubic);

        yield return new WaitForSeconds(time);

        // The shrink back to 1x is started but not awaited, so the coroutine ends while these
        // tweens are still running.
        nextReachXpText.transform.DOScale(new Vector3(1f, 1f, 1f), time).SetEase(Ease.OutCubic);
        currentLevelText.transform.DOScale(new Vector3(1f, 1f, 1f), time).SetEase(Ease.OutCubic);
        xplevelBar.transform.DOScale(new Vector3(1f, 1f, 1f), time).SetEase(Ease.OutCubic);


    }
}
