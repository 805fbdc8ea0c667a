using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using DG.Tweening;

public class intro_ : MonoBehaviour {

    AsyncOperation async;
    bool asyncflag;

    public GameObject canvas;
    public GameObject fadeObj;
    private string movPath = "intro_.mp4";
    public GameObject[] loadingText;

    IEnumerator sahneyukle()
    {
        async = Application.LoadLevelAsync(1);
        async.allowSceneActivation = false;
        asyncflag = true;

        yield return async;
    }
    IEnumerator waitForLoadRoutin()
    {
        yield return new WaitForSeconds(0.3f);
        if (async != null && async.progress == .9f)
        {
            yuklendimiamkq();
        }
        else
        {
            StartCoroutine(waitForLoadRoutin());
        }
    }
    public void yukleamkq()
    {
        StartCoroutine(sahneyukle());
    }

    public void yuklendimiamkq()
    {
        if (async != null && async.progress == .9f)
        {
            async.allowSceneActivation = true;
        }
    }

    

	// Use this for initialization
	void Start () {

        StartCoroutine(PlayStreamingVideo(movPath));

    }
	
	// Update is called once per frame
	void Update () {

    }

    IEnumerator PlayStreamingVideo(string url)
    {
#if !UNITY_EDITOR
        Handheld.PlayFullScreenMovie(url, Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFill);
#endif
        yield return new WaitForEndOfFrame();

#if !UNITY_EDITOR
        yield return new WaitForEndOfFrame();
#endif
        loadingText[0].GetComponent<Text>().DOFade(1, 0.7f);
        StartCoroutine(sahneyukle());
        StartCoroutine(waitForLoadRoutin());
    }
}
