using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class GUIHANDLER : MonoBehaviour
{

    public GameObject menuPanel, settingsPanel, splashPanel, TournamentPanel, loadingText, soundfxToggle, musicToggle, rootUI;
    public AudioClip click;
    public Sprite on, off;
    public GameObject pl;
    public AnimationCurve p;

    public List<GameObject> LockedList = new List<GameObject>();

    private bool canClick = true;

    //Coroutines

    IEnumerator loadingTextNumerator()
    {
        yield return new WaitForSeconds(0.3f);
        loadingText.GetComponent<Text>().text = "LOADING.";
        yield return new WaitForSeconds(0.3f);
        loadingText.GetComponent<Text>().text = "LOADING..";
        yield return new WaitForSeconds(0.3f);
        loadingText.GetComponent<Text>().text = "LOADING...";
        StartCoroutine("loadingTextNumerator");
    }

    IEnumerator FadeOutPlay(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene(1);
    }

    IEnumerator FadeOutTournament(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        TournamentPanel.SetActive(true);
        StartCoroutine("FadeIn", TournamentPanel);
    }

    IEnumerator FadeOutSettingsBack(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        menuPanel.SetActive(true);
        StartCoroutine("FadeIn", menuPanel);
    }

    IEnumerator FadeOutTournamentBack(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        menuPanel.SetActive(true);
        StartCoroutine("FadeIn", menuPanel);
    }

    IEnumerator FadeOutPractise(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene(1);
    }

    IEnumerator FadeOut(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
    }

    IEnumerator FadeIn(GameObject panel)
    {
        panel.SetActive(true);
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha < 1)
        {
            panel.GetComponent<CanvasGroup>().alpha += Time.deltaTime / time;
            yield return null;
        }
        canClick = true;
    }

    IEnumerator FadeInSettings(GameObject panel)
    {
        panel.SetActive(true);
        float time = 0.3f;
        while (panel.GetComponent<CanvasGroup>().alpha < 1)
        {
            panel.GetComponent<CanvasGroup>().alpha += Time.deltaTime / time;
            yield return null;
        }
        canClick = true;
    }

    IEnumerator startSplash()
    {
        yield return new WaitForSeconds(2f);
        StartCoroutine("FadeOut", splashPanel);
    }

    //Functions
    public void TournamentBack()
    {
        if (canClick == true)
        {
            StartCoroutine("FadeOutTournamentBack", TournamentPanel);
            canClick = false;
        }
    }

    public void SettingsBack()
    {
        if (canClick == true)
        {
            StartCoroutine("FadeOutSettingsBack", settingsPanel);
            canClick = false;
        }
    }

    IEnumerator FadeOutTournamentStart(GameObject panel)
    {
        float time = 0.5f;
        while (panel.GetComponent<CanvasGroup>().alpha > 0)
        {
            panel.GetComponent<CanvasGroup>().alpha -= Time.deltaTime / time;
            yield return null;
        }
        panel.SetActive(false);
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene(2);
    }

    public void TournamentSelect(GameObject obj)
    {
        if (canClick == true)
        {
            print("Tournament Level = " + obj.name);
            PlayerPrefs.SetInt("CurrentTournament", int.Parse(obj.name));
            PlayerPrefs.SetInt("GKLevel", int.Parse(obj.name));
            StartCoroutine("FadeOutTournamentStart", TournamentPanel);
            canClick = false;
        }
    }


    public void clickclick()
    {
        if (PlayerPrefs.GetInt("soundfxStatus") == 0)
        {
            GetComponent<AudioSource>().PlayOneShot(click);
        }
    }

    public void Play()
    {
        if (canClick == true)
        {
            StartCoroutine("FadeOutPlay", menuPanel);
            PlayerPrefs.SetString("GameMode", "Normal");
            canClick = false;
        }
    }

    public void Tournament()
    {
        if (canClick == true)
        {
            StartCoroutine("FadeOutTournament", menuPanel);
            PlayerPrefs.SetString("GameMode", "Tournament");
            canClick = false;
        }
    }

    public void Practise()
    {
        if (canClick == true)
        {
            StartCoroutine("FadeOutPractise", menuPanel);
            PlayerPrefs.SetString("GameMode", "Practise");
            canClick = false;
        }
    }

    public void MoreGames()
    {

    }

    public void Rate()
    {
        string url = "market://details?id=com.TelvaTor.UltimatePenalty2016";
        Application.OpenURL(url);
    }

    public void Settings()
    {
        StartCoroutine("FadeInSettings", settingsPanel);
    }

    void soundStartChecker()
    {
        if (PlayerPrefs.GetInt("soundfxStatus") == 0)
        {
            soundfxToggle.GetComponent<Image>().sprite = on;
        }
        else
        {
            soundfxToggle.GetComponent<Image>().sprite = off;
        }

        if (PlayerPrefs.GetInt("musicfxStatus") == 0)
        {
            musicToggle.GetComponent<Image>().sprite = on;
            rootUI.GetComponent<AudioSource>().enabled = true;
        }
        else
        {
            musicToggle.GetComponent<Image>().sprite = off;
        }
    }

    public void soundfxchangestatus()
    {
        if (PlayerPrefs.GetInt("soundfxStatus") == 0)
        {
            PlayerPrefs.SetInt("soundfxStatus", 1);
            soundfxToggle.GetComponent<Image>().sprite = off;
        }
        else
        {
            PlayerPrefs.SetInt("soundfxStatus", 0);
            soundfxToggle.GetComponent<Image>().sprite = on;
        }

    }

    public void musicchangestatus()
    {
        if (PlayerPrefs.GetInt("musicfxStatus") == 0)
        {
            PlayerPrefs.SetInt("musicfxStatus", 1);
            musicToggle.GetComponent<Image>().sprite = off;
            rootUI.GetComponent<AudioSource>().enabled = false;
        }
        else
        {
            PlayerPrefs.SetInt("musicfxStatus", 0);
            musicToggle.GetComponent<Image>().sprite = on;
            rootUI.GetComponent<AudioSource>().enabled = true;
        }

    }


    // Use this for initialization
    void Start()
    {
        DOTween.Init(true, true, LogBehaviour.ErrorsOnly);

        StartCoroutine("startSplash");
        StartCoroutine("loadingTextNumerator");

        soundStartChecker();

        if (PlayerPrefs.GetInt("T2") == 1)
        {
            LockedList[0].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T3") == 1)
        {
            LockedList[1].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T4") == 1)
        {
            LockedList[2].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T5") == 1)
        {
            LockedList[3].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T6") == 1)
        {
            LockedList[4].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T7") == 1)
        {
            LockedList[5].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T8") == 1)
        {
            LockedList[6].SetActive(false);
        }

        if (PlayerPrefs.GetInt("T9") == 1)
        {
            LockedList[7].SetActive(false);
        }

    }



    // Update is called once per frame
    void Update()
    {
#if UNITY_EDITOR
        if (Input.GetKeyDown(KeyCode.D))
        {
            PlayerPrefs.DeleteAll();
        }
#endif

        if (Input.GetKeyDown(KeyCode.H))
        {
            pl.GetComponent<RectTransform>().DOMove(new Vector3(228.1500f, 400.153230f, 0.0F), 1f, true);
            pl.gameObject.GetComponent<Image>().DOFade(1, 1).SetEase(Ease.OutBack);

        }

    }


}
