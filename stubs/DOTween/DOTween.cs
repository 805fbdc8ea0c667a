// Stand-in for DOTween (DG.Tweening): tweens really move their targets over scaled game time with the named
// easings, advanced once per frame by the engine's loop. Kill on a null or finished tween does nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public enum Ease { Unset, Linear, InBack, OutBack, OutCubic, OutExpo, OutQuad, InQuad, OutSine, InOutSine }
	public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }
	public enum LogBehaviour { Default, Verbose, ErrorsOnly }

	public delegate T DOGetter<out T> ();
	public delegate void DOSetter<in T> (T pNewValue);

	public abstract class Tween
	{
		internal float duration, elapsed;
		internal bool started, killed;
		internal Ease ease = Ease.OutQuad;
		internal AnimationCurve curve;
		internal Action begin;
		internal Action<float> apply;

		internal float Eased (float t)
		{
			if (curve != null) return curve.Evaluate (t);
			const float s = 1.70158f;
			switch (ease) {
			case Ease.Linear: return t;
			case Ease.InBack: return t * t * ((s + 1) * t - s);
			case Ease.OutBack: t -= 1; return t * t * ((s + 1) * t + s) + 1;
			case Ease.OutCubic: t -= 1; return t * t * t + 1;
			case Ease.OutExpo: return t >= 1 ? 1 : 1 - (float)Math.Pow (2, -10 * t);
			case Ease.InQuad: return t * t;
			case Ease.OutSine: return (float)Math.Sin (t * Math.PI / 2);
			case Ease.InOutSine: return -0.5f * ((float)Math.Cos (Math.PI * t) - 1);
			default: return -t * (t - 2);
			}
		}

		// Start values are taken when the tween first runs, as DOTween does.
		void Begin ()
		{
			if (!started) { started = true; if (begin != null) begin (); }
		}

		internal void Update (float dt)
		{
			Begin ();
			elapsed += dt;
			float t = duration <= 0 ? 1 : Math.Min (1f, elapsed / duration);
			apply (t);
			if (t >= 1) killed = true;
		}

		internal void Complete ()
		{
			Begin ();
			apply (1);
		}
	}

	public class Tweener : Tween { }
	/// <summary>
	/// Sequence derives from Tweener in this stub; in DOTween it derives from Tween directly,
	/// beside Tweener.
	/// </summary>
	public sealed class Sequence : Tweener { }

	public static class DOTween
	{
		static readonly List<Tween> tweens = new List<Tween> ();

		static DOTween ()
		{
			Engine.TweenUpdate += dt => {
				foreach (Tween t in tweens.ToList ()) if (!t.killed) t.Update (dt);
				tweens.RemoveAll (t => t.killed);
			};
			Engine.SceneUnloaded += () => tweens.Clear ();
		}

		/// <summary>
		/// The body is empty here, so none of the arguments takes effect, while DOTween's Init
		/// applies the recycling, safe-mode and logging settings.
		/// </summary>
		public static void Init (bool? recycleAllByDefault = null, bool? useSafeMode = null, LogBehaviour? logBehaviour = null) { }

		internal static T Add<T> (T tween) where T : Tween { tweens.Add (tween); return tween; }

		internal static Tweener Make (float duration, Action begin, Action<float> apply)
		{
			return Add (new Tweener { duration = duration, begin = begin, apply = apply });
		}

		internal static Tweener Value (Func<float> get, Action<float> set, float end, float duration)
		{
			float start = 0;
			Tweener tw = null;
			tw = Make (duration, () => start = get (), t => set (start + (end - start) * tw.Eased (t)));
			return tw;
		}

		public static Tweener To (DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return Value (() => getter (), v => setter (v), endValue, duration);
		}

		public static Tweener To (DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
		{
			return Value (() => getter (), v => setter ((int)Math.Round (v)), endValue, duration);
		}
	}

	public static class TweenExtensions
	{
		public static void Kill (this Tween t, bool complete = false)
		{
			if (t == null || t.killed) return;
			if (complete) t.Complete ();
			t.killed = true;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T> (this T t, Ease ease) where T : Tween { if (t != null) t.ease = ease; return t; }
		public static T SetEase<T> (this T t, AnimationCurve curve) where T : Tween { if (t != null) t.curve = curve; return t; }
	}

	public static class ShortcutExtensions
	{
		static Tweener Vector (Func<Vector3> get, Action<Vector3> set, Func<Vector3, Vector3> end, float duration)
		{
			Vector3 start = Vector3.zero, stop = Vector3.zero;
			Tweener tw = null;
			tw = DOTween.Make (duration, () => { start = get (); stop = end (start); }, t => set (start + (stop - start) * tw.Eased (t)));
			return tw;
		}

		/// <summary>
		/// The snapping argument is ignored here and in DOMoveX, DOJump and DOAnchorPos; in
		/// DOTween, true rounds the tweened values to whole numbers.
		/// </summary>
		public static Tweener DOMove (this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return Vector (() => target.position, v => target.position = v, s => endValue, duration);
		}

		public static Tweener DOMoveX (this Transform target, float endValue, float duration, bool snapping = false)
		{
			return Vector (() => target.position, v => target.position = v, s => new Vector3 (endValue, s.y, s.z), duration);
		}

		public static Tweener DORotate (this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return Vector (() => target.eulerAngles, v => target.eulerAngles = v, s => mode == RotateMode.WorldAxisAdd || mode == RotateMode.LocalAxisAdd ? s + endValue : Shortest (s, endValue), duration);
		}

		static Vector3 Shortest (Vector3 from, Vector3 to)
		{
			Func<float, float, float> near = (a, b) => a + ((b - a) % 360 + 540) % 360 - 180;
			return new Vector3 (near (from.x, to.x), near (from.y, to.y), near (from.z, to.z));
		}

		public static Tweener DOScale (this Transform target, float endValue, float duration)
		{
			return target.DOScale (new Vector3 (endValue, endValue, endValue), duration);
		}

		public static Tweener DOScale (this Transform target, Vector3 endValue, float duration)
		{
			return Vector (() => target.localScale, v => target.localScale = v, s => endValue, duration);
		}

		public static Sequence DOJump (this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			Vector3 start = Vector3.zero;
			Sequence seq = null;
			seq = DOTween.Add (new Sequence {
				duration = duration,
				begin = () => start = target.position,
				apply = t => {
					Vector3 p = start + (endValue - start) * seq.Eased (t);
					float hop = (t * Math.Max (1, numJumps)) % 1f;
					p.y += jumpPower * (float)Math.Sin (Math.PI * (t >= 1 ? 0 : hop));
					target.position = p;
				}
			});
			return seq;
		}

		/// <summary>
		/// randomness is ignored here: the shake keeps one direction, x with half as much on y,
		/// where DOTween varies it at random by up to that many degrees.
		/// </summary>
		public static Tweener DOShakeRotation (this Transform target, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true)
		{
			Vector3 start = Vector3.zero;
			Tweener tw = DOTween.Make (duration, () => start = target.localEulerAngles, t => {
				float amount = t >= 1 ? 0 : strength * (fadeOut ? 1 - t : 1) * (float)Math.Sin (t * vibrato * Math.PI * 2);
				target.localEulerAngles = start + new Vector3 (amount, amount * 0.5f, 0);
			});
			tw.ease = Ease.Linear;
			return tw;
		}

		public static Tweener DOFade (this AudioSource target, float endValue, float duration)
		{
			return DOTween.Value (() => target.volume, v => target.volume = v, endValue, duration);
		}

		public static Tweener DOFade (this Graphic target, float endValue, float duration)
		{
			return DOTween.Value (() => target.color.a, v => { Color c = target.color; c.a = v; target.color = c; }, endValue, duration);
		}

		public static Tweener DOFade (this CanvasGroup target, float endValue, float duration)
		{
			return DOTween.Value (() => target.alpha, v => target.alpha = v, endValue, duration);
		}

		public static Tweener DOAnchorPos (this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			return Vector (() => target.anchoredPosition, v => target.anchoredPosition = v, s => new Vector3 (endValue.x, endValue.y, 0), duration);
		}
	}
}
