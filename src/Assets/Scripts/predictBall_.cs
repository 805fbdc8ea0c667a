/*
 * On entering a trigger tagged ballSavePoints, stores that collider's name and object, then gives
 * the first material of every Fullpoints entry the disable texture, except the entry that is the
 * touched object, which gets enable.
 */
using UnityEngine;


public class predictBall_ : MonoBehaviour {

	public GameObject [] Fullpoints;

	public string currentPoint = string.Empty;
	public GameObject currentObj;

	public Texture disable;
	public Texture enable;

	private	void Start () {}

	private void Update () {}

	private void OnTriggerEnter (Collider other) {

		if(other.gameObject.tag == "ballSavePoints"){

			currentPoint = other.gameObject.name;
			currentObj = other.gameObject;
			for(int a = 0; a<Fullpoints.Length; a++){
				Fullpoints[a].GetComponent<MeshRenderer>().materials[0].mainTexture = disable;

				if (Fullpoints[a].gameObject == currentObj) {
					Fullpoints[a].GetComponent<MeshRenderer>().materials[0].mainTexture = enable;
				}
			}
		}
	}
}
