// Engine stand-in: Component and Behaviour (the back-references to the object, lookups, enabled).
namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }

		public Transform transform { get { return (object)m_GameObject != null ? m_GameObject.m_Transform : null; } }

		internal override string GetNameInternal() { return (object)m_GameObject != null ? m_GameObject.name : base.GetNameInternal(); }

		internal override void SetNameInternal(string value)
		{
			if ((object)m_GameObject != null)
				m_GameObject.name = value;
			else
				base.SetNameInternal(value);
		}

		public T GetComponent<T>()
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponent<T>() : default(T);
		}

		public T[] GetComponents<T>()
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponents<T>() : new T[0];
		}

		public T GetComponentInChildren<T>()
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponentInChildren<T>(false) : default(T);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponentInChildren<T>(includeInactive) : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponentsInChildren<T>(false) : new T[0];
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponentsInChildren<T>(includeInactive) : new T[0];
		}

		public T GetComponentInParent<T>()
		{
			return (object)m_GameObject != null ? m_GameObject.GetComponentInParent<T>() : default(T);
		}

		public void SendMessage(string methodName)
		{
			m_GameObject.SendMessage(methodName);
		}

		public void SendMessage(string methodName, object value)
		{
			m_GameObject.SendMessage(methodName, value);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			m_GameObject.SendMessage(methodName, value, options);
		}

		public void BroadcastMessage(string methodName)
		{
			m_GameObject.BroadcastMessage(methodName);
		}

		public void BroadcastMessage(string methodName, object value)
		{
			m_GameObject.BroadcastMessage(methodName, value);
		}

		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			m_GameObject.BroadcastMessage(methodName, value, options);
		}
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if ((object)mb != null)
					World.OnEnabledChanged(mb);
			}
		}
	}
}
