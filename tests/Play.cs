using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Plays scenes through the host as a player would, on PlayerPrefs of its own.
public abstract class Play : IDisposable
{
	// shots at a ball on its spot: into the top right corner (r90), at the keeper, far wide
	public const string TopCorner = "swipe=640,100,907,533";
	public const string AtKeeper = "swipe=640,100,640,300";
	public const string Wide = "swipe=640,100,1400,300";

	readonly string prefs = Path.GetTempFileName ();
	protected readonly StringWriter output = new StringWriter ();

	protected Play ()
	{
		// Each test points PlayerPrefs at its own temp file and wipes it; the variable is
		// process-wide, so tests must not run in parallel.
		Environment.SetEnvironmentVariable ("PLAYERPREFS_FILE", prefs);
		PlayerPrefs.DeleteAll ();
	}

	public void Dispose () { File.Delete (prefs); }

	protected void Run (string scene, params string[] actions) { Host.Play (scene, actions, output); }

	protected void Then (params string[] actions) { foreach (string a in actions) Host.Do (a, output); }

	protected static void Prefs (params object[] keyValue)
	{
		// Key, value pairs; a value that is not a string must be an int, and an odd count throws.
		for (int i = 0; i < keyValue.Length; i += 2)
			if (keyValue [i + 1] is string) PlayerPrefs.SetString ((string)keyValue [i], (string)keyValue [i + 1]);
			else PlayerPrefs.SetInt ((string)keyValue [i], (int)keyValue [i + 1]);
	}

	/// <summary>
	/// The first match; throws when no object has one.
	/// </summary>
	protected static T Find<T> () where T : class { return Engine.Objects.SelectMany (o => o.GetComponents<T> ()).First (); }

	protected static GameObject Obj (string name) { return Build.Find (name); }

	protected static string Text (string name) { return Obj (name).GetComponent<Text> ().text; }

	protected static bool Shown (string name) { return Obj (name).activeInHierarchy; }
}
