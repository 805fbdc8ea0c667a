/*
 * golSesi reads the flags in a fixed order: 30, then 60, then 90, then crossbar. The first
 * matching group chooses the clip, and with none set the plain goal clip plays once.
 */
using UnityEngine;

// Holds which target the ball went through (goalHandler_ sets them) and plays that goal's sound.
public class SimpleSoundLogic : MonoBehaviour {

	public bool ist60Goal;
	public bool isr30Goal;
	public bool isl30Goal;
	public bool isr90Goal;
	public bool isl90Goal;
	public bool isTimeAttack30Goal;
	public bool isTimeAttack60Goal;
	public bool isTimeAttack90Goal;
	public bool isCrossbarGoal;

	public AudioClip golSes;
	public AudioClip gol30Ses;
	public AudioClip gol60Ses;
	public AudioClip gol90Ses;
	public AudioClip direkSes;

	public void golSesi () {
		// Only 0 means on. GetInt gives 0 for a preference never saved, so sound starts on.
		if (PlayerPrefs.GetInt ("soundfxStatus_") != 0) {
			return;
		}
		AudioClip ses = golSes;
		if (isl30Goal || isr30Goal || isTimeAttack30Goal) {
			ses = gol30Ses;
		} else if (ist60Goal || isTimeAttack60Goal) {
			ses = gol60Ses;
		} else if (isl90Goal || isr90Goal || isTimeAttack90Goal) {
			ses = gol90Ses;
		} else if (isCrossbarGoal) {
			ses = direkSes;
		}
		GetComponent<AudioSource> ().PlayOneShot (ses);
	}
}
