/*
 * Runs one scene from the command line and prints what a player would see. Play resets the engine,
 * registers the scenes, applies a leading seed, loads the scene and runs one frame. It then runs
 * the actions in order until a quit is requested, and prints. click, tap, key and swipe advance
 * frames; type, ad and seed only set state. Each Print shows only events logged since the last
 * one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

// dotnet run --project host -- SCENE [ACTION ...]: plays one scene from its start as a player would, then prints it.
public static class Host
{
	public static readonly Dictionary<string, int> SceneIndex = new Dictionary<string, int> {
		{ "intro", 0 }, { "menu", 1 }, { "game", 2 }, { "freekick", 3 }, { "penalty", 4 }
	};
	/// <summary>
	/// Count of Engine.Log entries already printed. Play zeroes it along with the engine.
	/// </summary>
	static int logShown;

	public static int Main (string[] args)
	{
		// Exit code 2 covers both an unknown scene and any ArgumentException raised by an action.
		if (args.Length == 0 || !SceneIndex.ContainsKey (args [0])) {
			Console.Error.WriteLine ("usage: host intro|menu|game|freekick|penalty [wait=S] [click=METHOD[,ARG]] [tap=OBJECT] [key=KEYCODE]\n" +
				"       [swipe=X1,Y1,X2,Y2[,SECONDS[,BEND]]] [type=OBJECT,TEXT] [ad=Finished|Skipped|Failed] [seed=N] [show]");
			return 2;
		}
		try {
			Play (args [0], args.Skip (1), Console.Out);
		} catch (ArgumentException e) {
			Console.Error.WriteLine (e.Message);
			return 2;
		}
		return 0;
	}

	public static void Play (string scene, IEnumerable<string> actions, TextWriter output)
	{
		Engine.Reset ();
		logShown = 0;
		Scenes.Register ();
		// a seed given first takes effect before the scene starts, so that the whole run repeats
		if (actions.FirstOrDefault () != null && actions.First ().StartsWith ("seed=")) {
			Do (actions.First (), output);
			actions = actions.Skip (1);
		}
		Engine.LoadSceneNow (SceneIndex [scene]);
		Engine.Frame ();
		foreach (string action in actions) {
			if (Engine.QuitRequested) break;
			Do (action, output);
		}
		Print (output);
	}

	public static void Do (string action, TextWriter output)
	{
		int eq = action.IndexOf ('=');
		string verb = eq < 0 ? action : action.Substring (0, eq);
		// Arguments are split on commas. click and type join the tail back with commas, so
		// type=box,a,b sets the text a,b.
		string[] arg = eq < 0 ? new string[0] : action.Substring (eq + 1).Split (',');
		switch (verb) {
		case "wait": Engine.Run (Number (arg [0])); break;
		case "click": Click (arg [0], arg.Length > 1 ? string.Join (",", arg.Skip (1)) : null); Engine.Frame (); break;
		case "tap": Engine.SendToObject (Named (arg [0]), "OnMouseDown"); Engine.Frame (); break;
		case "key": Input.PressKey ((KeyCode)Enum.Parse (typeof (KeyCode), arg [0])); Engine.Frame (); break;
		case "swipe": Swipe (arg.Select (Number).ToArray ()); break;
		case "type": Named (arg [0]).GetComponent<InputField> ().text = string.Join (",", arg.Skip (1)); break;
		case "ad": Advertisement.NextResult = (ShowResult)Enum.Parse (typeof (ShowResult), arg [0]); break;
		case "seed": UnityEngine.Random.InitState ((int)Number (arg [0])); break;
		case "show": Print (output); break;
		default: throw new ArgumentException ("unknown action: " + action);
		}
	}

	static float Number (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }

	static GameObject Named (string name)
	{
		// An active object wins over an inactive one of the same name.
		GameObject go = Engine.Objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy) ?? Engine.Objects.FirstOrDefault (o => o.name == name);
		if (go == null) throw new ArgumentException ("no object named " + name);
		return go;
	}

	// A UI button: the public method of that name on one of the scene's behaviours.
	static void Click (string method, string arg)
	{
		// Only the first behaviour in object order that has a public instance method of that name
		// with at most one parameter is called. An exception inside that method is logged instead
		// of ending the run.
		foreach (MonoBehaviour b in Engine.Objects.SelectMany (o => o.GetComponents<MonoBehaviour> ())) {
			MethodInfo m = b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public);
			if (m == null || m.GetParameters ().Length > 1) continue;
			object[] args = null;
			if (m.GetParameters ().Length == 1) {
				Type t = m.GetParameters () [0].ParameterType;
				// The single argument becomes the named object, the raw string, or a value
				// converted in the invariant culture.
				args = new[] { t == typeof (GameObject) ? Named (arg) : t == typeof (string) ? arg : Convert.ChangeType (arg, t, CultureInfo.InvariantCulture) };
			}
			try {
				m.Invoke (b, args);
			} catch (TargetInvocationException e) {
				Debug.LogError (method + ": " + e.InnerException.Message);
			}
			return;
		}
		throw new ArgumentException ("no button calls " + method);
	}

	// A finger drag in screen pixels over SECONDS, bowed sideways by BEND pixels at its middle.
	static void Swipe (float[] a)
	{
		float seconds = a.Length > 4 ? a [4] : 0.2f, bend = a.Length > 5 ? a [5] : 0f;
		// There are at least 2 steps. For example, with a frame step of 0.02 s the default 0.2 s
		// gives 10 steps, so 11 pressed frames, then a release frame.
		int steps = Math.Max (2, (int)Math.Round (seconds / Engine.FrameStep));
		for (int i = 0; i <= steps; i++) {
			float t = (float)i / steps;
			// sin(pi t) is 0 at both ends and 1 at t = 0.5. The drag therefore starts and ends on
			// the given points and bows by exactly BEND at its middle.
			Input.SetMouse (new Vector3 (a [0] + (a [2] - a [0]) * t + bend * (float)Math.Sin (Math.PI * t), a [1] + (a [3] - a [1]) * t, 0), true);
			Engine.Frame ();
		}
		Input.SetMouse (new Vector3 (a [2], a [3], 0), false);
		Engine.Frame ();
	}

	static string Hidden (Component c)
	{
		float alpha = c is Graphic ? ((Graphic)c).color.a : 1f;
		// Scale is checked first, so a text that is both shrunk and faded shows only [scale 0].
		return Math.Abs (c.transform.lossyScale.x) < 0.01f ? "  [scale 0]" : alpha < 0.01f ? "  [faded out]" : "";
	}

	public static void Print (TextWriter o)
	{
		List<GameObject> live = Engine.Objects.Where (g => g.activeInHierarchy).ToList ();
		o.WriteLine ("== scene {0} ({1}) at {2:F2} s ==", Engine.ActiveScene, SceneIndex.First (kv => kv.Value == Engine.ActiveScene).Key, Time.time);
		foreach (GameObject g in live) {
			foreach (Text t in g.GetComponents<Text> ().Where (t => t.enabled && t.text != ""))
				o.WriteLine ("  text {0}: {1}{2}", t.name, t.text, Hidden (t));
			foreach (InputField f in g.GetComponents<InputField> ())
				o.WriteLine ("  input {0}: {1}", f.name, f.text);
			foreach (Slider s in g.GetComponents<Slider> ())
				o.WriteLine ("  slider {0}: {1:F0}/{2:F0}", s.name, s.value, s.maxValue);
		}
		o.WriteLine ("prefs:");
		foreach (var kv in PlayerPrefs.All) o.WriteLine ("  {0} = {1}", kv.Key, kv.Value);
		o.WriteLine ("events:");
		foreach (string e in Engine.Log.Skip (logShown)) o.WriteLine ("  " + e);
		logShown = Engine.Log.Count;
	}
}
