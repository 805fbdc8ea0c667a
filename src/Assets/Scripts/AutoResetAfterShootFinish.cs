using UnityEngine;

// Ends a turn once its ball has stopped or left the pitch (and the keeper has landed), or has flown long enough: a miss costs a ball, then the next turn starts.
public class AutoResetAfterShootFinish : MonoBehaviour {

	public ShootAI shoot;
	public GameplayManager gp;
	public GoalDetermine g;
	public GamePlay_ gp2;
	public GoalKeeper_ gk2;

	public float minUcusSuresi = 1.5f;
	public float maxUcusSuresi = 4f;
	private float ucusSuresi;

	private void Update () {
		if (!shoot.isShootingNow) {
			ucusSuresi = 0f;
			return;
		}
		ucusSuresi += Time.deltaTime;
		Vector3 p = shoot.transform.position;
		bool durdu = shoot.GetComponent<Rigidbody> ().velocity.sqrMagnitude < 0.01f;
		bool disarida = p.y < -1f || p.z > 3f || Mathf.Abs (p.x) > 20f;
		if ((ucusSuresi > minUcusSuresi && (durdu || disarida)) || ucusSuresi > maxUcusSuresi) {
			turnFinished ();
		}
	}

	void turnFinished () {
		if (gp != null) {
			if (!g.golOldu) {
				gp.currentMiniCombo = 0;
				gp.currentInARowGoalCombo = 0;
				if (gp.GameMode == "Crossbar") {
					gp.CrossbarballMiss ();
				} else if (gp.GameMode == "Arcade" || gp.GameMode == "DontMiss") {
					gp.ArcadeballMiss ();
				}
			}
			g.resetRound ();
		} else {
			if (gp2.pointGainedTimeAttack) {
				gp2.totalGoalCount++;
				gp2.inGameTextsText [0].text = gp2.myPointGlobal_.ToString ("D6");
				gp2.TimeAttack_goalKeeperXPGain (0.15f);
			} else if (gp2.GameMode == "Arcade") {
				gp2.ballMiss ();
			} else if (gp2.GameMode == "DontMiss") {
				gp2.ballMissDontMiss ();
			}
			gp2.pointGainedTimeAttack = false;
			gp2.pointCanGaniedTimeAttack = false;
			gk2.idleStart ();
			shoot.resetBall ();
		}
	}

	public void resetNewRoundAfterExtra () {
		g.resetRound ();
	}
}
