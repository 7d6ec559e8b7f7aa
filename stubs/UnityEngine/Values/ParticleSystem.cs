// Engine stand-in: ParticleSystem (no particles; it keeps its play state and its clock).
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		enum State { Stopped, Playing, Paused }

		State m_State = State.Stopped;
		// the system's own time at the moment m_Clock (the scaled game time) was read
		float m_BaseTime;
		float m_Clock;

		public float duration { get; set; } = 5f;
		public bool loop { get; set; } = true;
		public float startDelay { get; set; }
		public float startLifetime { get; set; } = 5f;
		public float startSize { get; set; } = 1f;

		// seconds since the system started, running on while it plays
		float Elapsed
		{
			get { return m_State == State.Playing ? m_BaseTime + (Time.s_Time - m_Clock) : m_BaseTime; }
		}

		void Hold(float elapsed)
		{
			m_BaseTime = elapsed;
			m_Clock = Time.s_Time;
		}

		// a system that does not loop stops once its last particle would have died
		bool Finished
		{
			get { return !loop && Elapsed >= startDelay + duration + startLifetime; }
		}

		public bool isPlaying { get { return m_State == State.Playing && !Finished; } }

		// the time within the current cycle, after the start delay
		public float time
		{
			get
			{
				float t = Elapsed - startDelay;
				if (t <= 0f)
				{
					return 0f;
				}
				if (duration <= 0f)
				{
					return 0f;
				}
				return loop ? t % duration : Mathf.Min(t, duration);
			}
			set { Hold(Mathf.Max(0f, value) + startDelay); }
		}

		public void Play()
		{
			Play(true);
		}

		public void Play(bool withChildren)
		{
			ForEach(withChildren, ps => ps.PlayOne());
		}

		void PlayOne()
		{
			if (m_State == State.Stopped || Finished)
			{
				Hold(0f);
			}
			else
			{
				Hold(Elapsed);
			}
			m_State = State.Playing;
		}

		public void Stop()
		{
			Stop(true);
		}

		public void Stop(bool withChildren)
		{
			ForEach(withChildren, ps => ps.StopOne());
		}

		void StopOne()
		{
			Hold(0f);
			m_State = State.Stopped;
		}

		public void Pause()
		{
			ForEach(true, ps => ps.PauseOne());
		}

		void PauseOne()
		{
			if (m_State == State.Playing)
			{
				Hold(Elapsed);
				m_State = State.Paused;
			}
		}

		// no particles to remove
		public void Clear()
		{
		}

		// fast-forwards by t seconds and leaves the system paused
		public void Simulate(float t)
		{
			Simulate(t, true, true);
		}

		public void Simulate(float t, bool withChildren, bool restart)
		{
			ForEach(withChildren, ps => ps.SimulateOne(t, restart));
		}

		void SimulateOne(float t, bool restart)
		{
			float from = restart ? 0f : Elapsed;
			Hold(from + Mathf.Max(0f, t));
			m_State = State.Paused;
		}

		void ForEach(bool withChildren, System.Action<ParticleSystem> action)
		{
			if (!withChildren || gameObject == null)
			{
				action(this);
				return;
			}
			foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
			{
				action(ps);
			}
		}
	}
}
