using UnityEngine;

// The defensive wall.
public class HWall2 : MonoBehaviour {

	public void barajKapat () {
		gameObject.SetActive (false);
	}
}
