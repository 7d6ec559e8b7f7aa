// Engine stand-in: Instantiate, a deep clone of the object tree, its components and their serialized fields, references inside the clone remapped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Cloner
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static Object Instantiate(Object original, Transform parent, bool hasPose, Vector3 position, Quaternion rotation)
		{
			return Instantiate(original, parent, hasPose, position, rotation, true);
		}

		internal static Object Instantiate(Object original, Transform parent, bool hasPose, Vector3 position, Quaternion rotation, bool cloneName)
		{
			if ((object)original == null || original.m_Destroyed)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject;
			if ((object)source == null && original is Component)
				source = ((Component)original).m_GameObject;
			if ((object)source == null)
			{
				Object copy = original.CloneAsset();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject clone = CloneTree(source, map);
			foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields(pair.Key, pair.Value, map, 0);
			clone.name = cloneName ? source.name + "(Clone)" : source.name;
			if ((object)parent != null)
				clone.m_Transform.SetParent(parent, false);
			if (!hasPose && (object)parent == null)
			{
				// a clone at the root keeps the original's place in the world
				hasPose = true;
				position = source.m_Transform.position;
				rotation = source.m_Transform.rotation;
			}
			if (hasPose)
			{
				clone.m_Transform.position = position;
				clone.m_Transform.rotation = rotation;
			}
			World.Enter(clone);
			return (Object)map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
		{
			GameObject clone = GameObject.CreateDetached(source.name);
			clone.m_ActiveSelf = source.m_ActiveSelf;
			clone.layer = source.layer;
			clone.isStatic = source.isStatic;
			Transform st = source.m_Transform, ct = clone.m_Transform;
			ct.localPosition = st.localPosition;
			ct.localRotation = st.localRotation;
			ct.localScale = st.localScale;
			map[source] = clone;
			map[st] = ct;
			foreach (Component c in source.m_Components)
			{
				if (c is Transform || c.m_Destroyed)
					continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.m_GameObject = clone;
				Behaviour b = c as Behaviour;
				if (b != null)
					((Behaviour)cc).m_Enabled = b.m_Enabled;
				clone.m_Components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in st.m_Children)
			{
				if (child.m_Destroyed)
					continue;
				GameObject cchild = CloneTree(child.m_GameObject, map);
				cchild.m_Transform.m_Parent = ct;
				ct.m_Children.Add(cchild.m_Transform);
			}
			return clone;
		}

		static bool IsEngineType(Type t)
		{
			return t.Assembly == typeof(Object).Assembly;
		}

		// Fields the engine keeps in a copy: a game type's public and [SerializeField] fields, an engine type's own fields.
		internal static IEnumerable<FieldInfo> SerializedFields(Type type, bool allFields)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(Fields))
				{
					if (f.IsStatic || f.IsLiteral || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false))
						continue;
					if (!allFields && !f.IsPublic && !f.IsDefined(typeof(SerializeField), true))
						continue;
					if (!IsSerializable(f.FieldType, 0))
						continue;
					yield return f;
				}
			}
		}

		static bool IsSerializable(Type t, int depth)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
				return true;
			if (typeof(Delegate).IsAssignableFrom(t) || t.IsPointer || t == typeof(object) || t.IsInterface)
				return false;
			// Any struct counts as serializable in this stub, so every struct field is copied;
			// Unity copies only its built-in structs and those marked [Serializable].
			if (t.IsValueType)
				return true;
			if (depth > 1)
				return false;
			if (t.IsArray)
				return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType(), depth + 1);
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				return IsSerializable(t.GetGenericArguments()[0], depth + 1);
			return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsGenericType && (t.Namespace == null || !t.Namespace.StartsWith("System"));
		}

		static void CopyFields(object source, object target, Dictionary<object, object> map, int depth)
		{
			bool all = IsEngineType(source.GetType());
			foreach (FieldInfo f in SerializedFields(source.GetType(), all))
				f.SetValue(target, CloneValue(f.GetValue(source), map, depth));
		}

		static object CloneValue(object value, Dictionary<object, object> map, int depth)
		{
			if (value == null)
				return null;
			Type t = value.GetType();
			if (t.IsPrimitive || t.IsEnum || value is string || t.IsValueType)
				return value;
			object mapped;
			if (value is Object)
				return map.TryGetValue(value, out mapped) ? mapped : value;
			Array array = value as Array;
			if (array != null)
			{
				Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
					copy.SetValue(CloneValue(array.GetValue(i), map, depth + 1), i);
				return copy;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)value)
					list.Add(CloneValue(item, map, depth + 1));
				return list;
			}
			if (map.TryGetValue(value, out mapped))
				return mapped;
			// Deeper than this, the clone's field points at the original's own object; Unity
			// copies plain serializable classes by value and never shares one with the clone.
			if (depth > 6)
				return value;
			object instance = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(t, true)
				: System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			// Registering the copy makes two fields that held the same plain object share one
			// copy; Unity serializes such classes inline, so each field gets its own copy.
			map[value] = instance;
			CopyFields(value, instance, map, depth + 1);
			return instance;
		}
	}
}
