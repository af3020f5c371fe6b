// Stand-in for HOTween: HOTween.To moves a named property (or field) of an object from its current value to the given
// one over the given seconds, frame by frame (int, float, Color, Vector3).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween
{
	public class TweenParms
	{
		internal List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
		internal float delay;

		public TweenParms Prop(string p_propName, object p_endVal)
		{
			props.Add(new KeyValuePair<string, object>(p_propName, p_endVal));
			return this;
		}

		public TweenParms Delay(float p_delay)
		{
			delay = p_delay;
			return this;
		}
	}

	public class Tweener
	{
		internal object target;
		internal float duration;
		internal float delay;
		internal float elapsed;
		internal List<Func<float, object>> lerps = new List<Func<float, object>>();
		internal List<Action<object>> setters = new List<Action<object>>();

		public bool isComplete { get; internal set; }
	}

	public class HOTween : MonoBehaviour
	{
		static List<Tweener> tweens = new List<Tweener>();
		static HOTween driver;

		public static Tweener To(object p_target, float p_duration, string p_propName, object p_endVal)
		{
			return To(p_target, p_duration, new TweenParms().Prop(p_propName, p_endVal));
		}

		public static Tweener To(object p_target, float p_duration, TweenParms p_parms)
		{
			Tweener tw = new Tweener { target = p_target, duration = p_duration, delay = p_parms.delay };
			foreach (KeyValuePair<string, object> prop in p_parms.props)
			{
				Type type = p_target.GetType();
				PropertyInfo pi = type.GetProperty(prop.Key, BindingFlags.Instance | BindingFlags.Public);
				FieldInfo fi = pi == null ? type.GetField(prop.Key, BindingFlags.Instance | BindingFlags.Public) : null;
				if (pi == null && fi == null) throw new ArgumentException(type.Name + " has no property " + prop.Key);
				Type valueType = pi != null ? pi.PropertyType : fi.FieldType;
				object start = pi != null ? pi.GetValue(p_target) : fi.GetValue(p_target);
				object end = Convert.ChangeType(prop.Value, valueType);
				tw.lerps.Add(Lerp(start, end));
				tw.setters.Add(v =>
				{
					if (pi != null) pi.SetValue(p_target, v);
					else fi.SetValue(p_target, v);
				});
			}
			tweens.Add(tw);
			if (driver == null)
			{
				GameObject go = new GameObject("HOTween");
				DontDestroyOnLoad(go);
				driver = go.AddComponent<HOTween>();
			}
			return tw;
		}

		static Func<float, object> Lerp(object start, object end)
		{
			if (start is int) return t => (int)Math.Round(Mathf.Lerp((int)start, (int)end, t));
			if (start is float) return t => Mathf.Lerp((float)start, (float)end, t);
			if (start is Color) return t => Color.Lerp((Color)start, (Color)end, t);
			if (start is Vector3) return t => Vector3.Lerp((Vector3)start, (Vector3)end, t);
			// Any type but int, float, Color and Vector3 holds its start value, then jumps to the
			// end value at the end, where HOTween animates more types, such as Vector2 and
			// Quaternion.
			return t => t < 1f ? start : end;
		}

		protected virtual void Update()
		{
			foreach (Tweener tw in tweens.ToArray())
			{
				tw.elapsed += Time.deltaTime;
				float t = tw.elapsed - tw.delay;
				if (t < 0f) continue;
				// The factor is linear with no easing, where HOTween applies an ease curve by
				// default.
				float factor = tw.duration > 0f ? Mathf.Clamp01(t / tw.duration) : 1f;
				UnityEngine.Object uo = tw.target as UnityEngine.Object;
				if (!ReferenceEquals(uo, null) && uo == null)
				{
					tweens.Remove(tw);
					continue;
				}
				for (int i = 0; i < tw.lerps.Count; ++i)
					tw.setters[i](tw.lerps[i](factor));
				if (factor >= 1f)
				{
					tw.isComplete = true;
					tweens.Remove(tw);
				}
			}
		}
	}
}
