using UnityEngine;
using UnityEngine.UI;

public class GoalieFollow : MonoBehaviour
{
    public GameObject Realsoccerplayer2LeftShoulder;
    public GameObject Fakesoccerplayer2LeftShoulder;

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Copies world rotation only, every frame; an unassigned field throws on each Update.
        Fakesoccerplayer2LeftShoulder.transform.rotation = Realsoccerplayer2LeftShoulder.transform.rotation;
    }
}
