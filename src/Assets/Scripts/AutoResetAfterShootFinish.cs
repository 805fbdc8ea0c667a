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
	private Vector3 kaleciKonum;
	private bool cizgiyiGecti, kaleyeGirdi;

	private void Update () {
		if (!shoot.isShootingNow) {
			ucusSuresi = 0f;
			cizgiyiGecti = kaleyeGirdi = false;
			return;
		}
		ucusSuresi += Time.deltaTime;
		Vector3 p = shoot.transform.position;
		bool durdu = shoot.GetComponent<Rigidbody> ().velocity.sqrMagnitude < 0.01f;
		bool disarida = p.y < -1f || p.z > 3f || Mathf.Abs (p.x) > 20f;
		// where the ball crosses the goal line: under the bar and between the posts, unsaved, is a goal
		if (p.z >= 0f && !cizgiyiGecti) {
			cizgiyiGecti = true;
			kaleyeGirdi = !shoot.kaleciKurtardi && Mathf.Abs (p.x) < 3.66f && p.y < 2.44f;
		}
		// the keeper has landed once his dive moves him no more
		Vector3 k = gk2 != null ? gk2.transform.position : g.gk.transform.position;
		bool kaleciYerde = k == kaleciKonum;
		kaleciKonum = k;
		if (kaleciYerde && ((ucusSuresi > minUcusSuresi && (durdu || disarida)) || ucusSuresi > maxUcusSuresi)) {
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
			} else if (gp2.GameMode == "DontMiss" && kaleyeGirdi) {
				gp2.totalGoalCount++;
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
