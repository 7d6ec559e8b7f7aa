// Engine stand-in: the engine's messages (Awake, Update, ...), found by name through reflection, private ones too, most derived first.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Messages
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<ValueTuple<Type, string, int>, MethodInfo> s_Cache = new Dictionary<ValueTuple<Type, string, int>, MethodInfo>();

		// the most derived method of that name taking argCount parameters (argCount < 0: 0 or 1, 1 preferred)
		internal static MethodInfo Find(Type type, string name, int argCount)
		{
			ValueTuple<Type, string, int> key = ValueTuple.Create(type, name, argCount);
			MethodInfo found;
			if (s_Cache.TryGetValue(key, out found))
				return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				MethodInfo zero = null;
				foreach (MethodInfo m in t.GetMethods(Flags))
				{
					if (m.Name != name || m.IsGenericMethodDefinition)
						continue;
					int n = m.GetParameters().Length;
					if (n == argCount || (argCount < 0 && n == 1))
					{
						found = m;
						break;
					}
					if (argCount < 0 && n == 0)
						zero = m;
				}
				if (found == null)
					found = zero;
				if (found != null)
					break;
			}
			s_Cache[key] = found;
			return found;
		}

		// calls a message if the behaviour has it; exceptions are logged, as the engine does
		internal static object Call(MonoBehaviour target, string name, object arg, bool hasArg)
		{
			MethodInfo m = Find(target.GetType(), name, hasArg ? -1 : 0);
			if (m == null)
				return null;
			return Invoke(target, m, arg);
		}

		internal static object Invoke(object target, MethodInfo m, object arg)
		{
			object[] args = null;
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length == 1)
			{
				if (arg != null && !ps[0].ParameterType.IsInstanceOfType(arg))
					return null;
				args = new object[] { arg };
			}
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				World.Report(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				World.Report(e);
			}
			return null;
		}

		internal static bool Has(MonoBehaviour target, string name)
		{
			return Find(target.GetType(), name, 0) != null;
		}

		// SendMessage: every MonoBehaviour on the object that has the method
		internal static void Send(GameObject go, string name, object arg, bool hasArg, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb == null || mb.m_Destroyed)
					continue;
				MethodInfo m = Find(mb.GetType(), name, hasArg ? -1 : 0);
				if (m == null)
					continue;
				received = true;
				Invoke(mb, m, arg);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		/// <summary>
		/// The options argument is ignored, so no error is logged when nothing receives the
		/// message, unlike Unity with RequireReceiver.
		/// </summary>
		internal static void Broadcast(GameObject go, string name, object arg, bool hasArg, SendMessageOptions options)
		{
			foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(false))
			{
				MethodInfo m = Find(mb.GetType(), name, hasArg ? -1 : 0);
				if (m != null)
					Invoke(mb, m, arg);
			}
		}
	}
}
