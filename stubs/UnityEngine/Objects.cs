// Stand-in for Unity's object model: Object, GameObject, Component, Transform, Behaviour and MonoBehaviour with
// its messages and coroutines. The frame loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Models Unity's objects in plain C#. Each new GameObject adds itself to Engine.objects and
	/// owns its Transform and components. Coroutines are stepped at start, and MonoBehaviour.Resume
	/// continues each one that Coroutine.Ready reports as able to go on.
	/// </summary>
	public class Object
	{
		string _name = "";
		internal bool destroyed;
		public virtual string name { get { return _name; } set { _name = value; } }
		public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			// The copy keeps the original's name, while Unity's Instantiate appends (Clone) to it.
			GameObject copy = go.Clone (null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.AwakeNow (copy);
			return copy;
		}

		/// <summary>
		/// Destroy acts at once here, removing the object and its children right away, while Unity
		/// waits until the current frame's update loop has finished.
		/// </summary>
		public static void Destroy (Object o)
		{
			GameObject go = o as GameObject;
			if (go != null) {
				foreach (Transform c in go.transform.children.ToArray ()) Destroy (c.gameObject);
				go.StopAll ();
				go.transform.SetParent (null);
				go.destroyed = true;
				Engine.objects.Remove (go);
			} else if (o is Component) {
				Component c = (Component)o;
				c.gameObject.components.Remove (c);
				c.destroyed = true;
			}
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject () : this ("New Game Object") { }
		public GameObject (string name)
		{
			this.name = name;
			// Every object gets a RectTransform here, even outside a UI, where Unity gives a plain
			// Transform.
			transform = new RectTransform ();
			transform.Attach (this);
			components.Add (transform);
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool value)
		{
			if (active == value) return;
			active = value;
			// This method sends no OnEnable or OnDisable message, which Unity sends when the
			// active state changes.
			if (!value) StopAll ();
		}

		// Deactivating an object stops the coroutines of its behaviours and of its children's, as in Unity.
		internal void StopAll ()
		{
			foreach (MonoBehaviour m in components.OfType<MonoBehaviour> ()) m.StopAllCoroutines ();
			foreach (Transform c in transform.children) c.gameObject.StopAll ();
		}

		public T AddComponent<T> () where T : Component, new() { return (T)AddComponent (typeof (T)); }

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.Attach (this);
			components.Add (c);
			Engine.Added (c);
			return c;
		}

		public T GetComponent<T> () where T : class
		{
			foreach (Component c in components)
				if (c is T) return c as T;
			// If the type is missing, it is added on the spot when Engine.AutoAdded allows it,
			// with Renderer taken as MeshRenderer, while Unity returns null.
			Type t = typeof (T);
			if (t == typeof (Renderer)) t = typeof (MeshRenderer);
			if (Engine.AutoAdded (t)) return AddComponent (t) as T;
			return null;
		}

		public T[] GetComponents<T> () where T : class { return components.OfType<T> ().ToArray (); }

		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		internal GameObject Clone (Transform parent)
		{
			GameObject copy = new GameObject (name) { tag = tag, active = active };
			copy.transform.SetParent (parent);
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localEulerAngles = transform.localEulerAngles;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components)
				if (!(c is Transform)) {
					Component cc = c.Copy ();
					cc.Attach (copy);
					copy.components.Add (cc);
				}
			foreach (Transform ch in transform.children) ch.gameObject.Clone (copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; private set; }
		internal void Attach (GameObject go) { gameObject = go; }
		internal virtual Component Copy () { return (Component)MemberwiseClone (); }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T> () where T : class { return gameObject.GetComponent<T> (); }
	}

	public class Transform : Component
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localEulerAngles;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return _parent; } set { SetParent (value); } }
		public void SetParent (Transform p)
		{
			if (_parent != null) _parent.children.Remove (this);
			_parent = p;
			if (p != null) p.children.Add (this);
		}
		public int childCount { get { return children.Count; } }
		public Transform GetChild (int i) { return children [i]; }
		public Transform FindChild (string n) { return children.FirstOrDefault (c => c.name == n); }

		// World values add the parents' offsets; parents' rotation and scale do not turn or stretch their children here.
		public Vector3 position {
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}
		public Vector3 eulerAngles {
			get { return (_parent == null ? localEulerAngles : _parent.eulerAngles + localEulerAngles); }
			set { localEulerAngles = Quaternion.Euler (_parent == null ? value : value - _parent.eulerAngles).eulerAngles; }
		}
		public Quaternion rotation { get { return Quaternion.Euler (eulerAngles); } set { eulerAngles = value.eulerAngles; } }
		public Vector3 lossyScale { get { return _parent == null ? localScale : Vector3.Scale (_parent.lossyScale, localScale); } }

		public void LookAt (Vector3 target)
		{
			Vector3 d = target - position;
			float yaw = Mathf.Atan2 (d.x, d.z) * Mathf.Rad2Deg;
			float pitch = -Mathf.Atan2 (d.y, Mathf.Sqrt (d.x * d.x + d.z * d.z)) * Mathf.Rad2Deg;
			eulerAngles = new Vector3 (pitch, yaw, 0);
		}
		public void LookAt (Transform target) { LookAt (target.position); }
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition {
			get { return new Vector2 (localPosition.x, localPosition.y); }
			set { localPosition = new Vector3 (value.x, value.y, localPosition.z); }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly string methodName;
		internal readonly IEnumerator root;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator> ();
		internal object waitingFor;
		internal float wakeTime;
		internal int yieldFrame;
		internal bool yieldedAtEnd;
		internal bool done;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			this.owner = owner;
			root = routine;
			this.methodName = methodName;
			stack.Push (routine);
		}

		// Runs the routine until its next yield, and records what it waits for.
		internal void Step ()
		{
			waitingFor = null;
			while (!done && stack.Count > 0) {
				IEnumerator top = stack.Peek ();
				bool more;
				try {
					more = top.MoveNext ();
				} catch (Exception e) {
					// as in Unity, an exception ends the coroutine and is logged; the game goes on
					Debug.LogError (e.GetType ().Name + " in a coroutine of " + owner.GetType ().Name + ": " + e.Message);
					done = true;
					return;
				}
				if (!more) {
					stack.Pop ();
					if (stack.Count == 0) done = true;
					continue;
				}
				object y = top.Current;
				if (done) return;
				if (y is IEnumerator) { stack.Push ((IEnumerator)y); continue; }
				if (y is Coroutine && ((Coroutine)y).done) continue;
				if (y is AsyncOperation && ((AsyncOperation)y).isDone) continue;
				if (y is WaitForSeconds) wakeTime = Time.time + ((WaitForSeconds)y).seconds;
				waitingFor = y ?? Engine.NextFrame;
				yieldFrame = Time.frameCount;
				yieldedAtEnd = Engine.atEndOfFrame;
				return;
			}
		}

		internal bool Ready (bool endOfFrame)
		{
			if (done) return false;
			object w = waitingFor;
			if (w is WaitForEndOfFrame) return endOfFrame && (yieldFrame < Time.frameCount || !yieldedAtEnd);
			if (endOfFrame || yieldFrame >= Time.frameCount) return false;
			if (w is WaitForSeconds) return Time.time >= wakeTime - 1e-5f;
			if (w is Coroutine) return ((Coroutine)w).done;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			return w == Engine.NextFrame;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal List<Coroutine> coroutines = new List<Coroutine> ();
		internal bool started;

		// A copy starts afresh: no coroutines of the original, and its own Start still to come.
		internal override Component Copy ()
		{
			MonoBehaviour m = (MonoBehaviour)base.Copy ();
			m.coroutines = new List<Coroutine> ();
			m.started = false;
			return m;
		}

		public static void print (object message) { Debug.Log (message); }

		public Coroutine StartCoroutine (IEnumerator routine) { return Start (routine, null); }
		public Coroutine StartCoroutine (string methodName) { return StartCoroutine (methodName, null); }
		public Coroutine StartCoroutine (string methodName, object value)
		{
			MethodInfo m = Engine.FindMethod (GetType (), methodName);
			if (m == null) throw new MissingMethodException (GetType ().Name, methodName);
			object[] args = m.GetParameters ().Length == 0 ? null : new object[] { value };
			return Start ((IEnumerator)m.Invoke (this, args), methodName);
		}

		Coroutine Start (IEnumerator routine, string methodName)
		{
			Coroutine c = new Coroutine (this, routine, methodName);
			if (!gameObject.activeInHierarchy) {
				Debug.LogWarning ("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				c.done = true;
				return c;
			}
			coroutines.Add (c);
			c.Step ();
			if (c.done) coroutines.Remove (c);
			return c;
		}

		public void StopCoroutine (string methodName)
		{
			foreach (Coroutine c in coroutines.Where (c => c.methodName == methodName).ToList ()) Stop (c);
		}
		public void StopCoroutine (IEnumerator routine)
		{
			foreach (Coroutine c in coroutines.Where (c => c.root == routine).ToList ()) Stop (c);
		}
		public void StopAllCoroutines () { foreach (Coroutine c in coroutines.ToList ()) Stop (c); }

		void Stop (Coroutine c)
		{
			c.done = true;
			coroutines.Remove (c);
		}

		internal void Resume (bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToList ()) {
				if (!c.Ready (endOfFrame) || !gameObject.activeInHierarchy) continue;
				c.Step ();
				if (c.done) coroutines.Remove (c);
			}
		}
	}
}
