// Engine stand-in: AudioSource and AudioClip (no sound; they keep their settings and a play flag).
namespace UnityEngine
{
	public enum AudioRolloffMode
	{
		Logarithmic = 0,
		Linear = 1,
		Custom = 2
	}

	public class AudioClip : Object
	{
		// seconds; a placeholder clip is silent and lasts no time
		public float length { get; set; }
	}

	public class AudioSource : Behaviour
	{
		bool m_Playing;
		float m_StartedAt;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float spatialBlend { get; set; }
		public AudioRolloffMode rolloffMode { get; set; }
		public float dopplerLevel { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;

		// playing until the clip's length has passed in real time (for ever when looping)
		public bool isPlaying
		{
			get
			{
				if (!m_Playing || clip == null)
				{
					return false;
				}
				return loop || Time.unscaledTime - m_StartedAt < clip.length;
			}
		}

		public void Play()
		{
			m_Playing = true;
			m_StartedAt = Time.unscaledTime;
		}

		public void Stop()
		{
			m_Playing = false;
		}
	}
}
