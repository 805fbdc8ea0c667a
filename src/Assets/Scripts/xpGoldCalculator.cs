using UnityEngine;

// At the end of a game: the gold and XP that it earned; the gold is added now, the menu grants the XP.
public class xpGoldCalculator : MonoBehaviour {

	public GameplayManager gp;
	public int golAltin = 10;
	public int bonusAltin = 25;
	public int golXp = 20;
	public int direkXp = 20;

	public void calculateXpnGain () {
		gp.earnedGold = gp.myPointGlobal_ + (int)gp.totalGoalCount * golAltin + gp.takenBonus * bonusAltin;
		gp.gainedExperience = gp.myPointGlobal_ / 2 + (int)gp.totalGoalCount * golXp + gp.hitCrossbar * direkXp;
		PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_") + gp.earnedGold);
		PlayerPrefs.SetInt ("gainedXpFromLastSession", 1);
		PlayerPrefs.SetInt ("takenXpFromLastSession", gp.gainedExperience);
	}
}
