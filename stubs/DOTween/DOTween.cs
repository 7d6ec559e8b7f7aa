// DOTween stand-in (DG.Tweening): the static DOTween entry, ids, Kill/IsTweening and the tween list the driver ticks.
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening.Core;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public enum Ease
	{
		Linear,
		InQuad,
		// the ease of a tween whose SetEase is not called
		OutQuad,
		InCubic,
		OutCubic,
		OutQuart,
		OutQuint,
		InCirc,
		InBack
	}

	public enum LoopType
	{
		// each loop starts again from the start value
		Restart,
		// every other loop plays backwards
		Yoyo
	}

	public enum UpdateType
	{
		// advanced in Update by Time.deltaTime
		Normal,
		// advanced in FixedUpdate by Time.fixedDeltaTime
		Fixed
	}

	public static class DOTween
	{
		// the update type a new tween takes
		public static UpdateType defaultUpdateType = UpdateType.Normal;

		static readonly List<Tween> s_Tweens = new List<Tween>();
		static DOTweenComponent s_Driver;

		public static Tween To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			float from = 0f;
			return Add(new Tween(null, duration,
				delegate { from = getter(); },
				delegate(float t) { setter(from + (endValue - from) * t); }));
		}

		// whole numbers: each step is rounded
		public static Tween To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
		{
			int from = 0;
			return Add(new Tween(null, duration,
				delegate { from = getter(); },
				delegate(float t) { setter((int)Math.Round(from + (endValue - from) * (double)t)); }));
		}

		public static Tween To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
		{
			Vector3 from = Vector3.zero;
			return Add(new Tween(null, duration,
				delegate { from = getter(); },
				delegate(float t) { setter(Tween.Lerp(from, endValue, t)); }));
		}

		// only the alpha moves; the colour's other channels stay as the getter gave them at the start
		public static Tween ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
		{
			Color from = new Color(0f, 0f, 0f, 0f);
			return Add(new Tween(null, duration,
				delegate { from = getter(); },
				delegate(float t) { setter(new Color(from.r, from.g, from.b, from.a + (endValue - from.a) * t)); }));
		}

		// kills every live tween whose id or target is targetOrId; with complete, a finite tween first jumps to its end and fires OnComplete
		public static int Kill(object targetOrId, bool complete = false)
		{
			int count = 0;
			foreach (Tween tween in s_Tweens.ToArray())
			{
				if (tween.m_Killed || !tween.Matches(targetOrId))
					continue;
				if (complete)
					tween.Complete();
				tween.m_Killed = true;
				count++;
			}
			s_Tweens.RemoveAll(t => t.m_Killed);
			return count;
		}

		// true while a live tween has this id or target
		public static bool IsTweening(object targetOrId)
		{
			foreach (Tween tween in s_Tweens)
				if (!tween.m_Killed && tween.Matches(targetOrId))
					return true;
			return false;
		}

		internal static Tween Add(Tween tween)
		{
			EnsureDriver();
			tween.m_UpdateType = defaultUpdateType;
			s_Tweens.Add(tween);
			return tween;
		}

		// the driver is a hidden object that survives scene loads; when it is gone (the engine was reset) the old tweens go with it
		static void EnsureDriver()
		{
			if (s_Driver != null)
				return;
			if ((object)s_Driver != null)
				s_Tweens.Clear();
			GameObject go = new GameObject("[DOTween]");
			UnityEngine.Object.DontDestroyOnLoad(go);
			s_Driver = go.AddComponent<DOTweenComponent>();
		}

		// called by the driver once per Update (Normal) or FixedUpdate (Fixed)
		internal static void Tick(UpdateType updateType, float deltaTime)
		{
			foreach (Tween tween in s_Tweens.ToArray())
			{
				if (tween.m_Killed || tween.m_UpdateType != updateType)
					continue;
				try
				{
					tween.Advance(deltaTime);
				}
				catch (Exception e)
				{
					// a tween whose target went away stops, as the library's safe mode does
					tween.m_Killed = true;
					Debug.LogWarning("DOTween: a tween was killed after an error in its setter or callback: " + e);
				}
			}
			s_Tweens.RemoveAll(t => t.m_Killed);
		}
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<T>();

	public delegate void DOSetter<T>(T pNewValue);

	// DOTween stand-in: the hidden behaviour that advances the tweens on the engine's frames.
	public sealed class DOTweenComponent : MonoBehaviour
	{
		void Update()
		{
			DOTween.Tick(UpdateType.Normal, Time.deltaTime);
		}

		void FixedUpdate()
		{
			DOTween.Tick(UpdateType.Fixed, Time.fixedDeltaTime);
		}
	}
}
