// Engine stand-in: the world (live objects, activation, the lifecycle messages, deferred destruction).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	internal static class World
	{
		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<MonoBehaviour> s_StartQueue = new List<MonoBehaviour>();
		static readonly List<Object> s_DestroyQueue = new List<Object>();
		static bool s_NeedsCompact;

		internal static void Register(GameObject go)
		{
			s_Objects.Add(go);
		}

		internal static IEnumerable<GameObject> LiveObjects()
		{
			foreach (GameObject go in s_Objects.ToArray())
				if (!go.m_Destroyed)
					yield return go;
		}

		internal static List<MonoBehaviour> Behaviours { get { return s_Behaviours; } }

		/// <summary>
		/// activeOnly is ignored, so only objects active in the hierarchy are returned either way,
		/// while Unity's FindObjectsOfType can be asked to include inactive objects too.
		/// </summary>
		internal static IEnumerable<Object> FindObjects(Type type, bool activeOnly)
		{
			if (type == typeof(GameObject))
			{
				foreach (GameObject go in LiveObjects())
					if (go.activeInHierarchy)
						yield return go;
				yield break;
			}
			foreach (GameObject go in LiveObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				foreach (Component c in go.m_Components.ToArray())
					if (type.IsInstanceOfType(c) && !c.m_Destroyed)
						yield return c;
			}
		}

		static readonly Dictionary<string, int> s_Reported = new Dictionary<string, int>();

		// every exception is kept; the console gets the same one (type, place, message) three times at most
		internal static void Report(Exception e)
		{
			EngineLoop.Exceptions.Add(e);
			string key = e.GetType().FullName + "|" + e.TargetSite + "|" + e.Message;
			int n;
			s_Reported.TryGetValue(key, out n);
			s_Reported[key] = ++n;
			// Unity's console gets every occurrence of an exception; this three-message cap exists
			// only in the stub.
			if (n <= 3)
				Debug.LogError(e.ToString() + (n == 3 ? "\n(repeats of this exception are no longer logged)" : ""));
		}

		// ---- components ----
		internal static Component AddComponent(GameObject go, Type type, bool runMessages)
		{
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
			{
				Debug.LogError("AddComponent: " + (type == null ? "null" : type.FullName) + " is not a component that can be added");
				return null;
			}
			if (type == typeof(Transform))
				return go.m_Transform;
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (req.m_Type0 != null && FindComponent(go, req.m_Type0) == null)
					AddComponent(go, req.m_Type0, runMessages);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = go;
			go.m_Components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null && go.m_InWorld)
			{
				s_Behaviours.Add(mb);
				if (runMessages && go.activeInHierarchy)
					Activate(mb);
			}
			return c;
		}

		static Component FindComponent(GameObject go, Type type)
		{
			foreach (Component c in go.m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed)
					return c;
			return null;
		}

		// Awake (once), then OnEnable when enabled
		static void Activate(MonoBehaviour mb)
		{
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Messages.Call(mb, "Awake", null, false);
				if (!mb.m_StartQueued && !mb.m_Started)
				{
					mb.m_StartQueued = true;
					s_StartQueue.Add(mb);
				}
			}
			if (mb.m_Destroyed || !mb.m_GameObject.activeInHierarchy)
				return;
			SendEnable(mb);
		}

		static void SendEnable(MonoBehaviour mb)
		{
			if (mb.m_EnableSent || !mb.m_Enabled || mb.m_Destroyed)
				return;
			mb.m_EnableSent = true;
			Messages.Call(mb, "OnEnable", null, false);
		}

		static void SendDisable(MonoBehaviour mb)
		{
			if (!mb.m_EnableSent)
				return;
			mb.m_EnableSent = false;
			Messages.Call(mb, "OnDisable", null, false);
		}

		internal static void OnEnabledChanged(MonoBehaviour mb)
		{
			GameObject go = mb.m_GameObject;
			if ((object)go == null || !go.m_InWorld || go.m_Destroyed || mb.m_Destroyed || !mb.m_Awoken || !go.activeInHierarchy)
				return;
			if (mb.m_Enabled)
				SendEnable(mb);
			else
				SendDisable(mb);
		}

		// the object's activeInHierarchy changed: its subtree gets Awake/OnEnable or OnDisable
		internal static void OnActiveChanged(GameObject go, bool active)
		{
			if (go.m_Destroyed || go.activeInHierarchy != active)
				return;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb == null || mb.m_Destroyed)
					continue;
				if (go.activeInHierarchy != active)
					return;
				if (active)
				{
					Activate(mb);
				}
				else
				{
					SendDisable(mb);
					mb.StopAllCoroutines();
				}
			}
			foreach (Transform child in go.m_Transform.m_Children.ToArray())
				if (child.m_GameObject.m_ActiveSelf)
					OnActiveChanged(child.m_GameObject, active);
		}

		// a built or cloned tree enters the world: register it, then Awake/OnEnable where active
		internal static void Enter(GameObject root)
		{
			RegisterTree(root);
			if (root.activeInHierarchy)
				OnActiveChanged(root, true);
		}

		static void RegisterTree(GameObject go)
		{
			go.m_InWorld = true;
			s_Objects.Add(go);
			foreach (Component c in go.m_Components)
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb != null)
					s_Behaviours.Add(mb);
			}
			foreach (Transform child in go.m_Transform.m_Children)
				RegisterTree(child.m_GameObject);
		}

		// ---- the frame's phases ----
		internal static void RunStarts()
		{
			if (s_StartQueue.Count == 0)
				return;
			MonoBehaviour[] queue = s_StartQueue.ToArray();
			foreach (MonoBehaviour mb in queue)
			{
				if (mb.m_Destroyed || mb.m_Started)
				{
					s_StartQueue.Remove(mb);
					continue;
				}
				if (!mb.m_EnableSent)
					continue;
				s_StartQueue.Remove(mb);
				mb.m_Started = true;
				mb.m_StartQueued = false;
				object result = Messages.Call(mb, "Start", null, false);
				System.Collections.IEnumerator routine = result as System.Collections.IEnumerator;
				if (routine != null && !mb.m_Destroyed)
					mb.StartCoroutine(routine);
			}
		}

		// FixedUpdate, Update, LateUpdate: to each started, enabled behaviour of an active object
		internal static void Broadcast(string message)
		{
			MonoBehaviour[] all = s_Behaviours.ToArray();
			foreach (MonoBehaviour mb in all)
			{
				if (mb.m_Destroyed || !mb.m_Started || !mb.m_EnableSent)
					continue;
				Messages.Call(mb, message, null, false);
			}
		}

		internal static void SendToAll(string message, object arg)
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
				if (!mb.m_Destroyed && mb.m_Awoken)
					Messages.Call(mb, message, arg, true);
		}

		// ---- destruction ----
		internal static void QueueDestroy(Object obj)
		{
			if (obj.m_Destroyed || s_DestroyQueue.Contains(obj))
				return;
			if (obj is Transform)
			{
				Debug.LogError("Destroying the Transform component is not permitted. Destroy the GameObject instead.");
				return;
			}
			s_DestroyQueue.Add(obj);
		}

		internal static void FlushDestroyQueue()
		{
			while (s_DestroyQueue.Count > 0)
			{
				Object[] queue = s_DestroyQueue.ToArray();
				s_DestroyQueue.Clear();
				foreach (Object o in queue)
					DestroyNow(o);
			}
			if (s_NeedsCompact)
			{
				s_NeedsCompact = false;
				s_Objects.RemoveAll(g => g.m_Destroyed);
				s_Behaviours.RemoveAll(b => b.m_Destroyed);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_Destroyed)
				return;
			GameObject go = obj as GameObject;
			if ((object)go != null)
			{
				Transform parent = go.m_Transform.m_Parent;
				DestroyTree(go);
				if ((object)parent != null)
					parent.m_Children.Remove(go.m_Transform);
				go.m_Transform.m_Parent = null;
				s_NeedsCompact = true;
				return;
			}
			if (obj is Transform)
			{
				Debug.LogError("Destroying the Transform component is not permitted. Destroy the GameObject instead.");
				return;
			}
			Component c = obj as Component;
			if ((object)c != null)
			{
				DestroyComponent(c);
				if ((object)c.m_GameObject != null)
					c.m_GameObject.m_Components.Remove(c);
				s_NeedsCompact = true;
				return;
			}
			obj.m_Destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Component c in go.m_Components.ToArray())
				if (!(c is Transform))
					DestroyComponent(c);
			go.m_Transform.m_Destroyed = true;
			go.m_Destroyed = true;
			foreach (Transform child in go.m_Transform.m_Children.ToArray())
				if (!child.m_GameObject.m_Destroyed)
					DestroyTree(child.m_GameObject);
		}

		static void DestroyComponent(Component c)
		{
			if (c.m_Destroyed)
				return;
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)mb != null)
			{
				SendDisable(mb);
				mb.StopAllCoroutines();
				Invokes.Cancel(mb, null);
				if (mb.m_Awoken)
					Messages.Call(mb, "OnDestroy", null, false);
			}
			c.m_Destroyed = true;
		}

		// scene change: every root not kept by DontDestroyOnLoad goes
		internal static void DestroySceneRoots()
		{
			foreach (GameObject go in LiveObjects())
				if ((object)go.m_Transform.m_Parent == null && !go.m_DontDestroyOnLoad && !go.m_Destroyed)
					DestroyNow(go);
			FlushDestroyQueue();
		}

		internal static void DestroyAll()
		{
			s_DestroyQueue.Clear();
			foreach (GameObject go in LiveObjects())
				if ((object)go.m_Transform.m_Parent == null && !go.m_Destroyed)
					DestroyNow(go);
			s_Objects.Clear();
			s_Behaviours.Clear();
			s_StartQueue.Clear();
			s_NeedsCompact = false;
			s_Reported.Clear();
		}
	}
}
