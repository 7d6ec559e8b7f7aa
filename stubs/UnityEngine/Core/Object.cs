// Engine stand-in: Object, the base of every engine object (destroyed equals null, Destroy, Instantiate, lookups).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int s_NextInstanceID;
		int m_InstanceID;
		string m_Name;
		internal bool m_Destroyed;

		public string name
		{
			get { return GetNameInternal(); }
			set { SetNameInternal(value); }
		}

		internal virtual string GetNameInternal() { return m_Name ?? ""; }
		internal virtual void SetNameInternal(string value) { m_Name = value; }

		/// <summary>
		/// The ID is handed out on the first call here, counting up from 1, whereas Unity gives
		/// each object its ID when the object is created.
		/// </summary>
		public int GetInstanceID()
		{
			if (m_InstanceID == 0)
				m_InstanceID = ++s_NextInstanceID;
			return m_InstanceID;
		}

		internal Object CloneAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_InstanceID = 0;
			copy.m_Destroyed = false;
			return copy;
		}

		static bool IsNullOrDestroyed(Object o)
		{
			return (object)o == null || o.m_Destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = IsNullOrDestroyed(x);
			bool yNull = IsNullOrDestroyed(y);
			if (xNull || yNull)
				return xNull && yNull;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return !IsNullOrDestroyed(exists);
		}

		public override bool Equals(object other)
		{
			Object o = other as Object;
			if (other != null && (object)o == null)
				return false;
			return this == o;
		}

		public override int GetHashCode()
		{
			return GetInstanceID();
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public static void Destroy(Object obj)
		{
			if ((object)obj == null)
				return;
			World.QueueDestroy(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			if ((object)obj == null)
				return;
			World.DestroyNow(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if ((object)go == null && target is Component)
				go = ((Component)target).gameObject;
			if ((object)go == null)
				return;
			// A child object marks its root here, while Unity warns and only accepts root objects
			// or their components.
			Transform root = go.transform;
			while ((object)root.parent != null)
				root = root.parent;
			root.gameObject.m_DontDestroyOnLoad = true;
		}

		public static Object Instantiate(Object original)
		{
			return Cloner.Instantiate(original, null, false, Vector3.zero, Quaternion.identity);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Instantiate(original, null, true, position, rotation);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Instantiate(original, null, false, Vector3.zero, Quaternion.identity);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (Object o in World.FindObjects(type, true))
				return o;
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>(World.FindObjects(type, false));
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++)
				result.SetValue(found[i], i);
			return (Object[])result;
		}
	}
}
