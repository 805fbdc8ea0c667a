/*
 * Prepares the menu screen from saved PlayerPrefs data and handles the settings toggles. The
 * coroutine setet first clears the per-run mission keys. When both isUserNameChoosen and
 * userNameFirstLogin are 0, it seeds defaults for ten missions, gold, level, XP, a random profile
 * name and lock flags for two sets of 20 items, then sets userNameFirstLogin to 1 so later runs
 * take the restore branch instead. The restore branch copies saved settings into the settingsTexts
 * labels, the audio volumes and the formalarLockStatus and toplarLockStatus arrays. The toggle
 * methods flip or cycle a stored value and update the matching label: settingsTexts index 3 is
 * sound effects, 2 is music, 1 is weather and 0 is language.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public partial class newui : MonoBehaviour {

	/// <summary>
	/// Does all of its work before the single yield at the end, so when started as a coroutine the
	/// whole setup finishes in its first step. It reads and writes the fields and PlayerPrefs keys
	/// that the toggle methods below also use.
	/// </summary>
	private IEnumerator setet() {

		// These session-level mission keys are cleared on every call, whichever branch runs later.
		// This way mission state left over from a previous run does not carry into the menu.
		PlayerPrefs.SetInt ("isMissionSucceed", 0);
		PlayerPrefs.SetInt ("missionDoneOneTime", 0);
		PlayerPrefs.SetInt ("isThisMissionMode", 0);
		PlayerPrefs.SetInt ("currentPlayingMission", 0);
		PlayerPrefs.SetString ("currentPlayingMissionMode", "");
		PlayerPrefs.SetString ("currentPlayingMissionDesc", "");	
		PlayerPrefs.SetInt ("currentPlayingMissionRequirement", 0);	
		PlayerPrefs.SetInt ("currentPlayingMissionGold", 0);		
		PlayerPrefs.SetInt ("currentPlayingMission_id", 0);	
		PlayerPrefs.SetInt ("currentPlayingMissionXp", 0);
		PlayerPrefs.SetInt ("skippingMission", 0);

		// When isUserNameChoosen is nonzero, both branches are skipped, and setet goes straight to
		// the mission list update and the pending XP award.
		if (PlayerPrefs.GetInt ("isUserNameChoosen") == 0) {
			
			if (PlayerPrefs.GetInt ("userNameFirstLogin") == 0) {

				// Each mission N is described by a family of keys (missionNMode,
				// missionNMultiplier, missionNDone, missionNValueDefault, missionN_id,
				// missionNisOpen). Any code that reads them by number relies on all ten being
				// written here.
				PlayerPrefs.SetInt ("whichMissionScreen", 1);

				PlayerPrefs.SetString ("mission1Mode", "Arcade");	
				PlayerPrefs.SetString ("mission2Mode", "DontMiss");	
				PlayerPrefs.SetString ("mission3Mode", "Arcade");		
				PlayerPrefs.SetString ("mission4Mode", "TimeAttack");	
				PlayerPrefs.SetString ("mission5Mode", "Crossbar");	
				PlayerPrefs.SetString ("mission6Mode", "Crossbar");	
				PlayerPrefs.SetString ("mission7Mode", "DontMiss");	
				PlayerPrefs.SetString ("mission8Mode", "TimeAttack");	
				PlayerPrefs.SetString ("mission9Mode", "Arcade");	
				PlayerPrefs.SetString ("mission10Mode", "DontMiss");	


				PlayerPrefs.SetInt ("mission1Multiplier", 1);
				PlayerPrefs.SetInt ("mission2Multiplier", 1);
				PlayerPrefs.SetInt ("mission3Multiplier", 1);
				PlayerPrefs.SetInt ("mission4Multiplier", 1);
				PlayerPrefs.SetInt ("mission5Multiplier", 1);
				PlayerPrefs.SetInt ("mission6Multiplier", 1);
				PlayerPrefs.SetInt ("mission7Multiplier", 1);
				PlayerPrefs.SetInt ("mission8Multiplier", 1);			
				PlayerPrefs.SetInt ("mission9Multiplier", 1);
				PlayerPrefs.SetInt ("mission10Multiplier", 1);		

				PlayerPrefs.SetInt ("mission1Done", 0);
				PlayerPrefs.SetInt ("mission2Done", 0);
				PlayerPrefs.SetInt ("mission3Done", 0);
				PlayerPrefs.SetInt ("mission4Done", 0);
				PlayerPrefs.SetInt ("mission5Done", 0);
				PlayerPrefs.SetInt ("mission6Done", 0);
				PlayerPrefs.SetInt ("mission7Done", 0);
				PlayerPrefs.SetInt ("mission8Done", 0);
				PlayerPrefs.SetInt ("mission9Done", 0);
				PlayerPrefs.SetInt ("mission10Done", 0);


				// Missions 4, 8 and 9 store two values, with the suffixes 1 and 2. The other
				// missions store one value under the plain ValueDefault key.
				PlayerPrefs.SetInt ("mission1ValueDefault", 200);
				PlayerPrefs.SetInt ("mission2ValueDefault", 1);
				PlayerPrefs.SetInt ("mission3ValueDefault", 2);
				PlayerPrefs.SetInt ("mission4ValueDefault1", 0);
				PlayerPrefs.SetInt ("mission4ValueDefault2", 1);
				PlayerPrefs.SetInt ("mission5ValueDefault", 1);
				PlayerPrefs.SetInt ("mission6ValueDefault", 90);

				PlayerPrefs.SetInt ("mission7ValueDefault", 3);

				PlayerPrefs.SetInt ("mission8ValueDefault1", 1);
				PlayerPrefs.SetInt ("mission8ValueDefault2", 1);
				PlayerPrefs.SetInt ("mission9ValueDefault1", 2);
				PlayerPrefs.SetInt ("mission9ValueDefault2", 2);
				PlayerPrefs.SetInt ("mission10ValueDefault", 100);

				// These are shared reward settings rather than per-mission ones: one multiplier
				// and one default for coins, and the same pair for XP.
				PlayerPrefs.SetInt ("mission_GainCoinMultiplier", 1);
				PlayerPrefs.SetInt ("mission_GainXpMultiplier", 1);
				PlayerPrefs.SetInt ("mission_GainCoinDefault", 1000);
				PlayerPrefs.SetInt ("mission_GainXpDefault", 200);





				PlayerPrefs.SetInt ("currentMissionScreen", 1);

				// Each id equals the number in its own key name, so mission3_id holds 3.
				PlayerPrefs.SetInt ("mission1_id", 1);
				PlayerPrefs.SetInt ("mission2_id", 2);
				PlayerPrefs.SetInt ("mission3_id", 3);
				PlayerPrefs.SetInt ("mission4_id", 4);
				PlayerPrefs.SetInt ("mission5_id", 5);
				PlayerPrefs.SetInt ("mission6_id", 6);
				PlayerPrefs.SetInt ("mission7_id", 7);
				PlayerPrefs.SetInt ("mission8_id", 8);
				PlayerPrefs.SetInt ("mission9_id", 9);
				PlayerPrefs.SetInt ("mission10_id", 10);



				// All ten missions start with isOpen set to 0.
				PlayerPrefs.SetInt ("mission1isOpen", 0);
				PlayerPrefs.SetInt ("mission2isOpen", 0);
				PlayerPrefs.SetInt ("mission3isOpen", 0);
				PlayerPrefs.SetInt ("mission4isOpen", 0);
				PlayerPrefs.SetInt ("mission5isOpen", 0);
				PlayerPrefs.SetInt ("mission6isOpen", 0);
				PlayerPrefs.SetInt ("mission7isOpen", 0);
				PlayerPrefs.SetInt ("mission8isOpen", 0);
				PlayerPrefs.SetInt ("mission9isOpen", 0);
				PlayerPrefs.SetInt ("mission10isOpen", 0);

				PlayerPrefs.SetInt ("missionTotalScreenNow", 1);
				PlayerPrefs.SetInt ("missionTotalScreen1Now", 1);
				PlayerPrefs.SetInt ("missionTotalScreen2Now", 1);


				// The starting gold is 25000. oldGoldValue caches the same amount, presumably as
				// the baseline for later gold changes elsewhere in the class.
				PlayerPrefs.SetInt ("currentGold_", 25000);
				oldGoldValue = PlayerPrefs.GetInt ("currentGold_");
				PlayerPrefs.SetInt ("currentLevel", 1);
				PlayerPrefs.SetInt ("needNextLevelReachXp", 1000);
				// The multiplication runs before the division, so the integer result is not lost
				// to truncation. With the threshold of 1000 set just above, 1000 * 5 / 100 = 50
				// XP. Written as 5 / 100 first, it would come out to 0.
				PlayerPrefs.SetInt ("currentXp", PlayerPrefs.GetInt ("needNextLevelReachXp") * 5 / 100);
				// The int overload of Random.Range excludes its upper bound, so the suffix lies
				// between 100000 and 999998 and always has six digits.
				PlayerPrefs.SetString ("UserProfileName", "Player_" + UnityEngine.Random.Range (100000, 999999));
				// The new name is shown in the username field right away, so the player sees the
				// generated name on the first screen.
				usernameReal.GetComponent<InputField> ().text = PlayerPrefs.GetString ("UserProfileName");
				currentXp.maxValue = PlayerPrefs.GetInt ("needNextLevelReachXp");

				nextReachXpText.GetComponent<Text> ().text = PlayerPrefs.GetInt ("needNextLevelReachXp").ToString ();
				currentLevelText.GetComponent<Text> ().text = "Level " + PlayerPrefs.GetInt ("currentLevel").ToString ();
				// Animates the slider from its current value to the stored XP over 0.6 seconds
				// with an OutExpo ease. The tween handle is kept in levelAnim1.
				levelAnim1 = DOTween.To (() => currentXp.value, x => currentXp.value = x, PlayerPrefs.GetInt ("currentXp"), .6f).SetEase (Ease.OutExpo);
				// The "N0" format inserts the current culture's group separators. Under a culture
				// that uses commas, 25000 becomes "25,000", and the next line turns it into
				// "25.000".
				textsUI [2].GetComponent<Text> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ("N0");
				textsUI [2].GetComponent<Text> ().text = textsUI [2].GetComponent<Text> ().text.Replace (",", ".");
				// textsUI[4] gets the same formatted gold string as textsUI[2], so two labels show
				// the balance.
				textsUI [4].GetComponent<Text> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ("N0");
				textsUI [4].GetComponent<Text> ().text = textsUI [4].GetComponent<Text> ().text.Replace (",", ".");
				// currentTicket_ is not written in this branch, so PlayerPrefs.GetInt returns its
				// default of 0 unless the key was set elsewhere.
				textsUI [3].GetComponent<Text> ().text = PlayerPrefs.GetInt ("currentTicket_").ToString ();




				// A stored 0 means unlocked and 1 means locked. Items 0 through 10 start unlocked,
				// and items 11 through 19 start locked.
				PlayerPrefs.SetInt ("formalarLockStatus0", 0);	// unlocked at first time
				PlayerPrefs.SetInt ("formalarLockStatus1", 0);
				PlayerPrefs.SetInt ("formalarLockStatus2", 0);
				PlayerPrefs.SetInt ("formalarLockStatus3", 0);
				PlayerPrefs.SetInt ("formalarLockStatus4", 0);
				PlayerPrefs.SetInt ("formalarLockStatus5", 0);
				PlayerPrefs.SetInt ("formalarLockStatus6", 0);
				PlayerPrefs.SetInt ("formalarLockStatus7", 0);
				PlayerPrefs.SetInt ("formalarLockStatus8", 0);
				PlayerPrefs.SetInt ("formalarLockStatus9", 0);
				PlayerPrefs.SetInt ("formalarLockStatus10", 0);
				PlayerPrefs.SetInt ("formalarLockStatus11", 1);
				PlayerPrefs.SetInt ("formalarLockStatus12", 1);
				PlayerPrefs.SetInt ("formalarLockStatus13", 1);
				PlayerPrefs.SetInt ("formalarLockStatus14", 1);
				PlayerPrefs.SetInt ("formalarLockStatus15", 1);
				PlayerPrefs.SetInt ("formalarLockStatus16", 1);
				PlayerPrefs.SetInt ("formalarLockStatus17", 1);
				PlayerPrefs.SetInt ("formalarLockStatus18", 1);
				PlayerPrefs.SetInt ("formalarLockStatus19", 1);


				// Only item 0 of this set starts unlocked. Items 1 through 19 are stored as
				// locked.
				PlayerPrefs.SetInt ("toplarLockStatus0", 0);	// unlocked at first time
				PlayerPrefs.SetInt ("toplarLockStatus1", 1);
				PlayerPrefs.SetInt ("toplarLockStatus2", 1);
				PlayerPrefs.SetInt ("toplarLockStatus3", 1);
				PlayerPrefs.SetInt ("toplarLockStatus4", 1);
				PlayerPrefs.SetInt ("toplarLockStatus5", 1);
				PlayerPrefs.SetInt ("toplarLockStatus6", 1);
				PlayerPrefs.SetInt ("toplarLockStatus7", 1);
				PlayerPrefs.SetInt ("toplarLockStatus8", 1);
				PlayerPrefs.SetInt ("toplarLockStatus9", 1);
				PlayerPrefs.SetInt ("toplarLockStatus10", 1);
				PlayerPrefs.SetInt ("toplarLockStatus11", 1);
				PlayerPrefs.SetInt ("toplarLockStatus12", 1);
				PlayerPrefs.SetInt ("toplarLockStatus13", 1);
				PlayerPrefs.SetInt ("toplarLockStatus14", 1);
				PlayerPrefs.SetInt ("toplarLockStatus15", 1);
				PlayerPrefs.SetInt ("toplarLockStatus16", 1);
				PlayerPrefs.SetInt ("toplarLockStatus17", 1);
				PlayerPrefs.SetInt ("toplarLockStatus18", 1);
				PlayerPrefs.SetInt ("toplarLockStatus19", 1);



				// This flag is written after all the defaults above, which routes later calls of
				// setet to the restore branch.
				PlayerPrefs.SetInt ("userNameFirstLogin", 1);

			} else if (PlayerPrefs.GetInt ("userNameFirstLogin") == 1) {
				// The restore branch rebuilds the UI from stored values only. It writes nothing
				// back to PlayerPrefs.
				usernameReal.GetComponent<InputField> ().text = PlayerPrefs.GetString ("UserProfileName");
				// A stored 0 means on, both here and for music. When the stored value is nonzero,
				// the click source is muted and the label reads OFF.
				if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
					settingsTexts [3].GetComponent<Text> ().text = "ON";
				} else {
					settingsTexts [3].GetComponent<Text> ().text = "OFF";
					clickSoundSource.volume = 0;
				}
				if (PlayerPrefs.GetInt ("musicStatus_") == 0) {
					settingsTexts [2].GetComponent<Text> ().text = "ON";
					menuSoundSource.volume = 1;
				} else {
					settingsTexts [2].GetComponent<Text> ().text = "OFF";
					menuSoundSource.volume = 0;
				}
				// Weather 0, 1 and 2 map to NORMAL, RAIN and SNOW. Any other stored value leaves
				// the label as it was.
				if (PlayerPrefs.GetInt ("weatherStatus_") == 0) {
					settingsTexts [1].GetComponent<Text> ().text = "NORMAL";
				} else if (PlayerPrefs.GetInt ("weatherStatus_") == 1) {
					settingsTexts [1].GetComponent<Text> ().text = "RAIN";
				} else if (PlayerPrefs.GetInt ("weatherStatus_") == 2) {
					settingsTexts [1].GetComponent<Text> ().text = "SNOW";
				}
				// Language values 0 through 8 each pick a fixed label. A value outside that range
				// leaves the label unchanged.
				if (PlayerPrefs.GetInt ("languageStatus_") == 0) {
					settingsTexts [0].GetComponent<Text> ().text = "ENGLISH";
				} else if (PlayerPrefs.GetInt ("languageStatus_") == 1) {
					settingsTexts [0].GetComponent<Text> ().text = "PORTUGUES";
				} else if (PlayerPrefs.GetInt ("languageStatus_") == 2) {
					settingsTexts [0].GetComponent<Text> ().text = "ESPANOL";
				}
				else if (PlayerPrefs.GetInt ("languageStatus_") == 3) {
					settingsTexts [0].GetComponent<Text> ().text = "DEUTSCH";
				}
				else if (PlayerPrefs.GetInt ("languageStatus_") == 4) {
					settingsTexts [0].GetComponent<Text> ().text = "TÜRKÇE";
				}
				else if (PlayerPrefs.GetInt ("languageStatus_") == 5) {
					settingsTexts [0].GetComponent<Text> ().text = "FRANÇAIS";
				}
				else if (PlayerPrefs.GetInt ("languageStatus_") == 6) {
					settingsTexts [0].GetComponent<Text> ().text = "DUTCH";
				}
				else if (PlayerPrefs.GetInt ("languageStatus_") == 7) {
					settingsTexts [0].GetComponent<Text> ().text = "РУССКИЙ";
				}
				else if (PlayerPrefs.GetInt ("languageStatus_") == 8) {
					settingsTexts [0].GetComponent<Text> ().text = "JAPANASE";
				}
				// This refreshes the same level, XP and gold displays as the first-login branch,
				// this time from the saved values. The tween handle goes to levelAnim2.
				nextReachXpText.GetComponent<Text> ().text = PlayerPrefs.GetInt ("needNextLevelReachXp").ToString ();
				currentLevelText.GetComponent<Text> ().text = "Level " + PlayerPrefs.GetInt ("currentLevel").ToString ();
				// Set before the tween on the next line, for the same clamping reason as in the
				// first-login branch.
				currentXp.maxValue = PlayerPrefs.GetInt ("needNextLevelReachXp");
				levelAnim2 = DOTween.To (() => currentXp.value, x => currentXp.value = x, PlayerPrefs.GetInt ("currentXp"), .6f).SetEase (Ease.OutExpo);
				textsUI [2].GetComponent<Text> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ("N0");
				textsUI [2].GetComponent<Text> ().text = textsUI [2].GetComponent<Text> ().text.Replace (",", ".");
				textsUI [4].GetComponent<Text> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ("N0");
				textsUI [4].GetComponent<Text> ().text = textsUI [4].GetComponent<Text> ().text.Replace (",", ".");
				// Caches the loaded gold as the baseline, just as the first-login branch does
				// after seeding.
				oldGoldValue = PlayerPrefs.GetInt ("currentGold_");
				textsUI [3].GetComponent<Text> ().text = PlayerPrefs.GetInt ("currentTicket_").ToString ();
				// Each stored lock flag is mirrored into a bool: a nonzero value becomes true,
				// meaning locked. The array needs at least 20 slots, or indexing it throws.
				if (PlayerPrefs.GetInt ("formalarLockStatus0") == 0) {
					formalarLockStatus [0] = false;
				} else {
					formalarLockStatus [0] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus1") == 0) {
					formalarLockStatus [1] = false;
				} else {
					formalarLockStatus [1] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus2") == 0) {
					formalarLockStatus [2] = false;
				} else {
					formalarLockStatus [2] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus3") == 0) {
					formalarLockStatus [3] = false;
				} else {
					formalarLockStatus [3] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus4") == 0) {
					formalarLockStatus [4] = false;
				} else {
					formalarLockStatus [4] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus5") == 0) {
					formalarLockStatus [5] = false;
				} else {
					formalarLockStatus [5] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus6") == 0) {
					formalarLockStatus [6] = false;
				} else {
					formalarLockStatus [6] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus7") == 0) {
					formalarLockStatus [7] = false;
				} else {
					formalarLockStatus [7] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus8") == 0) {
					formalarLockStatus [8] = false;
				} else {
					formalarLockStatus [8] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus9") == 0) {
					formalarLockStatus [9] = false;
				} else {
					formalarLockStatus [9] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus10") == 0) {
					formalarLockStatus [10] = false;
				} else {
					formalarLockStatus [10] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus11") == 0) {
					formalarLockStatus [11] = false;
				} else {
					formalarLockStatus [11] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus12") == 0) {
					formalarLockStatus [12] = false;
				} else {
					formalarLockStatus [12] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus13") == 0) {
					formalarLockStatus [13] = false;
				} else {
					formalarLockStatus [13] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus14") == 0) {
					formalarLockStatus [14] = false;
				} else {
					formalarLockStatus [14] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus15") == 0) {
					formalarLockStatus [15] = false;
				} else {
					formalarLockStatus [15] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus16") == 0) {
					formalarLockStatus [16] = false;
				} else {
					formalarLockStatus [16] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus17") == 0) {
					formalarLockStatus [17] = false;
				} else {
					formalarLockStatus [17] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus18") == 0) {
					formalarLockStatus [18] = false;
				} else {
					formalarLockStatus [18] = true;
				}
				if (PlayerPrefs.GetInt ("formalarLockStatus19") == 0) {
					formalarLockStatus [19] = false;
				} else {
					formalarLockStatus [19] = true;
				}
				// The same mirroring for the second set of 20 items, into toplarLockStatus.
				if (PlayerPrefs.GetInt ("toplarLockStatus0") == 0) {
					toplarLockStatus [0] = false;
				} else {
					toplarLockStatus [0] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus1") == 0) {
					toplarLockStatus [1] = false;
				} else {
					toplarLockStatus [1] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus2") == 0) {
					toplarLockStatus [2] = false;
				} else {
					toplarLockStatus [2] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus3") == 0) {
					toplarLockStatus [3] = false;
				} else {
					toplarLockStatus [3] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus4") == 0) {
					toplarLockStatus [4] = false;
				} else {
					toplarLockStatus [4] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus5") == 0) {
					toplarLockStatus [5] = false;
				} else {
					toplarLockStatus [5] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus6") == 0) {
					toplarLockStatus [6] = false;
				} else {
					toplarLockStatus [6] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus7") == 0) {
					toplarLockStatus [7] = false;
				} else {
					toplarLockStatus [7] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus8") == 0) {
					toplarLockStatus [8] = false;
				} else {
					toplarLockStatus [8] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus9") == 0) {
					toplarLockStatus [9] = false;
				} else {
					toplarLockStatus [9] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus10") == 0) {
					toplarLockStatus [10] = false;
				} else {
					toplarLockStatus [10] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus11") == 0) {
					toplarLockStatus [11] = false;
				} else {
					toplarLockStatus [11] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus12") == 0) {
					toplarLockStatus [12] = false;
				} else {
					toplarLockStatus [12] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus13") == 0) {
					toplarLockStatus [13] = false;
				} else {
					toplarLockStatus [13] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus14") == 0) {
					toplarLockStatus [14] = false;
				} else {
					toplarLockStatus [14] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus15") == 0) {
					toplarLockStatus [15] = false;
				} else {
					toplarLockStatus [15] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus16") == 0) {
					toplarLockStatus [16] = false;
				} else {
					toplarLockStatus [16] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus17") == 0) {
					toplarLockStatus [17] = false;
				} else {
					toplarLockStatus [17] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus18") == 0) {
					toplarLockStatus [18] = false;
				} else {
					toplarLockStatus [18] = true;
				}
				if (PlayerPrefs.GetInt ("toplarLockStatus19") == 0) {
					toplarLockStatus [19] = false;
				} else {
					toplarLockStatus [19] = true;
				}
			}
		}
		// Runs after either branch, or when neither ran, so the mission list always reflects the
		// keys reset and seeded above.
		missionListUpdate ();

		// Awards XP left pending by the previous session once. The flag is cleared only after
		// gainXp returns, so the next call of setet will not award the same amount again.
		if (PlayerPrefs.GetInt ("gainedXpFromLastSession") == 1) {
			gainXp (PlayerPrefs.GetInt ("takenXpFromLastSession"));
			PlayerPrefs.SetInt ("gainedXpFromLastSession", 0);
		}
		// Yields a single frame. No work follows it.
		yield return null;
	}

	/// <summary>
	/// Flips the stored sound-effects state, where 0 means on. The click is played only when
	/// turning sound back on, after the volume has been restored to 1, so it can be heard. Turning
	/// sound off plays no click.
	/// </summary>
	public void soundfxToggle()
	{
		if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
			settingsTexts[3].GetComponent<Text>().text = "OFF";
			clickSoundSource.volume = 0;
			PlayerPrefs.SetInt ("soundfxStatus_", 1);
		}
		else
		{
			settingsTexts[3].GetComponent<Text>().text = "ON";
			clickSoundSource.volume = 1;
			PlayerPrefs.SetInt ("soundfxStatus_", 0);
			clickSoundPlay ();
		}
	}

	/// <summary>
	/// The click plays before the toggle, so it sounds whether music is being turned on or off. It
	/// still respects the separate sound-effects volume.
	/// </summary>
	public void musicToggle()
	{
		clickSoundPlay ();
		if (PlayerPrefs.GetInt ("musicStatus_") == 0) {
			settingsTexts[2].GetComponent<Text>().text = "OFF";
			menuSoundSource.volume = 0;
			PlayerPrefs.SetInt ("musicStatus_", 1);
		}
		else
		{
			settingsTexts[2].GetComponent<Text>().text = "ON";
			menuSoundSource.volume = 1;
			PlayerPrefs.SetInt ("musicStatus_", 0);
		}
	}

	/// <summary>
	/// Cycles weather forward: 0 NORMAL, then 1 RAIN, then 2 SNOW, then back to 0. A stored value
	/// outside 0 to 2 matches no branch and changes nothing.
	/// </summary>
	public void weatherToggleRight()
	{
		clickSoundPlay ();
		if (PlayerPrefs.GetInt ("weatherStatus_") == 0) {
			settingsTexts[1].GetComponent<Text>().text = "RAIN";
			PlayerPrefs.SetInt ("weatherStatus_", 1);
		}
		else if(PlayerPrefs.GetInt ("weatherStatus_") == 1)
		{
			settingsTexts[1].GetComponent<Text>().text = "SNOW";
			PlayerPrefs.SetInt ("weatherStatus_", 2);
		}
		else if(PlayerPrefs.GetInt ("weatherStatus_") == 2)
		{
			settingsTexts[1].GetComponent<Text>().text = "NORMAL";
			PlayerPrefs.SetInt ("weatherStatus_", 0);
		}

	}
	/// <summary>
	/// Cycles weather in the reverse order: 0, then 2, then 1, then 0. Because the else-if chain
	/// checks the current stored value once per call, exactly one step is taken each time.
	/// </summary>
	public void weatherToggleLeft()
	{
		clickSoundPlay ();
		if (PlayerPrefs.GetInt ("weatherStatus_") == 0) {
			settingsTexts[1].GetComponent<Text>().text = "SNOW";
			PlayerPrefs.SetInt ("weatherStatus_", 2);
		}
		else if(PlayerPrefs.GetInt ("weatherStatus_") == 2)
		{
			settingsTexts[1].GetComponent<Text>().text = "RAIN";
			PlayerPrefs.SetInt ("weatherStatus_", 1);
		}
		else if(PlayerPrefs.GetInt ("weatherStatus_") == 1)
		{
			settingsTexts[1].GetComponent<Text>().text = "NORMAL";
			PlayerPrefs.SetInt ("weatherStatus_", 0);
		}
	}
}
