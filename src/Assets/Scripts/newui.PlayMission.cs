/*
 * Starts a mission picked from the mission menu by copying its settings into PlayerPrefs keys and
 * then loading the game level. playMission reads the stored screen number (1 or 2) and the clicked
 * row (1 to 5): screen 1 maps rows to missions 1 to 5, and screen 2 maps them to missions 6 to 10.
 * Each branch writes the description, mode, gold and xp rewards, id and requirement values, sets
 * GameMode and the mission flag, and then calls startGameFull_. startGameFull_ plays the click
 * sound and starts the LoadLevel coroutine, so the mission's settings are handed on only through
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class newui : MonoBehaviour {

	/// <summary>
	/// row is 1-based and is matched against 1 to 5; any other row, or a screen value other than 1
	/// or 2, starts nothing.
	/// </summary>
	public void playMission(int row){

		// This is written before any check, so even a row or screen that matches no branch still
		// overwrites this key.
		PlayerPrefs.SetInt ("currentPlayingMission", row);

		// 1st 
		if (PlayerPrefs.GetInt ("currentMissionScreen") == 1) {

			if (row == 1) {

				// The description is read from the on-screen Text at index row - 1, so it must
				// already be shown. Gold and xp come from the currentMissionGainGold and
				// currentMissionGainXp fields and not from this row, so they hold whatever was
				// last assigned to them.
				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [0].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission1Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission1_id"));
				// The target scales with screen progress: a default of 5 and a
				// missionTotalScreen1Now of 3 gives 15. PlayerPrefs.GetInt returns 0 for a missing
				// key, so an unset default gives a target of 0.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("mission1ValueDefault") * PlayerPrefs.GetInt ("missionTotalScreen1Now"));

				// GameMode is set to the same mode string as currentPlayingMissionMode.
				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission1Mode"));

				// Every branch raises this flag before loading, which marks the run as a mission
				// rather than a free game.
				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 2) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [1].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission2Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission2_id"));
				// The target equals the screen total, so a total of 3 gives 3.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("missionTotalScreen1Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission2Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 3) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [2].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission3Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission3_id"));
				// The target is one more than the screen total, so a total of 3 gives 4.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", 1+PlayerPrefs.GetInt ("missionTotalScreen1Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission3Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 4) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [3].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission4Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission4_id"));
				// This mission has two targets. Branches that set only Requirement1 leave any
				// earlier Requirement2 value in place.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("mission4ValueDefault1"));
				// The second target grows with the screen number: a default2 of 10 with
				// whichMissionScreen 2 gives 10 + 2 - 1 = 11.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement2", PlayerPrefs.GetInt ("mission4ValueDefault2") + PlayerPrefs.GetInt ("whichMissionScreen") - 1);

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission4Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 5) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [4].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission5Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission5_id"));
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("missionTotalScreen1Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission5Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

		}

		// 2nd 

		if (PlayerPrefs.GetInt ("currentMissionScreen") == 2) {

			// On screen 2, the rows map to missions 6 to 10, and the targets use
			// missionTotalScreen2Now instead of missionTotalScreen1Now.
			if (row == 1) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [0].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission6Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission6_id"));
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("mission6ValueDefault") * PlayerPrefs.GetInt ("missionTotalScreen2Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission6Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 2) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [1].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission7Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission7_id"));
				// The target is one more than the screen 2 total, so a total of 2 gives 3.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", 1+PlayerPrefs.GetInt ("missionTotalScreen2Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission7Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 3) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [2].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission8Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission8_id"));
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("mission8ValueDefault1"));
				// The formula is the same as mission 4's: default2 + whichMissionScreen - 1.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement2", PlayerPrefs.GetInt ("mission8ValueDefault2") + PlayerPrefs.GetInt ("whichMissionScreen") - 1);

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission8Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 4) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [3].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission9Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission9_id"));
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("mission9ValueDefault1"));
				// Unlike missions 4 and 8, the second target adds the screen 2 total and not the
				// screen number: a default2 of 10 with a total of 4 gives 14.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement2", PlayerPrefs.GetInt ("mission9ValueDefault2") + PlayerPrefs.GetInt ("missionTotalScreen2Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission9Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

			if (row == 5) {

				PlayerPrefs.SetString ("currentPlayingMissionDesc", missionDescriptions [4].GetComponent<Text> ().text);
				PlayerPrefs.SetString ("currentPlayingMissionMode", PlayerPrefs.GetString ("mission10Mode"));
				PlayerPrefs.SetInt ("currentPlayingMissionGold", currentMissionGainGold);
				PlayerPrefs.SetInt ("currentPlayingMissionXp", currentMissionGainXp);
				PlayerPrefs.SetInt ("currentPlayingMission_id", PlayerPrefs.GetInt ("mission10_id"));
				// The target is the default multiplied by the screen 2 total, the same shape as
				// mission 6.
				PlayerPrefs.SetInt ("currentPlayingMissionRequirement1", PlayerPrefs.GetInt ("mission10ValueDefault") * PlayerPrefs.GetInt ("missionTotalScreen2Now"));

				PlayerPrefs.SetString ("GameMode", PlayerPrefs.GetString ("mission10Mode"));

				PlayerPrefs.SetInt ("isThisMissionMode", 1);

				startGameFull_();

			}

		}

	}
		
	/// <summary>
	/// This is the single exit of every playMission branch, and it runs only after all the mission
	/// keys are written.
	/// </summary>
	public void startGameFull_(){

		clickSoundPlay ();

		// LoadLevel runs as a coroutine on this MonoBehaviour, so the level load happens over
		// following frames while this method returns at once.
		StartCoroutine (LoadLevel ());
	
	}
		
	/// <summary>
	/// This first closes the skip prompt and then opens the gold purchase, in that order.
	/// </summary>
	public void skipLowerOK(){

		skipLowerButtonClose ();
		buyGoldButton ();

	}

	/// <summary>
	/// This only marks mission1Done, and only when the current screen is 1; on any other screen it
	/// changes nothing.
	/// </summary>
	public void succeddMission(){

		if (PlayerPrefs.GetInt ("currentMissionScreen") == 1) {
			PlayerPrefs.SetInt ("mission1Done", 1);
		}

	}

}
