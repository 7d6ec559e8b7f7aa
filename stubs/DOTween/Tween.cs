// DOTween stand-in (DG.Tweening): a tween, its fluent settings (ease, id, loops, delay, callbacks) and its clock.
using System;
using UnityEngine;

namespace DG.Tweening
{
	public class Tween
	{
		internal object m_Id;
		internal readonly object m_Target;
		internal UpdateType m_UpdateType;
		internal bool m_Killed;

		readonly float m_Duration;
		readonly Action m_Startup;
		readonly Action<float> m_Apply;
		Ease m_Ease = Ease.OutQuad;
		int m_Loops = 1;
		LoopType m_LoopType = LoopType.Restart;
		float m_Delay;
		float m_Elapsed;
		bool m_Started;
		TweenCallback m_OnStart;
		TweenCallback m_OnUpdate;
		TweenCallback m_OnComplete;

		// startup reads the start value when the tween starts (after its delay); apply sets the value for an eased position 0..1
		internal Tween(object target, float duration, Action startup, Action<float> apply)
		{
			m_Target = target;
			m_Duration = duration;
			m_Startup = startup;
			m_Apply = apply;
		}

		public Tween SetEase(Ease ease)
		{
			m_Ease = ease;
			return this;
		}

		public Tween SetId(object id)
		{
			m_Id = id;
			return this;
		}

		// loops -1: forever (OnComplete never fires)
		public Tween SetLoops(int loops, LoopType loopType)
		{
			m_Loops = loops == 0 ? 1 : loops;
			m_LoopType = loopType;
			return this;
		}

		public Tween SetDelay(float delay)
		{
			m_Delay = delay;
			return this;
		}

		public Tween OnStart(TweenCallback action)
		{
			m_OnStart = action;
			return this;
		}

		public Tween OnUpdate(TweenCallback action)
		{
			m_OnUpdate = action;
			return this;
		}

		public Tween OnComplete(TweenCallback action)
		{
			m_OnComplete = action;
			return this;
		}

		internal bool Matches(object targetOrId)
		{
			return Same(m_Id, targetOrId) || Same(m_Target, targetOrId);
		}

		static bool Same(object a, object b)
		{
			if (a == null || b == null)
				return false;
			// engine objects by reference (two destroyed objects are not the same id); ints and other values by value
			if (a is UnityEngine.Object || b is UnityEngine.Object)
				return ReferenceEquals(a, b);
			return a.Equals(b);
		}

		internal void Advance(float deltaTime)
		{
			if (m_Target is UnityEngine.Object && (UnityEngine.Object)m_Target == null)
			{
				m_Killed = true;
				return;
			}
			m_Elapsed += deltaTime;
			if (m_Elapsed < m_Delay)
				return;
			StartOnce();
			if (m_Killed)
				return;

			float time = m_Elapsed - m_Delay;
			int loop = m_Duration > 0f ? (int)(time / m_Duration) : (m_Loops < 0 ? 0 : m_Loops);
			if (m_Loops >= 0 && loop >= m_Loops)
			{
				Complete();
				return;
			}
			float position = m_Duration > 0f ? (time - loop * m_Duration) / m_Duration : 1f;
			if (m_LoopType == LoopType.Yoyo && (loop % 2) == 1)
				position = 1f - position;
			m_Apply(Evaluate(m_Ease, position));
			if (m_OnUpdate != null)
				m_OnUpdate();
		}

		void StartOnce()
		{
			if (m_Started)
				return;
			m_Started = true;
			m_Startup();
			if (m_OnStart != null)
				m_OnStart();
		}

		// jumps to the end of the last loop, then fires OnComplete once; an endless tween just stops
		internal void Complete()
		{
			if (m_Killed)
				return;
			if (m_Loops < 0)
			{
				m_Killed = true;
				return;
			}
			StartOnce();
			m_Killed = true;
			bool backwards = m_LoopType == LoopType.Yoyo && (m_Loops % 2) == 0;
			m_Apply(Evaluate(m_Ease, backwards ? 0f : 1f));
			if (m_OnUpdate != null)
				m_OnUpdate();
			if (m_OnComplete != null)
				m_OnComplete();
		}

		internal static Vector3 Lerp(Vector3 from, Vector3 to, float t)
		{
			return new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
		}

		// the eased position for a linear position 0..1
		internal static float Evaluate(Ease ease, float t)
		{
			float u = 1f - t;
			switch (ease)
			{
				case Ease.InQuad: return t * t;
				case Ease.OutQuad: return 1f - u * u;
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: return 1f - u * u * u;
				case Ease.OutQuart: return 1f - u * u * u * u;
				case Ease.OutQuint: return 1f - u * u * u * u * u;
				case Ease.InCirc: return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t));
				case Ease.InBack:
					{
						const float overshoot = 1.70158f;
						return t * t * ((overshoot + 1f) * t - overshoot);
					}
				default: return t;
			}
		}
	}
}
