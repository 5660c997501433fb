// A small working replacement for the LeanTween tweening library, which can't be had here, written
// from the game's calls: move and alpha with setDelay, setEase and setUseEstimatedTime. The engine
// stand-in advances the tweens once a frame; a tween whose object was destroyed is dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public enum LeanTweenType { linear, easeInOutBack, easeInOutCubic, easeOutElastic }

public class LTDescr
{
	internal GameObject target;
	internal Func<Vector3> read;
	internal Action<Vector3> write;
	internal Vector3 from, to;
	internal float time, delay, passed;
	internal bool begun, estimatedTime;
	internal LeanTweenType ease = LeanTweenType.linear;

	public LTDescr setDelay (float delay) { this.delay = delay; return this; }

	public LTDescr setEase (LeanTweenType ease) { this.ease = ease; return this; }

	/// <summary>Unscaled time: the tween runs while Time.timeScale is 0.</summary>
	public LTDescr setUseEstimatedTime (bool useEstimatedTime) { estimatedTime = useEstimatedTime; return this; }

	/// <summary>Moves the tween on by dt; true once it is done.</summary>
	internal bool Advance (float dt)
	{
		if (delay > 0) {
			delay -= dt;
			if (delay > 0)
				return false;
			dt = -delay;
		}
		if (!begun) {
			from = read ();
			begun = true;
		}
		passed += dt;
		float t = time <= 0 ? 1 : Math.Min (passed / time, 1), e = Ease (ease, t);
		write (from + (to - from) * e);
		return t >= 1;
	}

	static float Ease (LeanTweenType type, float t)
	{
		switch (type) {
		case LeanTweenType.easeInOutCubic:
			return t < 0.5f ? 4 * t * t * t : 1 - (float)Math.Pow (2 - 2 * t, 3) / 2;
		case LeanTweenType.easeInOutBack:
			const double c = 1.70158 * 1.525;
			return (float)(t < 0.5f
				? Math.Pow (2 * t, 2) * ((c + 1) * 2 * t - c) / 2
				: (Math.Pow (2 * t - 2, 2) * ((c + 1) * (2 * t - 2) + c) + 2) / 2);
		case LeanTweenType.easeOutElastic:
			return t <= 0 || t >= 1 ? t : (float)(Math.Pow (2, -10 * t) * Math.Sin ((10 * t - 0.75) * 2 * Math.PI / 3) + 1);
		default:
			return t;
		}
	}
}

public static class LeanTween
{
	static readonly List<LTDescr> tweens = new List<LTDescr> ();

	static LTDescr Add (GameObject target, Func<Vector3> read, Action<Vector3> write, Vector3 to, float time)
	{
		var tween = new LTDescr { target = target, read = read, write = write, to = to, time = time };
		tweens.Add (tween);
		return tween;
	}

	public static LTDescr move (GameObject gameObject, Vector3 to, float time) =>
		Add (gameObject, () => gameObject.transform.position, v => gameObject.transform.position = v, to, time);

	/// <summary>
	/// This stub tweens localPosition; LeanTween's RectTransform move drives anchoredPosition3D,
	/// which is measured from the anchors rather than from the parent's pivot.
	/// </summary>
	public static LTDescr move (RectTransform rectTransform, Vector3 to, float time) =>
		Add (rectTransform.gameObject, () => rectTransform.localPosition, v => rectTransform.localPosition = v, to, time);

	/// <summary>Fades the object's SpriteRenderer colour to the given alpha.</summary>
	public static LTDescr alpha (GameObject gameObject, float to, float time)
	{
		var renderer = gameObject.GetComponent<SpriteRenderer> ();
		return Add (gameObject, () => new Vector3 (renderer.color.a, 0, 0), v => {
			var c = renderer.color;
			c.a = v.x;
			renderer.color = c;
		}, new Vector3 (to, 0, 0), time);
	}

	internal static void Advance (float scaledTime, float unscaledTime)
	{
		foreach (var tween in tweens.ToList ())
			if (tween.target.removed || tween.Advance (tween.estimatedTime ? unscaledTime : scaledTime))
				tweens.Remove (tween);
	}
}
