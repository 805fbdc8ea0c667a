/*
 * seyirciOff hides the crowd by deactivating its object.
 */
using UnityEngine;

// The crowd.
public class Seyirciler : MonoBehaviour {

	public void seyirciOff () {
		gameObject.SetActive (false);
	}
}
