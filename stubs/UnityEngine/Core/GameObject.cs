// Engine stand-in: GameObject (components, activation, layer, lookup by name).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal Transform m_Transform;
		internal bool m_ActiveSelf = true;
		internal bool m_InWorld;
		internal bool m_DontDestroyOnLoad;
		string m_Name;
		int m_Layer;
		bool m_IsStatic;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			Init(name, true);
		}

		public GameObject(string name, params Type[] components)
		{
			Init(name, true);
			foreach (Type t in components)
				AddComponent(t);
		}

		GameObject(string name, bool inWorld)
		{
			Init(name, inWorld);
		}

		// An object outside the world: a prefab (a loaded view) or a clone under construction.
		internal static GameObject CreateDetached(string name)
		{
			return new GameObject(name, false);
		}

		void Init(string name, bool inWorld)
		{
			m_Name = name;
			m_InWorld = inWorld;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			if (inWorld)
				World.Register(this);
		}

		internal override string GetNameInternal() { return m_Name ?? ""; }
		internal override void SetNameInternal(string value) { m_Name = value; }

		public Transform transform { get { return m_Transform; } }

		public GameObject gameObject { get { return this; } }

		/// <summary>
		/// Any int is stored here, while Unity rejects a layer outside 0 to 31.
		/// </summary>
		public int layer
		{
			get { return m_Layer; }
			set { m_Layer = value; }
		}

		public bool isStatic
		{
			get { return m_IsStatic; }
			set { m_IsStatic = value; }
		}

		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf)
						return false;
				return true;
			}
		}

		// the engine's legacy flag: active in the hierarchy
		public bool active { get { return activeInHierarchy; } }

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value)
				return;
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			bool now = activeInHierarchy;
			if (was != now && m_InWorld && !m_Destroyed)
				World.OnActiveChanged(this, now);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			return World.AddComponent(this, componentType, true);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
				if (c is T && !c.m_Destroyed)
					return (T)(object)c;
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in m_Components)
				if (c is T && !c.m_Destroyed)
					list.Add((T)(object)c);
			return list.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			Collect(this, includeInactive, list, true);
			return list.Count > 0 ? list[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			Collect(this, includeInactive, list, false);
			return list.ToArray();
		}

		// depth first, self included; inactive objects only when asked for
		static bool Collect<T>(GameObject go, bool includeInactive, List<T> list, bool firstOnly)
		{
			if (!includeInactive && !go.activeInHierarchy)
				return false;
			foreach (Component c in go.m_Components)
			{
				if (c is T && !c.m_Destroyed)
				{
					list.Add((T)(object)c);
					if (firstOnly)
						return true;
				}
			}
			foreach (Transform child in go.m_Transform.m_Children.ToArray())
				if (Collect(child.m_GameObject, includeInactive, list, firstOnly))
					return true;
			return false;
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
			{
				if (!t.m_GameObject.activeInHierarchy)
					continue;
				T found = t.m_GameObject.GetComponent<T>();
				if (found != null)
					return found;
			}
			return default(T);
		}

		public void SendMessage(string methodName)
		{
			Messages.Send(this, methodName, null, false, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, object value)
		{
			Messages.Send(this, methodName, value, true, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Messages.Send(this, methodName, value, true, options);
		}

		public void BroadcastMessage(string methodName)
		{
			Messages.Broadcast(this, methodName, null, false, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage(string methodName, object value)
		{
			Messages.Broadcast(this, methodName, value, true, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			Messages.Broadcast(this, methodName, value, true, options);
		}

		// a named object with a renderer and the matching collider (Values/Scene.cs)
		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			return Primitives.Create(type);
		}

		// the first object active in the scene with that name; a '/' path walks down from a root
		public static GameObject Find(string name)
		{
			if (name == null)
				return null;
			if (name.IndexOf('/') >= 0)
			{
				string path = name.TrimStart('/');
				int slash = path.IndexOf('/');
				string rootName = slash < 0 ? path : path.Substring(0, slash);
				foreach (GameObject root in World.LiveObjects())
				{
					if ((object)root.m_Transform.m_Parent != null || root.name != rootName)
						continue;
					Transform t = slash < 0 ? root.m_Transform : root.m_Transform.Find(path.Substring(slash + 1));
					if ((object)t != null && t.m_GameObject.activeInHierarchy)
						return t.m_GameObject;
				}
				return null;
			}
			foreach (GameObject go in World.LiveObjects())
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}
	}
}
