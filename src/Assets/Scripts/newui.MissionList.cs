/*
 * Refreshes a five-row mission panel from values kept in PlayerPrefs. Every row is first reset to
 * a playable look. Then currentMissionScreen picks which block of mission keys to read: 1 reads
 * missions 1–5 and 2 reads missions 6–10. That block greys out rows whose isOpen flag is nonzero,
 * writes mission numbers and gold and XP rewards, and switches rows whose Done flag is 1 to a
 * collect-reward state. The reward values are also kept in currentMissionGainGold and
 * currentMissionGainXp, and English descriptions and skip-dialog text are written only when
 * languageStatus_ is 0. Each row array is indexed 0–4 in matching order and must hold at least
 * five entries.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class newui : MonoBehaviour
{
	/// <summary>
	/// Reads all state from PlayerPrefs on each call and returns nothing. If currentMissionScreen
	/// is neither 1 nor 2 (for example 0, which GetInt returns for an absent key), only the reset
	/// loop runs and every row is left playable.
	/// </summary>
	public void missionListUpdate()
	{
		// The same five row objects serve both screens, so each row is first put back in its
		// default state: opaque, Skip and Play shown, Get Reward and the completed marker hidden.
		// Without this, a row greyed out on one screen would stay greyed out after switching to
		// the other.
		for (int i = 0; i < 5; i++)
		{
			// Opacity is set instantly here, while the greyed-out state below is reached through a
			// 0.3 second tween.
			missionRows[i].GetComponent<CanvasGroup>().alpha = 1f;
			missionSkipButtons[i].SetActive(true);
			missionPlayButtons[i].SetActive(true);
			missionGetRewardButtons[i].SetActive(false);
			// Yellow (red 1, green 1, blue 0) is the default medal color; finished rows turn it
			// green.
			missionMedalTextures[i].GetComponent<Image>().color = new Vector4(1f, 1f, 0f, 1f);
			missionCompleteds[i].SetActive(false);
		}
		// Screen 1 maps rows 0–4 to the keys of missions 1–5.
		if (PlayerPrefs.GetInt("currentMissionScreen") == 1)
		{
			// The empty branch leaves the row playable; any value other than 0 counts as open. An
			// absent key reads as 0, so the row stays playable.
			if (PlayerPrefs.GetInt("mission1isOpen") == 0)
			{
			}
			else
			{
				// An open mission's row fades to completedMissionOpacity over 0.3 seconds. Skip,
				// Play and Get Reward are all hidden, so such a row offers no action and shows
				// only the green medal and the completed marker.
				missionRows[0].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[0].SetActive(false);
				missionPlayButtons[0].SetActive(false);
				missionGetRewardButtons[0].SetActive(false);
				missionMedalTextures[0].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[0].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission2isOpen") == 0)
			{
			}
			else
			{
				missionRows[1].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[1].SetActive(false);
				missionPlayButtons[1].SetActive(false);
				missionGetRewardButtons[1].SetActive(false);
				missionMedalTextures[1].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[1].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission3isOpen") == 0)
			{
			}
			else
			{
				missionRows[2].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[2].SetActive(false);
				missionPlayButtons[2].SetActive(false);
				missionGetRewardButtons[2].SetActive(false);
				missionMedalTextures[2].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[2].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission4isOpen") == 0)
			{
			}
			else
			{
				missionRows[3].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[3].SetActive(false);
				missionPlayButtons[3].SetActive(false);
				missionGetRewardButtons[3].SetActive(false);
				missionMedalTextures[3].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[3].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission5isOpen") == 0)
			{
			}
			else
			{
				missionRows[4].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[4].SetActive(false);
				missionPlayButtons[4].SetActive(false);
				missionGetRewardButtons[4].SetActive(false);
				missionMedalTextures[4].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[4].SetActive(true);
			}
			// Row numbers continue across pages: slot k shows k + 5 × (whichMissionScreen − 1).
			// For example, whichMissionScreen 3 gives 11 to 15, while an absent key (0) gives −4
			// to 0.
			missionNumbers[0].GetComponent<Text>().text = (1 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[1].GetComponent<Text>().text = (2 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[2].GetComponent<Text>().text = (3 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[3].GetComponent<Text>().text = (4 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[4].GetComponent<Text>().text = (5 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			// The gold reward is the same for all five rows: mission_GainCoinDefault + 1000 ×
			// (missionTotalScreenNow − 1). For example, 500 and 3 give 2500. The integer sum is
			// computed before " GOLD" is appended, because the leftmost operands are both ints.
			missionGoldAmounts[0].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[1].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[2].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[3].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[4].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			// The same gold figure is kept in the field, and the skip-dialog text below quotes it
			// as the price of skipping.
			currentMissionGainGold = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1);
			// XP reward is 200 + 50 × (missionTotalScreenNow − 1), so missionTotalScreenNow 1
			// gives 200 and 3 gives 300. The parentheses make the sum before ToString.
			missionXpAmounts[0].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[1].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[2].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[3].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[4].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			currentMissionGainXp = 200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1);
			// These Done checks run after the isOpen checks, so when both flags are set the Get
			// Reward button wins while the earlier fade still applies. A Done row that is not open
			// keeps full opacity, because this branch does not fade it.
			if (PlayerPrefs.GetInt("mission1Done") == 1)
			{
				missionSkipButtons[0].SetActive(false);
				missionPlayButtons[0].SetActive(false);
				missionGetRewardButtons[0].SetActive(true);
				missionMedalTextures[0].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[0].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission2Done") == 1)
			{
				missionSkipButtons[1].SetActive(false);
				missionPlayButtons[1].SetActive(false);
				missionGetRewardButtons[1].SetActive(true);
				missionMedalTextures[1].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[1].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission3Done") == 1)
			{
				missionSkipButtons[2].SetActive(false);
				missionPlayButtons[2].SetActive(false);
				missionGetRewardButtons[2].SetActive(true);
				missionMedalTextures[2].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[2].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission4Done") == 1)
			{
				missionSkipButtons[3].SetActive(false);
				missionPlayButtons[3].SetActive(false);
				missionGetRewardButtons[3].SetActive(true);
				missionMedalTextures[3].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[3].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission5Done") == 1)
			{
				missionSkipButtons[4].SetActive(false);
				missionPlayButtons[4].SetActive(false);
				missionGetRewardButtons[4].SetActive(true);
				missionMedalTextures[4].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[4].SetActive(true);
			}
			// Descriptions and skip texts are written only for language value 0. For any other
			// value these Text components keep whatever they last held.
			if (PlayerPrefs.GetInt("languageStatus_") == 0)
			{
				// The point target is mission1ValueDefault × missionTotalScreen1Now, for example
				// 1000 × 2 = 2000. Multiplication binds tighter than string concatenation, so the
				// product is shown. The color and i tags are Unity rich-text markup.
				missionDescriptions[0].GetComponent<Text>().text = "SCORE AT LEAST <color=#00ff00ff>" + PlayerPrefs.GetInt("mission1ValueDefault") * PlayerPrefs.GetInt("missionTotalScreen1Now") + "</color> POINTS IN <color=#ffcc00>ARCADE</color> MODE";
				// The goal count is missionTotalScreen1Now itself, with no base value.
				missionDescriptions[1].GetComponent<Text>().text = "SCORE <color=#00ff00ff>" + PlayerPrefs.GetInt("missionTotalScreen1Now") + "</color> GOALS IN <color=#ffcc00>DON'T MISS</color> MODE";
				// The parentheses force numeric addition. Without them the string on the left
				// would absorb the 1, turning 1 and 2 into "12" instead of 3.
				missionDescriptions[2].GetComponent<Text>().text = "SCORE <color=#00ff00ff>" + (1 + PlayerPrefs.GetInt("missionTotalScreen1Now")) + "</color> GOALS <i>IN A ROW </i> IN <color=#ffcc00>ARCADE</color> MODE";
				// mission4ValueDefault1 picks the target color: 0 for yellow, 1 for red and 2 for
				// blue. Any other value writes nothing, leaving the previous description in row 3.
				if (PlayerPrefs.GetInt("mission4ValueDefault1") == 0)
				{
					// The hit count is mission4ValueDefault2 + whichMissionScreen − 1, for example
					// 5 + 2 − 1 = 6. Inside the parentheses all operands are ints, so this is
					// arithmetic, not concatenation.
					missionDescriptions[3].GetComponent<Text>().text = "SCORE THROUGH <i>YELLOW </i> TARGET <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission4ValueDefault2") + PlayerPrefs.GetInt("whichMissionScreen") - 1) + "</color> TIMES IN <color=#ffcc00>TIME ATTACK</color> MODE";
				}
				else if (PlayerPrefs.GetInt("mission4ValueDefault1") == 1)
				{
					missionDescriptions[3].GetComponent<Text>().text = "SCORE THROUGH <i>RED </i>TARGET <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission4ValueDefault2") + PlayerPrefs.GetInt("whichMissionScreen") - 1) + "</color> TIMES IN <color=#ffcc00>TIME ATTACK</color> MODE";
				}
				else if (PlayerPrefs.GetInt("mission4ValueDefault1") == 2)
				{
					missionDescriptions[3].GetComponent<Text>().text = "SCORE THROUGH <i>BLUE </i>TARGET <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission4ValueDefault2") + PlayerPrefs.GetInt("whichMissionScreen") - 1) + "</color> TIMES IN <color=#ffcc00>TIME ATTACK</color> MODE";
				}
				// Crossbar hits required equal missionTotalScreen1Now, like the goal count in row
				// 1.
				missionDescriptions[4].GetComponent<Text>().text = "HIT AT LEAST <color=#00ff00ff>" + PlayerPrefs.GetInt("missionTotalScreen1Now") + "</color> TIMES CROSSBAR IN <color=#ffcc00>CROSSBAR</color> MODE";
				// Both skip messages quote currentMissionGainGold, so the skip cost always matches
				// the displayed gold reward of the current screen.
				skipDescription.GetComponent<Text>().text = "ARE YOU SURE TO PAY <color=#00ff00ff>" + currentMissionGainGold + "</color> GOLD TO SKIP THIS MISSION ?";
				skipDescriptionLower.GetComponent<Text>().text = "YOU DON'T HAVE <color=#ff0000ff>" + currentMissionGainGold + "</color> GOLD TO SKIP THIS MISSION";
			}
		}
		else if (PlayerPrefs.GetInt("currentMissionScreen") == 2)
		{
			// Writes "screen 2" to the Unity console on every refresh of this screen.
			print("screen 2");
			// Screen 2 reuses row slots 0–4 but reads the keys of missions 6–10, with the same
			// isOpen meaning as on screen 1.
			if (PlayerPrefs.GetInt("mission6isOpen") == 0)
			{
			}
			else
			{
				missionRows[0].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[0].SetActive(false);
				missionPlayButtons[0].SetActive(false);
				missionGetRewardButtons[0].SetActive(false);
				missionMedalTextures[0].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[0].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission7isOpen") == 0)
			{
			}
			else
			{
				missionRows[1].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[1].SetActive(false);
				missionPlayButtons[1].SetActive(false);
				missionGetRewardButtons[1].SetActive(false);
				missionMedalTextures[1].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[1].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission8isOpen") == 0)
			{
			}
			else
			{
				missionRows[2].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[2].SetActive(false);
				missionPlayButtons[2].SetActive(false);
				missionGetRewardButtons[2].SetActive(false);
				missionMedalTextures[2].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[2].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission9isOpen") == 0)
			{
			}
			else
			{
				missionRows[3].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[3].SetActive(false);
				missionPlayButtons[3].SetActive(false);
				missionGetRewardButtons[3].SetActive(false);
				missionMedalTextures[3].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[3].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission10isOpen") == 0)
			{
			}
			else
			{
				missionRows[4].GetComponent<CanvasGroup>().DOFade(completedMissionOpacity, 0.3f);
				missionSkipButtons[4].SetActive(false);
				missionPlayButtons[4].SetActive(false);
				missionGetRewardButtons[4].SetActive(false);
				missionMedalTextures[4].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[4].SetActive(true);
			}
			// Numbering, gold and XP use the same formulas and the same whichMissionScreen and
			// missionTotalScreenNow keys as screen 1. Only the descriptions below depend on
			// screen-specific keys.
			missionNumbers[0].GetComponent<Text>().text = (1 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[1].GetComponent<Text>().text = (2 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[2].GetComponent<Text>().text = (3 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[3].GetComponent<Text>().text = (4 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionNumbers[4].GetComponent<Text>().text = (5 + 5 * (PlayerPrefs.GetInt("whichMissionScreen") - 1)).ToString();
			missionGoldAmounts[0].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[1].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[2].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[3].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			missionGoldAmounts[4].GetComponent<Text>().text = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1) + " GOLD";
			currentMissionGainGold = PlayerPrefs.GetInt("mission_GainCoinDefault") + 1000 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1);
			missionXpAmounts[0].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[1].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[2].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[3].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			missionXpAmounts[4].GetComponent<Text>().text = (200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1)).ToString() + " XP";
			currentMissionGainXp = 200 + 50 * (PlayerPrefs.GetInt("missionTotalScreenNow") - 1);
			// The Done flags of missions 6–10 drive rows 0–4 exactly as on screen 1, overriding
			// the buttons set by the isOpen checks above.
			if (PlayerPrefs.GetInt("mission6Done") == 1)
			{
				missionSkipButtons[0].SetActive(false);
				missionPlayButtons[0].SetActive(false);
				missionGetRewardButtons[0].SetActive(true);
				missionMedalTextures[0].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[0].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission7Done") == 1)
			{
				missionSkipButtons[1].SetActive(false);
				missionPlayButtons[1].SetActive(false);
				missionGetRewardButtons[1].SetActive(true);
				missionMedalTextures[1].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[1].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission8Done") == 1)
			{
				missionSkipButtons[2].SetActive(false);
				missionPlayButtons[2].SetActive(false);
				missionGetRewardButtons[2].SetActive(true);
				missionMedalTextures[2].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[2].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission9Done") == 1)
			{
				missionSkipButtons[3].SetActive(false);
				missionPlayButtons[3].SetActive(false);
				missionGetRewardButtons[3].SetActive(true);
				missionMedalTextures[3].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[3].SetActive(true);
			}
			if (PlayerPrefs.GetInt("mission10Done") == 1)
			{
				missionSkipButtons[4].SetActive(false);
				missionPlayButtons[4].SetActive(false);
				missionGetRewardButtons[4].SetActive(true);
				missionMedalTextures[4].GetComponent<Image>().color = new Vector4(0f, 1f, 0f, 1f);
				missionCompleteds[4].SetActive(true);
			}
			if (PlayerPrefs.GetInt("languageStatus_") == 0)
			{
				// Screen 2 scales its targets with missionTotalScreen2Now instead of
				// missionTotalScreen1Now. For example, a mission6ValueDefault of 800 and a
				// missionTotalScreen2Now of 3 give 2400 points.
				missionDescriptions[0].GetComponent<Text>().text = "SCORE AT LEAST <color=#00ff00ff>" + PlayerPrefs.GetInt("mission6ValueDefault") * PlayerPrefs.GetInt("missionTotalScreen2Now") + "</color> POINTS IN <color=#ffcc00>CROSSBAR </color>MODE";
				// The in-a-row count is one more than missionTotalScreen2Now, with parentheses for
				// numeric addition as on screen 1. Here the number is tinted with the mode color
				// #ffcc00 rather than green.
				missionDescriptions[1].GetComponent<Text>().text = "SCORE <color=#ffcc00>" + (1 + PlayerPrefs.GetInt("missionTotalScreen2Now")) + "</color> GOALS <i>IN A ROW </i> IN <color=#ffcc00>DON'T MISS</color> MODE";
				// These are separate ifs rather than an else-if chain. Because the three values
				// are mutually exclusive, at most one branch writes row 2, and a value outside 0–2
				// leaves the old text.
				if (PlayerPrefs.GetInt("mission8ValueDefault1") == 0)
				{
					// The count follows the same rule as screen 1's colored-target mission:
					// mission8ValueDefault2 + whichMissionScreen − 1.
					missionDescriptions[2].GetComponent<Text>().text = "SCORE THROUGH <i>YELLOW </i> TARGET <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission8ValueDefault2") + PlayerPrefs.GetInt("whichMissionScreen") - 1) + "</color> TIMES IN <color=#ffcc00>TIME ATTACK</color> MODE";
				}
				if (PlayerPrefs.GetInt("mission8ValueDefault1") == 1)
				{
					missionDescriptions[2].GetComponent<Text>().text = "SCORE THROUGH <i>RED </i> TARGET <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission8ValueDefault2") + PlayerPrefs.GetInt("whichMissionScreen") - 1) + "</color> TIMES IN <color=#ffcc00>TIME ATTACK</color> MODE";
				}
				if (PlayerPrefs.GetInt("mission8ValueDefault1") == 2)
				{
					missionDescriptions[2].GetComponent<Text>().text = "SCORE THROUGH <i>BLUE </i>TARGET <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission8ValueDefault2") + PlayerPrefs.GetInt("whichMissionScreen") - 1) + "</color> TIMES IN <color=#ffcc00>TIME ATTACK</color> MODE";
				}
				// mission9ValueDefault1 selects the label 30, 60 or 90 shown in italics.
				if (PlayerPrefs.GetInt("mission9ValueDefault1") == 0)
				{
					// Unlike the target-color missions, this count adds missionTotalScreen2Now
					// with no − 1. For example, mission9ValueDefault2 3 and missionTotalScreen2Now
					// 2 give 5.
					missionDescriptions[3].GetComponent<Text>().text = "SCORE THROUGH <i>30 </i> <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission9ValueDefault2") + PlayerPrefs.GetInt("missionTotalScreen2Now")) + "</color> TIMES IN <color=#ffcc00>ARCADE</color> MODE";
				}
				if (PlayerPrefs.GetInt("mission9ValueDefault1") == 1)
				{
					missionDescriptions[3].GetComponent<Text>().text = "SCORE THROUGH <i>60 </i> <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission9ValueDefault2") + PlayerPrefs.GetInt("missionTotalScreen2Now")) + "</color> TIMES IN <color=#ffcc00>ARCADE</color> MODE";
				}
				if (PlayerPrefs.GetInt("mission9ValueDefault1") == 2)
				{
					missionDescriptions[3].GetComponent<Text>().text = "SCORE THROUGH <i>90 </i> <color=#00ff00ff>" + (PlayerPrefs.GetInt("mission9ValueDefault2") + PlayerPrefs.GetInt("missionTotalScreen2Now")) + "</color> TIMES IN <color=#ffcc00>ARCADE</color> MODE";
				}
				// The point target is mission10ValueDefault × missionTotalScreen2Now, built like
				// row 0's target.
				missionDescriptions[4].GetComponent<Text>().text = "SCORE AT LEAST <color=#00ff00ff>" + PlayerPrefs.GetInt("mission10ValueDefault") * PlayerPrefs.GetInt("missionTotalScreen2Now") + "</color> POINTS IN <color=#ffcc00>DON'T MISS </color>MODE";
				// The skip prompts are rebuilt with the gold value computed for screen 2, in the
				// same wording as on screen 1.
				skipDescription.GetComponent<Text>().text = "ARE YOU SURE TO PAY <color=#00ff00ff>" + currentMissionGainGold + "</color> GOLD TO SKIP THIS MISSION ?";
				skipDescriptionLower.GetComponent<Text>().text = "YOU DON'T HAVE <color=#ff0000ff>" + currentMissionGainGold + "</color> GOLD TO SKIP THIS MISSION";
			}
		}
	}
}
