using UnityEngine;

// The free-kick scene's main camera; GamePlay_ moves the camera itself.
public class CameraManager : MonoBehaviour {
}
