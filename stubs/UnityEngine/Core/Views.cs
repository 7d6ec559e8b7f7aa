// Engine stand-in: views (prefabs as plain JSON) and scene objects, with blank placeholders in empty serialized reference fields.
//
// A view is <Resources>/<path>.prefab.json:
//   { "name": "Panel", "active": true, "layer": "NGUI2" (or 16), "position": [0,0,0], "rotation": [0,0,0], "scale": [1,1,1],
//     "components": [ "UIPanel", { "type": "UILabel", "enabled": true, "fields": { "text": "OK", "Target": { "ref": "Child/Sub" } } } ],
//     "children": [ { "name": "Child", ... } ] }
// Components are types by name (full or short) from the loaded assemblies. Field values: numbers, strings (enums by name), booleans,
// arrays (also [x,y,z(,w)] for vectors, [r,g,b(,a)] for colours), objects for plain classes, { "ref": "path" } for an object of the
// view (path relative to its root, "" is the root), { "asset": "path" } for another resource, null for a reference left
// empty on purpose (None: it gets no blank placeholder).
// An asset is <Resources>/<path>.asset.json: { "type": "TypeName", "name": "...", "fields": { ... } }.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Views stand in for Unity prefabs and have no counterpart in Unity itself.
	/// </summary>
	internal static class Views
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
		// the fields a view being loaded sets to null (None), which stay empty
		static readonly Dictionary<object, HashSet<string>> s_None = new Dictionary<object, HashSet<string>>(ReferenceEqualityComparer.Instance);

		sealed class Pending
		{
			internal Component Component;
			internal JsonElement Fields;
		}

		internal static GameObject LoadView(string file)
		{
			using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
			{
				List<Pending> pending = new List<Pending>();
				List<Component> built = new List<Component>();
				GameObject root = BuildNode(doc.RootElement, null, pending, built, Path.GetFileName(file).Replace(".prefab.json", ""));
				foreach (Pending p in pending)
					SetMembers(p.Component, p.Fields, root);
				foreach (Component c in built)
					FillPlaceholders(c);
				s_None.Clear();
				return root;
			}
		}

		internal static Object LoadAsset(string file)
		{
			using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
			{
				JsonElement e = doc.RootElement;
				Type type = ResolveType(Str(e, "type"), typeof(Object));
				if (type == null)
					return null;
				Object asset = (Object)MakeInstance(type);
				asset.name = Str(e, "name") ?? Path.GetFileName(file).Replace(".asset.json", "");
				JsonElement fields;
				if (e.TryGetProperty("fields", out fields))
					SetMembers(asset, fields, null);
				return asset;
			}
		}

		// the host's scene objects: the components, placeholders, then into the world (Awake, OnEnable)
		internal static GameObject BuildSceneObject(string name, Type[] components)
		{
			GameObject go = GameObject.CreateDetached(name);
			List<Component> built = new List<Component>();
			foreach (Type t in components)
			{
				Component c = World.AddComponent(go, t, false);
				if ((object)c != null)
					built.Add(c);
			}
			foreach (Component c in built)
				FillPlaceholders(c);
			World.Enter(go);
			return go;
		}

		// a view as a scene object: built into the world under its own name (no "(Clone)")
		internal static GameObject BuildSceneFromView(string path)
		{
			GameObject view = Resources.Load(path, typeof(GameObject)) as GameObject;
			if ((object)view == null)
				return null;
			GameObject go = (GameObject)Cloner.Instantiate(view, null, false, Vector3.zero, Quaternion.identity, false);
			return go;
		}

		static string Str(JsonElement e, string name)
		{
			JsonElement v;
			return e.ValueKind == JsonValueKind.Object && e.TryGetProperty(name, out v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
		}

		static GameObject BuildNode(JsonElement node, Transform parent, List<Pending> pending, List<Component> built, string defaultName)
		{
			GameObject go = GameObject.CreateDetached(Str(node, "name") ?? defaultName);
			if ((object)parent != null)
			{
				go.m_Transform.m_Parent = parent;
				parent.m_Children.Add(go.m_Transform);
			}
			JsonElement v;
			if (node.TryGetProperty("active", out v) && v.ValueKind == JsonValueKind.False)
				go.m_ActiveSelf = false;
			if (node.TryGetProperty("layer", out v))
				go.layer = v.ValueKind == JsonValueKind.Number ? v.GetInt32() : LayerMask.NameToLayer(v.GetString());
			if (node.TryGetProperty("position", out v))
				go.m_Transform.localPosition = (Vector3)Convert(v, typeof(Vector3), null);
			if (node.TryGetProperty("rotation", out v))
				go.m_Transform.localEulerAngles = (Vector3)Convert(v, typeof(Vector3), null);
			if (node.TryGetProperty("scale", out v))
				go.m_Transform.localScale = (Vector3)Convert(v, typeof(Vector3), null);
			if (node.TryGetProperty("components", out v))
			{
				foreach (JsonElement ce in v.EnumerateArray())
				{
					string typeName = ce.ValueKind == JsonValueKind.String ? ce.GetString() : Str(ce, "type");
					Type type = ResolveType(typeName, typeof(Component));
					if (type == null)
					{
						Debug.LogError("View " + go.name + ": no component type " + typeName);
						continue;
					}
					Component c = World.AddComponent(go, type, false);
					if ((object)c == null)
						continue;
					if (!(c is Transform))
						built.Add(c);
					JsonElement f;
					if (ce.ValueKind == JsonValueKind.Object && ce.TryGetProperty("enabled", out f) && f.ValueKind == JsonValueKind.False && c is Behaviour)
						((Behaviour)c).m_Enabled = false;
					if (ce.ValueKind == JsonValueKind.Object && ce.TryGetProperty("fields", out f))
						pending.Add(new Pending { Component = c, Fields = f });
				}
			}
			if (node.TryGetProperty("children", out v))
				foreach (JsonElement child in v.EnumerateArray())
					BuildNode(child, go.m_Transform, pending, built, "GameObject");
			return go;
		}

		internal static Type ResolveType(string name, Type baseType)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			Type found;
			if (s_Types.TryGetValue(name, out found) && found != null)
				return found;
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
				{
					if (t == null || !baseType.IsAssignableFrom(t) || t.IsAbstract || t.IsGenericTypeDefinition)
						continue;
					if (t.FullName == name)
					{
						found = t;
						break;
					}
					if (t.Name == name && found == null)
						found = t;
				}
				if (found != null && found.FullName == name)
					break;
			}
			if (found != null)
				s_Types[name] = found;
			return found;
		}

		static object MakeInstance(Type t)
		{
			if (t.GetConstructor(Members, null, Type.EmptyTypes, null) != null)
				return Activator.CreateInstance(t, true);
			return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
		}

		// ---- fields ----
		static void SetMembers(object target, JsonElement fields, GameObject root)
		{
			if (fields.ValueKind != JsonValueKind.Object)
				return;
			foreach (JsonProperty p in fields.EnumerateObject())
			{
				Type type = target.GetType();
				FieldInfo f = null;
				PropertyInfo prop = null;
				for (Type t = type; t != null && f == null && prop == null; t = t.BaseType)
				{
					f = t.GetField(p.Name, Members | BindingFlags.DeclaredOnly);
					if (f == null)
					{
						prop = t.GetProperty(p.Name, Members | BindingFlags.DeclaredOnly);
						if (prop != null && !prop.CanWrite)
							prop = null;
					}
				}
				try
				{
					if (f != null && p.Value.ValueKind == JsonValueKind.Null)
					{
						HashSet<string> none;
						if (!s_None.TryGetValue(target, out none))
							s_None[target] = none = new HashSet<string>();
						none.Add(f.Name);
					}
					if (f != null)
						f.SetValue(target, Convert(p.Value, f.FieldType, root));
					else if (prop != null)
						prop.SetValue(target, Convert(p.Value, prop.PropertyType, root));
					else
						Debug.LogError("View: " + type.Name + " has no field " + p.Name);
				}
				catch (Exception e)
				{
					Debug.LogError("View: can't set " + type.Name + "." + p.Name + ": " + e.Message);
				}
			}
		}

		static object Convert(JsonElement v, Type t, GameObject root)
		{
			if (v.ValueKind == JsonValueKind.Null)
				return null;
			if (t == typeof(string))
				return v.ValueKind == JsonValueKind.String ? v.GetString() : v.ToString();
			if (t.IsEnum)
				return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString(), true) : Enum.ToObject(t, v.GetInt64());
			if (t == typeof(bool))
				return v.GetBoolean();
			if (t.IsPrimitive)
				return System.Convert.ChangeType(v.GetDouble(), t, System.Globalization.CultureInfo.InvariantCulture);
			if (v.ValueKind == JsonValueKind.Object)
			{
				string path = Str(v, "ref");
				if (path != null)
					return Reference(root, path, t);
				path = Str(v, "asset");
				if (path != null)
					return Resources.Load(path, t);
				object instance = MakeInstance(t);
				SetMembers(instance, v, root);
				return instance;
			}
			if (v.ValueKind == JsonValueKind.Array)
			{
				if (t.IsArray)
				{
					Type et = t.GetElementType();
					Array a = Array.CreateInstance(et, v.GetArrayLength());
					int i = 0;
					foreach (JsonElement item in v.EnumerateArray())
						a.SetValue(Convert(item, et, root), i++);
					return a;
				}
				if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				{
					IList list = (IList)Activator.CreateInstance(t);
					foreach (JsonElement item in v.EnumerateArray())
						list.Add(Convert(item, t.GetGenericArguments()[0], root));
					return list;
				}
				if (t.IsValueType)
				{
					// vectors and colours: the numbers fill the public float fields in order
					object boxed = Activator.CreateInstance(t);
					FieldInfo[] fs = t.GetFields(BindingFlags.Instance | BindingFlags.Public);
					int i = 0;
					foreach (JsonElement item in v.EnumerateArray())
					{
						if (i >= fs.Length)
							break;
						fs[i].SetValue(boxed, System.Convert.ChangeType(item.GetDouble(), fs[i].FieldType, System.Globalization.CultureInfo.InvariantCulture));
						i++;
					}
					return boxed;
				}
			}
			throw new FormatException("a " + v.ValueKind + " can't give a " + t.Name);
		}

		static object Reference(GameObject root, string path, Type t)
		{
			if ((object)root == null)
				return null;
			Transform target = path.Length == 0 ? root.m_Transform : root.m_Transform.Find(path);
			if ((object)target == null)
				throw new FormatException("no object at " + path);
			if (t == typeof(GameObject) || t == typeof(Object))
				return target.m_GameObject;
			foreach (Component c in target.m_GameObject.m_Components)
				if (t.IsInstanceOfType(c))
					return c;
			throw new FormatException("no " + t.Name + " at " + path);
		}

		// ---- placeholders: what the engine's scene would have held in each empty serialized field ----
		internal static void FillPlaceholders(Component c)
		{
			if (c.GetType().Assembly == typeof(Object).Assembly)
				return;
			HashSet<string> none;
			s_None.TryGetValue(c, out none);
			foreach (FieldInfo f in Cloner.SerializedFields(c.GetType(), false))
			{
				object current = f.GetValue(c);
				if (current != null || (none != null && none.Contains(f.Name)))
					continue;
				object blank = Placeholder(f.FieldType, f.Name, c.m_GameObject);
				if (blank != null)
					f.SetValue(c, blank);
			}
		}

		static object Placeholder(Type t, string name, GameObject owner)
		{
			if (t == typeof(string))
				return "";
			if (t.IsArray)
				return Array.CreateInstance(t.GetElementType(), 0);
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				return Activator.CreateInstance(t);
			if (!typeof(Object).IsAssignableFrom(t))
			{
				if (t.IsClass && !t.IsAbstract && t.GetConstructor(Members, null, Type.EmptyTypes, null) != null)
					return Activator.CreateInstance(t, true);
				return null;
			}
			if (t.IsAbstract || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour))
				return null;
			// For an empty GameObject or component field, a new child object named after the field
			// is made and its object or component is returned. In Unity, an unassigned reference
			// field stays empty and compares equal to null.
			if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
			{
				GameObject go = GameObject.CreateDetached(name);
				go.layer = owner.layer;
				go.m_Transform.m_Parent = owner.m_Transform;
				owner.m_Transform.m_Children.Add(go.m_Transform);
				if (t == typeof(GameObject))
					return go;
				if (t == typeof(Transform))
					return go.m_Transform;
				return World.AddComponent(go, t, false);
			}
			// Other Object types, such as assets, get a fresh instance named after the field,
			// whereas Unity leaves such a field unassigned.
			Object asset = (Object)MakeInstance(t);
			asset.name = name;
			return asset;
		}
	}
}
