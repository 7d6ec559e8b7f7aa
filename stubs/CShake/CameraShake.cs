// Thinksquirrel CShake stand-in: the CameraShake component (a shake is timed while enabled; nothing is drawn, so the camera is not moved).
using UnityEngine;

namespace Thinksquirrel.CShake
{
	public class CameraShake : MonoBehaviour
	{
		float m_Remaining;

		// true while a shake runs
		public bool isShaking { get { return m_Remaining > 0f; } }

		// a shake of shakeAmount at shakesPerSecond lasts shakeAmount / shakesPerSecond seconds (AnimatorManager passes the event's value and value per second); ignored while disabled
		public void Shake(int shakeAmount, float shakesPerSecond)
		{
			if (!enabled || shakeAmount <= 0 || shakesPerSecond <= 0f)
				return;
			m_Remaining = Mathf.Max(m_Remaining, shakeAmount / shakesPerSecond);
		}

		void Update()
		{
			if (m_Remaining > 0f)
				m_Remaining -= Time.deltaTime;
		}

		// disabling stops the shake
		void OnDisable()
		{
			m_Remaining = 0f;
		}
	}
}
