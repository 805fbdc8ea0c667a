/*
 * Routes mouse clicks on menu objects to the newui component on uihandler, choosing the action by
 * this GameObject's exact name. The ball and player open their changers only while the changing
 * room is open, no ball, form or video panel is active and gold buying is not. The menu player
 * starts a mode only from the first menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menuClick : MonoBehaviour
{
    public GameObject uihandler;

    void Start()
    {
        // Each menuClick instance resets the "firstClickToPlayer" preference to 0 when it starts.
        PlayerPrefs.SetInt("firstClickToPlayer", 0);
    }
    void Update()
    {
        
    }
	void OnMouseDown()
    {
        if (gameObject.name == "ball" && !uihandler.GetComponent<newui>().inBuyGold)
        {
            if (uihandler.GetComponent<newui>().inChangingRoom==true&& uihandler.GetComponent<newui>().inBallChanging==false && uihandler.GetComponent<newui>().inFormChanging==false && uihandler.GetComponent<newui>().inWatchVideo==false)
            {
                print("clicked ball");
                uihandler.GetComponent<newui>().changeBall();
                
            }
        }
        else if (gameObject.name == "player" && !uihandler.GetComponent<newui>().inBuyGold)
        {
            if (uihandler.GetComponent<newui>().inChangingRoom == true && uihandler.GetComponent<newui>().inBallChanging == false && uihandler.GetComponent<newui>().inFormChanging == false && uihandler.GetComponent<newui>().inWatchVideo == false)
            {
                print("clicked player");
                uihandler.GetComponent<newui>().changeForm();
            }
            
        }
        else if(gameObject.name == "Soccer_PlayerUI" && uihandler.GetComponent<newui>().inFirstMenu)
        {
            uihandler.GetComponent<newui>().selectAModeAndStartPlayin();
            print("clicked player");
        }
    }
}
