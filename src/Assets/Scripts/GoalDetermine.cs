/*
 * When the shot ball enters this trigger mid-shot, OnTriggerEnter sets golOldu, picks the target
 * from SimpleSoundLogic's flags and adds points, counters, combo and keeper XP on GameplayManager.
 * In Crossbar mode that path is shut, and direkCarpti, which ShootAI calls on a crossbar hit,
 * scores instead. golOldu is shared with AutoResetAfterShootFinish, which reads it to count a miss
 * before calling resetRound; resetRound clears it along with the ball, keeper, targets and
 * bonuses.
 */
using UnityEngine;

// The goal: judges the ball that crosses the goal mouth, scores it and starts the next turn.
public class GoalDetermine : MonoBehaviour {

	public GameplayManager gp;
	public ShootAI shoot;
	public HGoalie gk;
	public SimpleSoundLogic s2;
	public goalHandler_[] targets;

	public bool golOldu;

	private void OnTriggerEnter (Collider other) {
		// Only the ball can score, and only during a shot, when unsaved and once per round: a
		// second contact with the trigger finds golOldu set and scores nothing.
		if (other.gameObject != shoot.gameObject || !shoot.isShootingNow || shoot.kaleciKurtardi || golOldu || gp.GameMode == "Crossbar") {
			return;
		}
		golOldu = true;

		string hedef = vurulanHedef ();
		int puan = gp.GameMode == "TimeAttack" ? gp.TimeAttackNormalGoalPoint : gp.ArcadeNormalGoalPoint;
		// A hit target replaces the mode's base points. For example, "t60" gives 60 and counts one
		// 60 hit; with no flag set, the base stays.
		if (hedef == "l30" || hedef == "r30") {
			puan = 30;
			gp.hit30TargetCount++;
		} else if (hedef == "t60") {
			puan = 60;
			gp.hit60TargetCount++;
		} else if (hedef == "l90" || hedef == "r90") {
			puan = 90;
			gp.hit90TargetCount++;
		} else if (hedef == "TimeAttack30Target") {
			puan = 30;
			gp.hitBlueTargetCount++;
		} else if (hedef == "TimeAttack60Target") {
			puan = 60;
			gp.hitRedTargetCount++;
		} else if (hedef == "TimeAttack90Target") {
			puan = 90;
			gp.hitYellowTargetCount++;
		}
		foreach (goalHandler_ t in targets) {
			if (t.whatisthis == hedef) {
				t.goalenable (hedef, t.thisTexture);
			}
		}

		gp.calculatePoints (puan * gp.bonusMultiplier);
		gp.totalGoalCount++;
		gp.currentMiniCombo++;
		gp.currentInARowGoalCombo++;
		// From the second goal in a row on, each goal counts as a combo. A miss zeroes the count
		// in AutoResetAfterShootFinish.
		if (gp.currentMiniCombo >= 2) {
			gp.comboGained ();
		}
		gp.goalKeeperXPGain (0.15f);
		gp.camShake ();
		s2.golSesi ();
	}

	string vurulanHedef () {
		if (s2.ist60Goal) return "t60";
		if (s2.isl90Goal) return "l90";
		if (s2.isl30Goal) return "l30";
		if (s2.isr90Goal) return "r90";
		if (s2.isr30Goal) return "r30";
		if (s2.isTimeAttack30Goal) return "TimeAttack30Target";
		if (s2.isTimeAttack60Goal) return "TimeAttack60Target";
		if (s2.isTimeAttack90Goal) return "TimeAttack90Target";
		return string.Empty;
	}

	// In Crossbar mode a shot that hits the bar scores.
	public void direkCarpti () {
		if (gp.GameMode != "Crossbar" || golOldu) {
			return;
		}
		golOldu = true;
		s2.isCrossbarGoal = true;
		gp.hitCrossbar++;
		gp.calculatePoints (30 * gp.bonusMultiplier);
		gp.camShake ();
		s2.golSesi ();
	}

	public void resetRound () {
		golOldu = false;
		shoot.resetBall ();
		gk.resetGk ();
		foreach (goalHandler_ t in targets) {
			t.resetGoalHandler_ ();
		}
		gp.bonusMultiplier = 1;
		gp.resetBonuses ();
		gp.bonusInstantiater ();
		gp.resetTargetZone ();
		gp.targetZoneHandler ();
	}
}
