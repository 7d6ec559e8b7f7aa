// A* Pathfinding Project stand-in: AIPath, a walker that heads straight for its target (no navmesh; the path is the line to the target).
using UnityEngine;

namespace Pathfinding
{
	public class AIPath : MonoBehaviour
	{
		// what to walk to; null stands still
		public Transform target;
		// metres per second
		public float speed = 3f;
		// how fast the walker turns to face where it walks
		public float turningSpeed = 5f;
		// seconds between path searches while walking
		public float repathRate = 0.5f;

		Vector3 m_Destination;
		bool m_HasPath;
		float m_LastRepath;

		protected virtual void Awake()
		{
		}

		protected virtual void Start()
		{
			if (target != null)
				SearchPath();
		}

		// asks for a new path now: the walker then heads for where the target is at this moment
		public virtual void SearchPath()
		{
			m_LastRepath = 0f;
			if (target == null)
			{
				m_HasPath = false;
				return;
			}
			m_Destination = target.position;
			m_HasPath = true;
		}

		// one step along the path, searching again every repathRate seconds
		public virtual void Update()
		{
			if (target == null)
			{
				m_HasPath = false;
				return;
			}
			m_LastRepath += Time.deltaTime;
			if (!m_HasPath || m_LastRepath >= repathRate)
				SearchPath();

			// walks on the ground plane: the height stays as it is
			Vector3 position = transform.position;
			Vector3 to = new Vector3(m_Destination.x - position.x, 0f, m_Destination.z - position.z);
			float distance = to.magnitude;
			if (distance <= 0.0001f)
				return;
			float step = speed * Time.deltaTime;
			if (step >= distance)
				transform.position = new Vector3(m_Destination.x, position.y, m_Destination.z);
			else
				transform.position = position + to * (step / distance);

			Quaternion look = Quaternion.LookRotation(to);
			transform.rotation = Quaternion.Slerp(transform.rotation, look, Mathf.Clamp01(turningSpeed * Time.deltaTime));
		}
	}
}
