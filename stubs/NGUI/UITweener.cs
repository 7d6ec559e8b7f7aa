// NGUI stand-in: UITweener and the Tween* classes; a tween runs from→to over duration on the engine's time, then fires onFinished.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Drives a value between a start and an end: each frame Update moves a 0..1 factor by the frame
/// time divided by duration, in the current direction. Sample eases that factor and hands it to the
/// subclass's OnUpdate. At either end the tween disables itself and runs onFinished. Unlike NGUI,
/// this stub has no start delay, no loop or ping-pong style and no animation curve, so every tween
/// plays once and stops.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
		BounceIn,
		BounceOut,
	}

	public Method method = Method.Linear;
	public float duration = 1f;
	public bool ignoreTimeScale = true;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	[System.NonSerialized] float mFactor = 0f;
	[System.NonSerialized] int mDir = 1;

	protected virtual void Awake()
	{
		onFinished = onFinished != null ? new List<EventDelegate>(onFinished) : new List<EventDelegate>();
	}

	/// <summary>
	/// How far the tween has run, 0 (from) to 1 (to).
	/// </summary>
	public float tweenFactor
	{
		get { return mFactor; }
		set
		{
			mFactor = Mathf.Clamp01(value);
			Sample(mFactor, false);
		}
	}

	public AnimationOrTween.Direction direction
	{
		get { return mDir < 0 ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; }
	}

	void Update()
	{
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		float step = duration > 0f ? delta / duration : 1f;
		mFactor += mDir * step;
		if ((mDir > 0 && mFactor >= 1f) || (mDir < 0 && mFactor <= 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	public void SetOnFinished(EventDelegate.Callback del)
	{
		EventDelegate.Set(onFinished, del);
	}

	public void SetOnFinished(EventDelegate del)
	{
		EventDelegate.Set(onFinished, del);
	}

	public void PlayForward()
	{
		Play(true);
	}

	public void PlayReverse()
	{
		Play(false);
	}

	/// <summary>
	/// Unlike NGUI, which samples the tween as soon as it plays, this stub only enables it, so the
	/// value first changes on the next Update.
	/// </summary>
	internal void Play(bool forward)
	{
		mDir = forward ? 1 : -1;
		enabled = true;
	}

	/// <summary>
	/// Turns round a tween that has started; one still at its start plays forward.
	/// </summary>
	public void Toggle()
	{
		mDir = mFactor > 0f ? -mDir : 1;
		enabled = true;
	}

	/// <summary>
	/// Back to the start of the current direction, with the value set to match.
	/// </summary>
	public void ResetToBeginning()
	{
		mFactor = mDir < 0 ? 1f : 0f;
		Sample(mFactor, false);
	}

	internal void Sample(float factor, bool isFinished)
	{
		float f = Mathf.Clamp01(factor);
		switch (method)
		{
			case Method.EaseIn:
				f = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - f));
				break;
			case Method.EaseOut:
				f = Mathf.Sin(0.5f * Mathf.PI * f);
				break;
			case Method.EaseInOut:
				f = f - Mathf.Sin(f * 2f * Mathf.PI) / (2f * Mathf.PI);
				break;
			case Method.BounceIn:
				f = 1f - Bounce(1f - f);
				break;
			case Method.BounceOut:
				f = Bounce(f);
				break;
		}
		OnUpdate(f, isFinished);
	}

	static float Bounce(float t)
	{
		if (t < 1f / 2.75f) return 7.5625f * t * t;
		if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
		if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	/// <summary>
	/// The tween of type T on the object (added when missing), rewound and playing forward.
	/// </summary>
	internal static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mFactor = 0f;
		comp.mDir = 1;
		comp.duration = duration;
		comp.enabled = true;
		return comp;
	}

	/// <summary>
	/// A tween begun with no duration jumps to its end at once.
	/// </summary>
	internal void EndNowIfInstant()
	{
		if (duration > 0f) return;
		mFactor = 1f;
		Sample(1f, true);
		enabled = false;
	}
}

/// <summary>
/// Fades the panel or widget on its object (or else the first one under it).
/// </summary>
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	[System.NonSerialized] float mOwnAlpha = 1f;

	public float value
	{
		get
		{
			UIPanel p; UIWidget w;
			FindTarget(out p, out w);
			if (p != null) return p.alpha;
			if (w != null) return w.alpha;
			return mOwnAlpha;
		}
		set
		{
			UIPanel p; UIWidget w;
			FindTarget(out p, out w);
			if (p != null) p.alpha = value;
			else if (w != null) w.alpha = value;
			else mOwnAlpha = value;
		}
	}

	void FindTarget(out UIPanel panel, out UIWidget widget)
	{
		panel = GetComponent<UIPanel>();
		widget = panel == null ? GetComponent<UIWidget>() : null;
		if (panel != null || widget != null) return;
		panel = GetComponentInChildren<UIPanel>(true);
		if (panel == null) widget = GetComponentInChildren<UIWidget>(true);
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = from + (to - from) * factor;
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		comp.from = comp.value;
		comp.to = alpha;
		comp.EndNowIfInstant();
		return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;
	public bool worldSpace = false;

	public Vector3 value
	{
		get { return worldSpace ? transform.position : transform.localPosition; }
		set
		{
			if (worldSpace) transform.position = value;
			else transform.localPosition = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = from + (to - from) * factor;
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.from = comp.value;
		comp.to = pos;
		comp.EndNowIfInstant();
		return comp;
	}
}

/// <summary>
/// Turns the object between two sets of Euler angles.
/// </summary>
public class TweenRotation : UITweener
{
	public Vector3 from;
	public Vector3 to;
	public bool quaternionLerp = false;

	public Quaternion value
	{
		get { return transform.localRotation; }
		set { transform.localRotation = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = quaternionLerp
			? Quaternion.Slerp(Quaternion.Euler(from), Quaternion.Euler(to), factor)
			: Quaternion.Euler(from + (to - from) * factor);
	}

	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
	{
		TweenRotation comp = Begin<TweenRotation>(go, duration);
		comp.from = comp.value.eulerAngles;
		comp.to = rot.eulerAngles;
		comp.EndNowIfInstant();
		return comp;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	public Vector3 value
	{
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = from + (to - from) * factor;
	}
}

/// <summary>
/// Changes the field of view of the camera on its object.
/// </summary>
public class TweenFOV : UITweener
{
	public float from = 45f;
	public float to = 45f;

	public float value
	{
		// With no camera on the object this stub gives the from value, where NGUI would fail
		// reading the missing camera's field of view.
		get
		{
			Camera cam = GetComponent<Camera>();
			return cam != null ? cam.fieldOfView : from;
		}
		set
		{
			Camera cam = GetComponent<Camera>();
			if (cam != null) cam.fieldOfView = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = from + (to - from) * factor;
	}

	public static TweenFOV Begin(GameObject go, float duration, float to)
	{
		TweenFOV comp = Begin<TweenFOV>(go, duration);
		comp.from = comp.value;
		comp.to = to;
		comp.EndNowIfInstant();
		return comp;
	}
}
