using UnityEngine;

// Keeps its camera turned toward the target while one is set.
public class SmoothLookAt : MonoBehaviour {

	public Transform target;

	private void LateUpdate () {
		if (target) {
			transform.LookAt (target);
		}
	}
}
