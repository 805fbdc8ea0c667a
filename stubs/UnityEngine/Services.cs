// Stand-in for Unity's services: Time, Input, PlayerPrefs (kept in a text file), Random, Debug, Application,
// Screen, AsyncOperation, Handheld and SceneManager.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Replaces Unity's services with host-driven versions. Time moves by a fixed Engine.FrameStep
	/// on each Advance rather than by the clock. The host feeds input through SetMouse and
	/// PressKey. Logs, opened links and movies only go into Engine.Log.
	/// </summary>
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get { return Engine.FrameStep; } }
		public static float time { get; private set; }
		public static int frameCount { get; private set; }
		internal static void Advance ()
		{
			frameCount++;
			deltaTime = Engine.FrameStep * timeScale;
			time += deltaTime;
		}
		internal static void Reset () { timeScale = 1f; deltaTime = 0; time = 0; frameCount = 0; }
	}

	public enum KeyCode
	{
		None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Escape, Space, Return, Keypad0, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
		KeypadPlus, KeypadMinus
	}

	// The host sets the finger and the keys before each frame; the down/up flags last one frame.
	public static class Input
	{
		static bool mouse, mouseDown, mouseUp;
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> (), keysUp = new HashSet<KeyCode> ();
		public static Vector3 mousePosition { get; private set; }
		public static Vector3 acceleration { get; set; }

		public static void SetMouse (Vector3 position, bool pressed)
		{
			mousePosition = position;
			if (pressed && !mouse) mouseDown = true;
			if (!pressed && mouse) mouseUp = true;
			mouse = pressed;
		}
		/// <summary>
		/// A pressed key counts as both down and up in the same frame, while in Unity these come in
		/// separate frames.
		/// </summary>
		public static void PressKey (KeyCode key) { keysDown.Add (key); keysUp.Add (key); }
		internal static void EndFrame () { mouseDown = mouseUp = false; keysDown.Clear (); keysUp.Clear (); }

		/// <summary>
		/// Only button 0 is known here, while Unity also reports buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButton (int button) { return button == 0 && mouse; }
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp (int button) { return button == 0 && mouseUp; }
		public static bool GetKeyDown (KeyCode key) { return keysDown.Contains (key); }
		public static bool GetKeyUp (KeyCode key) { return keysUp.Contains (key); }
	}

	// Kept in a plain text file (PLAYERPREFS_FILE, else PlayerPrefs.txt in the working folder) so later runs see them.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string loadedFrom;

		static string Path { get { return Environment.GetEnvironmentVariable ("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt"; } }

		static Dictionary<string, string> Values {
			get {
				if (values == null || loadedFrom != Path) {
					loadedFrom = Path;
					values = new Dictionary<string, string> ();
					if (File.Exists (loadedFrom))
						foreach (string line in File.ReadAllLines (loadedFrom)) {
							int tab = line.IndexOf ('\t');
							if (tab > 0) values [line.Substring (0, tab)] = line.Substring (tab + 1).Replace ("\\n", "\n");
						}
				}
				return values;
			}
		}

		public static IEnumerable<KeyValuePair<string, string>> All { get { return Values.OrderBy (kv => kv.Key, StringComparer.Ordinal); } }

		public static void Save ()
		{
			File.WriteAllLines (Path, Values.Select (kv => kv.Key + "\t" + kv.Value.Replace ("\n", "\\n")));
		}

		/// <summary>
		/// Each set writes the file at once, while Unity keeps changes in memory until Save or
		/// quit.
		/// </summary>
		static void Set (string key, string value) { Values [key] = value; Save (); }

		public static bool HasKey (string key) { return Values.ContainsKey (key); }
		public static void DeleteAll () { Values.Clear (); Save (); }
		public static void SetInt (string key, int value) { Set (key, value.ToString (CultureInfo.InvariantCulture)); }
		public static void SetFloat (string key, float value) { Set (key, value.ToString (CultureInfo.InvariantCulture)); }
		public static void SetString (string key, string value) { Set (key, value); }
		public static int GetInt (string key, int defaultValue = 0)
		{
			string v;
			int i;
			return Values.TryGetValue (key, out v) && int.TryParse (v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
		}
		public static float GetFloat (string key, float defaultValue = 0f)
		{
			string v;
			float f;
			return Values.TryGetValue (key, out v) && float.TryParse (v, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : defaultValue;
		}
		public static string GetString (string key, string defaultValue = "")
		{
			string v;
			return Values.TryGetValue (key, out v) ? v : defaultValue;
		}
	}

	public static class Random
	{
		static System.Random rng = new System.Random ();
		public static void InitState (int seed) { rng = new System.Random (seed); }
		public static int Range (int min, int max) { return max <= min ? min : rng.Next (min, max); }
		/// <summary>
		/// max is never returned here, while Unity's float Range includes it.
		/// </summary>
		public static float Range (float min, float max) { return min + (float)rng.NextDouble () * (max - min); }
	}

	public static class Debug
	{
		public static void Log (object message) { Engine.Log.Add ("log: " + message); }
		public static void LogWarning (object message) { Engine.Log.Add ("warning: " + message); }
		public static void LogError (object message) { Engine.Log.Add ("error: " + message); }
	}

	public enum RuntimePlatform { OSXEditor, WindowsEditor, Android, IPhonePlayer, LinuxPlayer }
	public enum SystemLanguage { English, German, Turkish, French, Japanese, Spanish, Portuguese, Russian, Dutch }

	public static class Application
	{
		internal static readonly List<string> openedURLs = new List<string> ();
		public static int targetFrameRate;
		/// <summary>
		/// platform and systemLanguage are fixed values here, whatever the device.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
		public static int loadedLevel { get { return Engine.currentScene; } }
		public static void LoadLevel (int index) { Engine.RequestScene (index); }
		public static AsyncOperation LoadLevelAsync (int index) { return new AsyncOperation (index); }
		public static void OpenURL (string url) { openedURLs.Add (url); Engine.Log.Add ("url opened: " + url); }
		public static void Quit () { Engine.QuitRequested = true; Engine.Log.Add ("application quit"); }
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }

	public static class Screen
	{
		public static int sleepTimeout;
		public static int width = 1280;
		public static int height = 720;
	}

	// The scene "loads" over half a second; its progress stops at 0.9 until allowSceneActivation is set.
	public class AsyncOperation : YieldInstruction
	{
		static readonly List<AsyncOperation> running = new List<AsyncOperation> ();
		readonly int scene;
		float elapsed;
		public bool allowSceneActivation = true;
		public float progress { get; private set; }
		public bool isDone { get; private set; }

		internal AsyncOperation (int scene) { this.scene = scene; running.Add (this); }

		internal static void Tick ()
		{
			foreach (AsyncOperation op in running.ToList ()) {
				op.elapsed += Time.unscaledDeltaTime;
				op.progress = Math.Min (0.9f, op.elapsed);
				if (op.progress >= 0.9f) op.progress = 0.9f;
				if (op.progress == 0.9f && op.allowSceneActivation) {
					running.Remove (op);
					op.progress = 1f;
					op.isDone = true;
					Engine.RequestScene (op.scene);
				}
			}
		}
		internal static void Reset () { running.Clear (); }
	}

	public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
	public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }

	public static class Handheld
	{
		public static void PlayFullScreenMovie (string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
		{
			Engine.Log.Add ("movie: " + path);
		}
	}

	public class GUIStyle { }
}

namespace UnityEngine.SceneManagement
{
	public struct Scene { public int buildIndex; }

	public static class SceneManager
	{
		public static void LoadScene (int index) { Engine.RequestScene (index); }
		public static Scene GetActiveScene () { return new Scene { buildIndex = Engine.currentScene }; }
	}
}

// Imported by the game, which uses nothing from them: a namespace exists only with a type in it.
namespace UnityEngine.EventSystems { static class Namespace { } }
namespace UnityEngine.Networking { static class Namespace { } }
namespace UnityEngine.SocialPlatforms { static class Namespace { } }
namespace UnityEngine.SocialPlatforms.GameCenter { static class Namespace { } }
