using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// What a scene file holds, made in code: objects, colliders, and the inspector values of the behaviours.
public static class Build
{
	public static GameObject Obj (string name, GameObject parent = null, float x = 0, float y = 0, float z = 0)
	{
		GameObject go = new GameObject (name);
		if (parent != null) go.transform.SetParent (parent.transform);
		go.transform.localPosition = new Vector3 (x, y, z);
		return go;
	}

	public static T Add<T> (GameObject go) where T : Component { return (T)go.AddComponent (typeof (T)); }

	public static GameObject Find (string name) { return Engine.Objects.First (o => o.name == name); }

	public static BoxCollider Box (GameObject go, float sx, float sy, float sz, float cy = 0)
	{
		BoxCollider b = Add<BoxCollider> (go);
		b.isTrigger = true;
		b.size = new Vector3 (sx, sy, sz);
		b.center = new Vector3 (0, cy, 0);
		return b;
	}

	public static SphereCollider Sphere (GameObject go, float radius, bool trigger)
	{
		SphereCollider s = Add<SphereCollider> (go);
		s.radius = radius;
		s.isTrigger = trigger;
		return s;
	}

	// Every public field left unset gets what the scene would hold: an object named after the field (arrays: name + index)
	// carrying the engine component asked for, or a blank named texture, sprite, shader or clip. Arrays are made in the size given.
	public static void Fill (MonoBehaviour b, Dictionary<string, int> sizes = null)
	{
		foreach (FieldInfo f in b.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
			Type t = f.FieldType;
			object v = f.GetValue (b);
			if (t.IsArray) {
				int n;
				if (v == null && sizes != null && sizes.TryGetValue (f.Name, out n)) f.SetValue (b, v = Array.CreateInstance (t.GetElementType (), n));
				Array a = v as Array;
				if (a == null) continue;
				for (int i = 0; i < a.Length; i++)
					if (a.GetValue (i) == null) a.SetValue (Make (t.GetElementType (), f.Name + i), i);
			} else if (v == null) {
				f.SetValue (b, Make (t, f.Name));
			}
		}
	}

	static object Make (Type t, string name)
	{
		if (t == typeof (string)) return "";
		if (t == typeof (GameObject)) return Obj (name);
		if (t == typeof (Texture) || t == typeof (Texture2D)) return new Texture2D (name);
		if (t == typeof (Sprite)) return new Sprite (name);
		if (t == typeof (Shader)) return new Shader (name);
		if (t == typeof (AudioClip)) return new AudioClip (name);
		if (typeof (Component).IsAssignableFrom (t) && t.Namespace != null && t.Namespace.StartsWith ("UnityEngine")) {
			GameObject go = Obj (name);
			return typeof (Transform).IsAssignableFrom (t) ? (object)go.transform : go.AddComponent (t);
		}
		return null;
	}

	public static Dictionary<string, int> Sizes (params object[] nameSize)
	{
		var d = new Dictionary<string, int> ();
		for (int i = 0; i < nameSize.Length; i += 2) d [(string)nameSize [i]] = (int)nameSize [i + 1];
		return d;
	}

	// The scene's hierarchy: each named object under its parent.
	public static void Under (string parent, params string[] children)
	{
		GameObject p = Find (parent);
		foreach (string c in children) Find (c).transform.SetParent (p.transform);
	}

	public static string[] Range (string prefix, int from, int to)
	{
		return Enumerable.Range (from, to - from + 1).Select (i => prefix + i).ToArray ();
	}

	public static void Hide (params string[] names)
	{
		foreach (string n in names) Find (n).SetActive (false);
	}

	public static T[] Each<T> (int n, Func<int, T> make) { return Enumerable.Range (0, n).Select (make).ToArray (); }
}
