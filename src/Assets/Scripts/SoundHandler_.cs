/*
 * Each public method hands its one clip to cal, which plays it once on this object's AudioSource.
 * cal reads the soundfxStatus_ preference at every call, so a change takes effect at once.
 */
using UnityEngine;

// The game scene's sound effects; none plays while sound effects are off.
public class SoundHandler_ : MonoBehaviour {

	public AudioClip clickSes;
	public AudioClip beepSes;
	public AudioClip hakemdudukBaslangicSes;
	public AudioClip hakemdudukBitisSes;
	public AudioClip gkLevelUpSes;
	public AudioClip comboSes;
	public AudioClip mainThemeSes;
	public AudioClip highScoreSevincSes;

	void cal (AudioClip ses) {
		if (PlayerPrefs.GetInt ("soundfxStatus_") == 0) {
			// PlayOneShot leaves any playing clip running, so sounds overlap; the theme played
			// this way does not loop.
			GetComponent<AudioSource> ().PlayOneShot (ses);
		}
	}

	public void clickSound () { cal (clickSes); }
	public void beepCounter () { cal (beepSes); }
	public void hakemdudukBaslangic () { cal (hakemdudukBaslangicSes); }
	public void hakemdudukBitis () { cal (hakemdudukBitisSes); }
	public void GkLevelUp () { cal (gkLevelUpSes); }
	public void comboSound () { cal (comboSes); }
	public void mainTheme () { cal (mainThemeSes); }
	public void highScoreSevinc () { cal (highScoreSevincSes); }
}
