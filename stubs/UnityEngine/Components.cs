// Stand-in for Unity's built-in components. Rendering and sound are records (what was shown and played), not
// output; Rigidbody, the colliders and Physics do a light physics step with trigger messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { public Texture () { } public Texture (string name) { this.name = name; } }
	public class Texture2D : Texture { public Texture2D (string name) : base (name) { } }
	public class Sprite : Object { public Sprite (string name) { this.name = name; } }
	public class Shader : Object { public Shader (string name) { this.name = name; } }
	public class AudioClip : Object { public AudioClip (string name) { this.name = name; } }
	public class AnimationClip : Object { public float length = 1f; }  // nothing is animated: every state plays a one-second clip

	public class Material : Object
	{
		public Texture mainTexture;
		public Shader shader;
		public Color color = Color.white;
		public readonly Dictionary<string, Vector2> textureOffsets = new Dictionary<string, Vector2> ();
		public void SetTextureOffset (string name, Vector2 offset) { textureOffsets [name] = offset; }
	}

	public class Renderer : Component
	{
		Material[] _materials;
		public bool enabled = true;
		public Material[] materials {
			// Here a renderer starts with two blank materials and the getter hands back its own
			// array, so writing an element changes the renderer; in Unity the getter returns a
			// copy.
			get { return _materials ?? (_materials = new[] { new Material (), new Material () }); }
			set { _materials = value; }
		}
		public Material material { get { return materials [0]; } set { materials [0] = value; } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class ParticleSystemRenderer : Renderer { }

	public enum AvatarIKGoal { LeftFoot, RightFoot, LeftHand, RightHand }

	public struct AnimatorClipInfo { public AnimationClip clip; public float weight; }

	// Keeps the parameters, the triggers fired and the state played, so the host can show them.
	public class Animator : Behaviour
	{
		public float speed = 1f;
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool> ();
		public readonly List<string> triggers = new List<string> ();
		public string state = "";
		public void SetTrigger (string name) { triggers.Add (name); }
		public void SetBool (string name, bool value) { bools [name] = value; }
		public void Play (string stateName) { state = stateName; }
		public AnimatorClipInfo[] GetCurrentAnimatorClipInfo (int layerIndex) { return new[] { new AnimatorClipInfo { clip = new AnimationClip (), weight = 1f } }; }
		/// <summary>
		/// The IK calls are ignored here; in Unity they move the limbs during the IK pass.
		/// </summary>
		public void SetIKPosition (AvatarIKGoal goal, Vector3 position) { }
		public void SetIKPositionWeight (AvatarIKGoal goal, float value) { }
		public void SetIKRotation (AvatarIKGoal goal, Quaternion rotation) { }
		public void SetIKRotationWeight (AvatarIKGoal goal, float value) { }
	}

	public class Animation : Behaviour
	{
		public int playCount;
		public bool Play () { playCount++; return true; }
	}

	// Keeps what it played; the host prints the sounds since its last printout.
	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public AudioClip clip;
		public void PlayOneShot (AudioClip clip) { Record (clip); }
		public void Play () { Record (clip); }
		/// <summary>
		/// Stop does nothing here; in Unity it halts the clip being played.
		/// </summary>
		public void Stop () { }
		void Record (AudioClip c)
		{
			Engine.Log.Add ("sound: " + (c == null ? "(none)" : c.name) + " (" + name + (enabled && volume > 0f ? "" : ", muted") + ")");
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public float aspect { get { return (float)Screen.width / Screen.height; } }
		public static Camera main {
			get {
				foreach (GameObject o in Engine.objects)
					if (o.tag == "MainCamera" && o.activeInHierarchy) {
						Camera c = o.GetComponent<Camera> ();
						if (c.enabled) return c;
					}
				return null;
			}
		}
		/// <summary>
		/// The camera's rotation is ignored here, unlike Unity, which maps the point through the
		/// camera's full transform.
		/// </summary>
		public Vector3 ScreenToWorldPoint (Vector3 p)
		{
			float h = orthographic ? orthographicSize : p.z * (float)Math.Tan (fieldOfView * Mathf.Deg2Rad / 2);
			return transform.position + new Vector3 ((p.x / Screen.width - 0.5f) * 2 * h * aspect, (p.y / Screen.height - 0.5f) * 2 * h, p.z);
		}
	}

	public class CanvasGroup : Component { public float alpha = 1f; }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public bool isKinematic, useGravity = true;
		public float mass = 1f;
		internal Vector3 pendingForce;
		public void AddForce (Vector3 force) { pendingForce += force; }
		/// <summary>
		/// Torque divided by mass goes straight into angularVelocity and nothing here turns the
		/// body by it; Unity applies torque over the physics step through the inertia tensor.
		/// </summary>
		public void AddRelativeTorque (float x, float y, float z) { angularVelocity += new Vector3 (x, y, z) / mass; }
	}

	public class ConstantForce : Behaviour { public Vector3 force; }

	public class Collider : Component
	{
		public bool isTrigger, enabled = true;
		public Vector3 center;
		public Rigidbody attachedRigidbody {
			get {
				for (Transform t = transform; t != null; t = t.parent) {
					Rigidbody r = t.gameObject.components.OfType<Rigidbody> ().FirstOrDefault ();
					if (r != null) return r;
				}
				return null;
			}
		}
		internal Vector3 WorldCenter { get { return transform.position + Vector3.Scale (center, transform.lossyScale); } }
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
		internal float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Math.Max (Math.Abs (s.x), Math.Max (Math.Abs (s.y), Math.Abs (s.z))); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal Vector3 HalfSize { get { Vector3 s = Vector3.Scale (size, transform.lossyScale) * 0.5f; return new Vector3 (Math.Abs (s.x), Math.Abs (s.y), Math.Abs (s.z)); } }
	}

	// Light physics: gravity, constant and added forces move the rigidbodies in small sub-steps, and trigger overlaps
	// (boxes are axis-aligned) send OnTriggerEnter/OnTriggerExit to both objects.
	public static class Physics
	{
		public static Vector3 gravity = new Vector3 (0, -9.81f, 0);
		const int SubSteps = 8;
		static readonly HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>> ();

		internal static void Reset () { touching.Clear (); }

		/// <summary>
		/// Only trigger overlaps are checked: bodies pass through solid colliders, with none of the
		/// contact response Unity gives them.
		/// </summary>
		internal static void Step (float dt)
		{
			List<Collider> colliders = Engine.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<Collider> ()).Where (c => c.enabled).ToList ();
			List<Rigidbody> bodies = Engine.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<Rigidbody> ()).ToList ();
			var attached = colliders.ToDictionary (c => c, c => c.attachedRigidbody);
			float h = dt / SubSteps;
			for (int s = 0; s < SubSteps; s++) {
				foreach (Rigidbody r in bodies) {
					if (r.isKinematic) { r.pendingForce = Vector3.zero; continue; }
					Vector3 a = (r.useGravity ? gravity : Vector3.zero) + r.pendingForce / r.mass;
					ConstantForce cf = r.gameObject.components.OfType<ConstantForce> ().FirstOrDefault ();
					if (cf != null && cf.enabled) a += cf.force / r.mass;
					if (s == SubSteps - 1) r.pendingForce = Vector3.zero;
					r.velocity += a * h;
					r.transform.position += r.velocity * h;
				}
				if (h > 0 || s == 0) Triggers (colliders, attached);
			}
		}

		static void Triggers (List<Collider> colliders, Dictionary<Collider, Rigidbody> bodies)
		{
			var now = new HashSet<Tuple<Collider, Collider>> ();
			for (int i = 0; i < colliders.Count; i++) {
				Collider a = colliders [i];
				if (bodies [a] == null) continue;
				for (int j = 0; j < colliders.Count; j++) {
					Collider b = colliders [j];
					if (i == j || (bodies [b] != null && j < i) || bodies [a] == bodies [b] || (!a.isTrigger && !b.isTrigger)) continue;
					if (Overlap (a, b)) now.Add (j < i ? Tuple.Create (b, a) : Tuple.Create (a, b));
				}
			}
			foreach (var p in now.Where (p => !touching.Contains (p)).ToList ()) Notify (p, "OnTriggerEnter");
			foreach (var p in touching.Where (p => !now.Contains (p)).ToList ()) Notify (p, "OnTriggerExit");
			touching.Clear ();
			touching.UnionWith (now);
		}

		static void Notify (Tuple<Collider, Collider> p, string message)
		{
			if (p.Item1.destroyed || p.Item2.destroyed) return;
			Engine.SendToObject (p.Item1.gameObject, message, p.Item2);
			Engine.SendToObject (p.Item2.gameObject, message, p.Item1);
		}

		static bool Overlap (Collider a, Collider b)
		{
			if (a is BoxCollider && b is SphereCollider) return Overlap (b, a);
			SphereCollider sa = a as SphereCollider;
			if (sa != null) {
				Vector3 c = sa.WorldCenter;
				SphereCollider sb = b as SphereCollider;
				if (sb != null) {
					float r = sa.WorldRadius + sb.WorldRadius;
					return (c - sb.WorldCenter).sqrMagnitude <= r * r;
				}
				BoxCollider bb = (BoxCollider)b;
				Vector3 bc = bb.WorldCenter, hs = bb.HalfSize;
				Vector3 q = new Vector3 (Mathf.Clamp (c.x, bc.x - hs.x, bc.x + hs.x), Mathf.Clamp (c.y, bc.y - hs.y, bc.y + hs.y), Mathf.Clamp (c.z, bc.z - hs.z, bc.z + hs.z));
				return (c - q).sqrMagnitude <= sa.WorldRadius * sa.WorldRadius;
			}
			BoxCollider ba = (BoxCollider)a, bx = (BoxCollider)b;
			Vector3 d = ba.WorldCenter - bx.WorldCenter, e = ba.HalfSize + bx.HalfSize;
			return Math.Abs (d.x) <= e.x && Math.Abs (d.y) <= e.y && Math.Abs (d.z) <= e.z;
		}
	}
}
