/*
 * Writes a level label from saved settings. changeLanguage reads "languageStatus_" and, only when
 * it is 0, puts "Level " plus the saved "currentLevel" into the Text on T[0]. Any other value
 * changes nothing.
 */
using UnityEngine;

public class languageMenu : MonoBehaviour
{
    public GameObject[] T;

    void Start()
    {
        
    }

    
    void Update()
    {
        
    }

    public void changeLanguage()
    {

        // GetInt returns 0 for a missing key, so an unset preference also takes this branch, and
        // an unset level shows "Level 0".
        if (PlayerPrefs.GetInt("languageStatus_") == 0)
        {
            T[0].GetComponent<UnityEngine.UI.Text>().text = "Level " + PlayerPrefs.GetInt("currentLevel");
        
        }
        else if(PlayerPrefs.GetInt("languageStatus_") == 1)
        {

        }else if (PlayerPrefs.GetInt("languageStatus_") == 2)
        {
            
        }
        else if (PlayerPrefs.GetInt("languageStatus_") == 3)
        {
            

        }
        else if (PlayerPrefs.GetInt("languageStatus_") == 4)
        {
           

        }
        else if (PlayerPrefs.GetInt("languageStatus_") == 5)
        {
            
        }
        else if (PlayerPrefs.GetInt("languageStatus_") == 6)
        {
            

        }
        else if (PlayerPrefs.GetInt("languageStatus_") == 7)
        {
           

        }
        else if (PlayerPrefs.GetInt("languageStatus_") == 8)
        {
            

        }
    }
}
