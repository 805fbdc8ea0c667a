// Stand-in for the Unity player loop: runs the frames (fixed step, no sleeping), sends the messages, resumes the
// coroutines, steps the light physics and swaps scenes by build index. The host registers the scenes and drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameStep = 1f / 60f;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly object NextFrame = new object ();
		internal static bool atEndOfFrame;
		static bool building;
		static readonly List<Component> pendingAwake = new List<Component> ();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action> ();
		static int pendingScene = -1;
		internal static int currentScene;

		public static readonly List<string> Log = new List<string> ();
		public static bool QuitRequested { get; internal set; }
		public static event Action<float> TweenUpdate;
		public static event Action SceneUnloaded;

		public static IEnumerable<GameObject> Objects { get { return objects; } }
		public static int ActiveScene { get { return currentScene; } }

		public static void RegisterScene (int buildIndex, Action builder) { scenes [buildIndex] = builder; }

		// Unloads everything, then builds the scene; Awake runs once its builder has set the inspector values.
		public static void LoadSceneNow (int buildIndex)
		{
			// Every object is dropped, unlike Unity's LoadScene, which keeps objects marked with
			// DontDestroyOnLoad.
			foreach (GameObject o in objects.Where (o => o.transform.parent == null).ToList ()) Object.Destroy (o);
			objects.Clear ();
			if (SceneUnloaded != null) SceneUnloaded ();
			currentScene = buildIndex;
			Log.Add ("scene loaded: " + buildIndex);
			building = true;
			try { scenes [buildIndex] (); } finally { building = false; }
			foreach (Component c in pendingAwake.ToList ()) Send (c, "Awake");
			pendingAwake.Clear ();
		}

		internal static void RequestScene (int buildIndex) { pendingScene = buildIndex; }

		internal static void Added (Component c)
		{
			if (building) pendingAwake.Add (c);
			else if (c.gameObject.activeInHierarchy) Send (c, "Awake");
		}

		internal static void AwakeNow (GameObject go)
		{
			foreach (Component c in go.components.ToList ()) Send (c, "Awake");
			foreach (Transform t in go.transform.children) AwakeNow (t.gameObject);
		}

		static readonly Type[] autoAdded = {
			typeof (UI.Text), typeof (UI.Image), typeof (MeshRenderer), typeof (SkinnedMeshRenderer), typeof (ParticleSystemRenderer),
			typeof (CanvasGroup), typeof (Camera), typeof (Animator), typeof (Animation), typeof (AudioSource),
			typeof (UI.Slider), typeof (UI.InputField), typeof (Rigidbody), typeof (ConstantForce)
		};
		internal static bool AutoAdded (Type t) { return autoAdded.Contains (t); }

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();
		internal static MethodInfo FindMethod (Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue (key, out m)) {
				for (Type t = type; t != null && t != typeof (MonoBehaviour) && m == null; t = t.BaseType)
					m = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault (x => x.Name == name);
				methods [key] = m;
			}
			return m;
		}

		// Calls a message such as Update or OnTriggerEnter on a behaviour that has it, public or private.
		public static void Send (Component c, string message, params object[] args)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.destroyed) return;
			MethodInfo m = FindMethod (b.GetType (), message);
			if (m == null) return;
			try {
				m.Invoke (b, m.GetParameters ().Length == 0 ? null : args);
			} catch (TargetInvocationException e) {
				Debug.LogError (e.InnerException.GetType ().Name + " in " + message + " of " + b.GetType ().Name + " on " + b.name + ": " + e.InnerException.Message);
			}
		}

		public static void SendToObject (GameObject go, string message, params object[] args)
		{
			foreach (Component c in go.components.ToList ()) Send (c, message, args);
		}

		static List<MonoBehaviour> Behaviours ()
		{
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		public static void Frame ()
		{
			Time.Advance ();
			List<MonoBehaviour> live = Behaviours ();
			foreach (MonoBehaviour b in live.Where (b => !b.started && b.enabled)) {
				b.started = true;
				Send (b, "Start");
			}
			Physics.Step (Time.deltaTime);
			foreach (MonoBehaviour b in Behaviours ().Where (b => b.enabled && b.started)) Send (b, "Update");
			foreach (MonoBehaviour b in Behaviours ()) b.Resume (false);
			AsyncOperation.Tick ();
			if (TweenUpdate != null) TweenUpdate (Time.deltaTime);
			foreach (MonoBehaviour b in Behaviours ().Where (b => b.enabled && b.started)) Send (b, "LateUpdate");
			atEndOfFrame = true;
			foreach (MonoBehaviour b in Behaviours ()) b.Resume (true);
			atEndOfFrame = false;
			Input.EndFrame ();
			if (pendingScene >= 0) {
				int s = pendingScene;
				pendingScene = -1;
				LoadSceneNow (s);
			}
		}

		public static void Run (float seconds)
		{
			int frames = (int)Math.Round (seconds / FrameStep);
			for (int i = 0; i < frames && !QuitRequested; i++) Frame ();
		}

		// Starts a fresh session: no objects, no time, no input, no pending loads (tests call it between runs).
		public static void Reset ()
		{
			objects.Clear ();
			pendingAwake.Clear ();
			pendingScene = -1;
			QuitRequested = false;
			Log.Clear ();
			if (SceneUnloaded != null) SceneUnloaded ();
			Time.Reset ();
			Input.EndFrame ();
			Physics.Reset ();
			Application.openedURLs.Clear ();
			Advertisements.Advertisement.Reset ();
			AsyncOperation.Reset ();
		}
	}
}
