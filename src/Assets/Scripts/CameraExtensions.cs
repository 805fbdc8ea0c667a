using UnityEngine;

public static class CameraExtensions {

	// What an orthographic camera sees, around its position.
	public static Bounds OrthographicBounds (this Camera camera) {
		float height = camera.orthographicSize * 2f;
		return new Bounds (camera.transform.position, new Vector3 (height * camera.aspect, height, 0f));
	}
}
