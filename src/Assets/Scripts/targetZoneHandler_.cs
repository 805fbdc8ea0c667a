/*
 * Scores shots when the object named Ball_AI passes through target zones. A zone whose whatisthis
 * is targetZonePasser arms gp.pointCanGaniedTimeAttack; a blue, red or yellow zone then adds
 * thisPoint to gp.myPointGlobal_, guarded by gp.pointGainedTimeAttack, plays its success sound and
 * passes a growing multiplier of 0.3, 0.4 or 0.63 to GamePlay_. The GameMode string in PlayerPrefs
 * picks the branch, and only TimeAttack also grants a time step of 1, 2 or 3.
 */
using UnityEngine;

public class targetZoneHandler_ : MonoBehaviour {

	public string whatisthis;

	public GameObject SoundManager;
	public AudioSource sh;

	public GameObject thisparent;
	public GamePlay_ gp;


	public GameObject Controller;

	public int thisPoint;

	public AudioClip success1;
	public AudioClip success2;
	public AudioClip success3;


	void Start () {


		gp = Controller.gameObject.GetComponent<GamePlay_> ();

		// Only objects named bluezone, redzone or yellowzone fetch their AudioSource here; any
		// other object keeps the sh assigned in the inspector, which PlayOneShot below then uses.
		if (gameObject.name == "bluezone" || gameObject.name == "redzone" || gameObject.name == "yellowzone") {

			sh = SoundManager.gameObject.GetComponent<AudioSource> ();		

		}
	
	}
	


	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.name == "Ball_AI") {
		
			if(PlayerPrefs.GetString("GameMode") == "TimeAttack"){


				// The passer must be entered before a colored zone can score, and this class never
				// clears the flag again.
				if (whatisthis == "targetZonePasser") {

					gp.pointCanGaniedTimeAttack = true;
				}

				// pointGainedTimeAttack is set true on scoring and never cleared here, so once one
				// colored zone scores, the others add nothing.
				if (whatisthis == "bluetargetZone" && PlayerPrefs.GetString("GameMode") == "TimeAttack" && gp.pointGainedTimeAttack == false && gp.pointCanGaniedTimeAttack == true) {
	
					gp.myPointGlobal_ += thisPoint;

					gp.pointGainedTimeAttack = true;

					sh.PlayOneShot (success1);

					gp.TimeAttack_multiplierGolAtildi(0.3f);
					gp.TimeAttack_multiplierSureVerildi(1);
					
				}

				if (whatisthis == "redtargetZone" && PlayerPrefs.GetString("GameMode") == "TimeAttack" && gp.pointGainedTimeAttack == false && gp.pointCanGaniedTimeAttack == true) {
					
					

					gp.myPointGlobal_ += thisPoint;
					
					gp.pointGainedTimeAttack = true;
					
					sh.PlayOneShot (success2);

					gp.TimeAttack_multiplierGolAtildi(0.4f);
					gp.TimeAttack_multiplierSureVerildi(2);
				}

				if (whatisthis == "yellowtargetZone" && PlayerPrefs.GetString("GameMode") == "TimeAttack" && gp.pointGainedTimeAttack == false && gp.pointCanGaniedTimeAttack == true) {
					
					

					gp.myPointGlobal_ += thisPoint;
					
					gp.pointGainedTimeAttack = true;
					
					sh.PlayOneShot (success3);


					gp.TimeAttack_multiplierGolAtildi(0.63f);
					gp.TimeAttack_multiplierSureVerildi(3);
				}
			}

			// Arcade repeats the TimeAttack scoring rules but grants no time step.
			if(PlayerPrefs.GetString("GameMode") == "Arcade"){
				
				
				if (whatisthis == "targetZonePasser") {

					gp.pointCanGaniedTimeAttack = true;

				}
				
				if (whatisthis == "bluetargetZone" && PlayerPrefs.GetString("GameMode") == "Arcade" && gp.pointGainedTimeAttack == false && gp.pointCanGaniedTimeAttack == true) {
					
					

					gp.myPointGlobal_ += thisPoint;
					
					gp.pointGainedTimeAttack = true;
					
					sh.PlayOneShot (success1);
					
					gp.TimeAttack_multiplierGolAtildi(0.3f);
				}
				
				if (whatisthis == "redtargetZone" && PlayerPrefs.GetString("GameMode") == "Arcade" && gp.pointGainedTimeAttack == false && gp.pointCanGaniedTimeAttack == true) {
					
					

					gp.myPointGlobal_ += thisPoint;
					
					gp.pointGainedTimeAttack = true;
					
					sh.PlayOneShot (success2);
					
					gp.TimeAttack_multiplierGolAtildi(0.4f);
				}
				
				if (whatisthis == "yellowtargetZone" && PlayerPrefs.GetString("GameMode") == "Arcade" && gp.pointGainedTimeAttack == false && gp.pointCanGaniedTimeAttack == true) {
					
					

					gp.myPointGlobal_ += thisPoint;

					gp.pointGainedTimeAttack = true;

					sh.PlayOneShot (success3);
					
					
					gp.TimeAttack_multiplierGolAtildi(0.63f);
				}
				

			}


		}
	}

	

}
