// Engine stand-in: Animator (a clip clock per Animator; animation events fire by name).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	// A state is a clip of the controller, named as the clip ("Base Layer." + name for its full
	// path). Play and CrossFade start the state's clock at once (no blending); the clock runs at
	// speed with the frame's delta time, wraps for a looping clip and runs on past the end
	// otherwise, and each event of the clip fires once the clock passes its time.
	public class Animator : Behaviour
	{
		const string LayerPrefix = "Base Layer.";

		RuntimeAnimatorController m_Controller;
		AnimationClip m_Clip;
		int m_FullPathHash;
		// seconds into the clip since its state started
		float m_Time;
		// the next advance also fires events lying exactly at the start time
		bool m_FromStart;
		// bumped whenever the state starts or stops, so events of an old state stop firing
		int m_Generation;

		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return m_Controller; }
			set
			{
				m_Controller = value;
				ResetState();
			}
		}

		public Avatar avatar { get; set; }
		public bool applyRootMotion { get; set; }
		public bool linearVelocityBlending { get; set; }
		public float speed { get; set; } = 1f;

		// a state's hash (FNV-1a over the name; hashes never leave the process)
		internal static int StringToHash(string name)
		{
			uint hash = 2166136261u;
			foreach (char c in name ?? "")
			{
				hash = (hash ^ c) * 16777619u;
			}
			return (int)hash;
		}

		void ResetState()
		{
			m_Clip = null;
			m_FullPathHash = 0;
			m_Time = 0f;
			m_FromStart = false;
			m_Generation++;
		}

		AnimationClip FindClip(string stateName)
		{
			if (m_Controller == null || string.IsNullOrEmpty(stateName))
			{
				return null;
			}
			if (stateName.StartsWith(LayerPrefix, StringComparison.Ordinal))
			{
				stateName = stateName.Substring(LayerPrefix.Length);
			}
			foreach (AnimationClip clip in m_Controller.m_Clips)
			{
				if (clip != null && clip.name == stateName)
				{
					return clip;
				}
			}
			return null;
		}

		AnimationClip FindClip(int hash)
		{
			if (m_Controller == null)
			{
				return null;
			}
			foreach (AnimationClip clip in m_Controller.m_Clips)
			{
				if (clip != null && (StringToHash(LayerPrefix + clip.name) == hash || StringToHash(clip.name) == hash))
				{
					return clip;
				}
			}
			return null;
		}

		// the state that plays when none was asked for: the controller's first clip
		AnimationClip DefaultClip
		{
			get
			{
				if (m_Controller == null)
				{
					return null;
				}
				foreach (AnimationClip clip in m_Controller.m_Clips)
				{
					if (clip != null)
					{
						return clip;
					}
				}
				return null;
			}
		}

		// an unknown state changes nothing, as in the engine
		void Go(AnimationClip clip, float startSeconds, bool keepIfCurrent)
		{
			if (clip == null)
			{
				return;
			}
			if (keepIfCurrent && (object)clip == (object)m_Clip)
			{
				return;
			}
			m_Generation++;
			m_Clip = clip;
			m_FullPathHash = StringToHash(LayerPrefix + clip.name);
			m_Time = Mathf.Max(0f, startSeconds);
			m_FromStart = true;
		}

		static float Seconds(AnimationClip clip, float normalizedTime)
		{
			if (clip == null || float.IsNegativeInfinity(normalizedTime))
			{
				return 0f;
			}
			return normalizedTime * clip.length;
		}

		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
		{
			AnimationClip clip = FindClip(stateName);
			Go(clip, Seconds(clip, normalizedTime), float.IsNegativeInfinity(normalizedTime));
		}

		public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
		{
			AnimationClip clip = FindClip(stateNameHash);
			Go(clip, Seconds(clip, normalizedTime), float.IsNegativeInfinity(normalizedTime));
		}

		// no blending: the new state starts at once; crossing to the state that already plays
		// restarts it only when a time offset is given
		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity)
		{
			AnimationClip clip = FindClip(stateName);
			Go(clip, Seconds(clip, normalizedTimeOffset), float.IsNegativeInfinity(normalizedTimeOffset));
		}

		public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f)
		{
			Go(FindClip(stateName), fixedTimeOffset, false);
		}

		public bool IsInTransition(int layerIndex)
		{
			return false;
		}

		// back to no state, as after binding anew
		public void Rebind()
		{
			ResetState();
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			AnimatorStateInfo info = new AnimatorStateInfo();
			AnimationClip clip = m_Clip;
			if (clip == null)
			{
				clip = DefaultClip;
				if (clip == null)
				{
					return info;
				}
				info.m_FullPath = StringToHash(LayerPrefix + clip.name);
				info.m_Length = clip.length;
				return info;
			}
			info.m_FullPath = m_FullPathHash;
			info.m_Length = clip.length;
			info.m_NormalizedTime = clip.length > 0f ? m_Time / clip.length : (m_FromStart ? 0f : 1f);
			return info;
		}

		// Called by the loop each frame with the frame's delta time: every enabled Animator on an
		// active object moves its clock on and fires the events it passes.
		internal static void AdvanceAll(float deltaTime)
		{
			List<Animator> animators = new List<Animator>();
			foreach (GameObject go in World.LiveObjects())
			{
				if (!go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in go.m_Components)
				{
					Animator a = c as Animator;
					if ((object)a != null && !a.m_Destroyed && a.enabled)
					{
						animators.Add(a);
					}
				}
			}
			foreach (Animator a in animators)
			{
				if (a && a.enabled && a.gameObject.activeInHierarchy)
				{
					a.Advance(deltaTime);
				}
			}
		}

		void Advance(float deltaTime)
		{
			AnimationClip clip = m_Clip;
			if (clip == null)
			{
				return;
			}
			float step = Mathf.Max(0f, deltaTime * speed);
			float from = m_Time;
			float to = from + step;
			bool inclusive = m_FromStart;
			m_FromStart = false;
			m_Time = to;

			AnimationEvent[] events = clip.m_Events.ToArray();
			if (events.Length == 0)
			{
				return;
			}
			int generation = m_Generation;
			float length = clip.length;
			if (!clip.isLooping || length <= 0f)
			{
				Fire(events, clip, from, to, inclusive, generation);
				return;
			}
			// a looping clip: each cycle passed fires its events again
			float cycleStart = Mathf.Floor(from / length) * length;
			float lower = from - cycleStart;
			for (int guard = 0; guard < 10000 && cycleStart <= to; guard++)
			{
				float upper = Mathf.Min(to - cycleStart, length);
				if (!Fire(events, clip, lower, upper, inclusive, generation))
				{
					return;
				}
				cycleStart += length;
				lower = 0f;
				inclusive = true;
				if (cycleStart > to)
				{
					break;
				}
			}
		}

		// fires the events with time in (from, to], or [from, to] when inclusive; false once the
		// animator has moved to another state or is gone
		bool Fire(AnimationEvent[] events, AnimationClip clip, float from, float to, bool inclusive, int generation)
		{
			foreach (AnimationEvent e in events)
			{
				bool due = inclusive ? e.time >= from && e.time <= to : e.time > from && e.time <= to;
				if (!due)
				{
					continue;
				}
				if (!this || m_Generation != generation)
				{
					return false;
				}
				Dispatch(e, clip);
			}
			return this && m_Generation == generation;
		}

		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<string, MethodInfo> s_Receivers = new Dictionary<string, MethodInfo>();

		// the most derived method of that name taking nothing or one argument that an event can give
		static MethodInfo FindReceiver(Type type, string name)
		{
			string key = type.AssemblyQualifiedName + "|" + name;
			MethodInfo found;
			if (s_Receivers.TryGetValue(key, out found))
			{
				return found;
			}
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(Flags))
				{
					if (m.Name != name || m.IsGenericMethodDefinition)
					{
						continue;
					}
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 0)
					{
						found = found ?? m;
						continue;
					}
					if (ps.Length != 1)
					{
						continue;
					}
					Type p = ps[0].ParameterType;
					if (p == typeof(AnimationEvent))
					{
						found = m;
						break;
					}
					if (p == typeof(float) || p == typeof(int) || p == typeof(string) || typeof(Object).IsAssignableFrom(p))
					{
						found = m;
					}
				}
			}
			s_Receivers[key] = found;
			return found;
		}

		static object Argument(MethodInfo m, AnimationEvent e)
		{
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length == 0)
			{
				return null;
			}
			Type p = ps[0].ParameterType;
			if (p == typeof(AnimationEvent))
			{
				return e;
			}
			if (p == typeof(float))
			{
				return e.floatParameter;
			}
			if (p == typeof(int))
			{
				return e.intParameter;
			}
			if (p == typeof(string))
			{
				return e.stringParameter;
			}
			Object o = e.objectReferenceParameter;
			return o != null && p.IsInstanceOfType(o) ? o : null;
		}

		// by function name to every MonoBehaviour on the Animator's object, as SendMessage does
		void Dispatch(AnimationEvent source, AnimationClip clip)
		{
			AnimationEvent e = source.Copy();
			e.m_ClipInfo = new AnimatorClipInfo(clip);
			bool received = false;
			foreach (Component c in gameObject.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb == null || mb.m_Destroyed || string.IsNullOrEmpty(e.functionName))
				{
					continue;
				}
				MethodInfo m = FindReceiver(mb.GetType(), e.functionName);
				if (m == null)
				{
					continue;
				}
				received = true;
				Messages.Invoke(mb, m, Argument(m, e));
			}
			if (!received && e.messageOptions == SendMessageOptions.RequireReceiver)
			{
				Debug.LogError("'" + name + "' AnimationEvent '" + e.functionName + "' on animation '" + clip.name + "' has no receiver! Are you missing a component?");
			}
		}
	}

	public struct AnimatorStateInfo
	{
		internal int m_FullPath;
		internal float m_Length;
		internal float m_NormalizedTime;

		public int fullPathHash { get { return m_FullPath; } }
		// the clock over the clip's length: its whole part counts the loops done
		public float normalizedTime { get { return m_NormalizedTime; } }
		public float length { get { return m_Length; } }
	}

	public struct AnimatorClipInfo
	{
		AnimationClip m_Clip;

		internal AnimatorClipInfo(AnimationClip clip)
		{
			m_Clip = clip;
		}

		public AnimationClip clip { get { return m_Clip; } }
	}

	public class RuntimeAnimatorController : Object
	{
		internal AnimationClip[] m_Clips = new AnimationClip[0];

		// The engine fills this from the controller asset; in the stand-in the host or the view
		// loader sets it.
		public AnimationClip[] animationClips
		{
			get { return (AnimationClip[])m_Clips.Clone(); }
			set { m_Clips = value != null ? (AnimationClip[])value.Clone() : new AnimationClip[0]; }
		}
	}

	public class AnimationClip : Object
	{
		internal List<AnimationEvent> m_Events = new List<AnimationEvent>();
		// the clip the event list belongs to; a copy made by Instantiate takes its own on the first change
		AnimationClip m_EventsOf;

		List<AnimationEvent> Writable()
		{
			if ((object)m_EventsOf != this)
			{
				m_Events = new List<AnimationEvent>(m_Events);
				m_EventsOf = this;
			}
			return m_Events;
		}

		// Seconds, and whether the clip wraps: the engine reads both from the clip asset; in the
		// stand-in the host or the view loader sets them (a blank clip lasts no time).
		public float length { get; set; }
		public bool isLooping { get; set; }

		// a copy of the clip's events in time order; null clears them
		public AnimationEvent[] events
		{
			get { return m_Events.ToArray(); }
			set
			{
				Writable().Clear();
				if (value != null)
				{
					foreach (AnimationEvent e in value)
					{
						AddEvent(e);
					}
				}
			}
		}

		public void AddEvent(AnimationEvent evt)
		{
			if (evt == null)
			{
				return;
			}
			List<AnimationEvent> list = Writable();
			int at = list.Count;
			while (at > 0 && list[at - 1].time > evt.time)
			{
				at--;
			}
			list.Insert(at, evt);
		}
	}

	public sealed class AnimationEvent
	{
		internal AnimatorClipInfo m_ClipInfo;

		public AnimationEvent()
		{
			functionName = "";
			stringParameter = "";
			messageOptions = SendMessageOptions.RequireReceiver;
		}

		public float time { get; set; }
		public string functionName { get; set; }
		public string stringParameter { get; set; }
		public float floatParameter { get; set; }
		public int intParameter { get; set; }
		public Object objectReferenceParameter { get; set; }
		public SendMessageOptions messageOptions { get; set; }

		// the clip that fired the event (set when an Animator fires it)
		public AnimatorClipInfo animatorClipInfo { get { return m_ClipInfo; } }

		internal AnimationEvent Copy()
		{
			return (AnimationEvent)MemberwiseClone();
		}
	}

	// the legacy animation component: nothing moves headless
	public class Animation : Behaviour
	{
		public bool Play(string animation)
		{
			return !string.IsNullOrEmpty(animation);
		}
	}
}
