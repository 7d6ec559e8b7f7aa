using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Static helpers shared by the game: parenting and finding children, activation and layers,
/// number and colour formatting, bit flags, range checks on lists and enum parsing.
/// </summary>
public static class GameUtility
{
	#region Collections

	/// <summary>
	/// True when the collection is null or the index is outside it.
	/// </summary>
	public static bool OutOfRange(int index, ICollection collection)
	{
		return collection == null || index < 0 || index >= collection.Count;
	}

	public static bool OutOfRange(this ICollection collection, int index)
	{
		return OutOfRange(index, collection);
	}

	/// <summary>
	/// True when the index is outside 0 to count - 1; a count of items against a capacity gives full.
	/// </summary>
	public static bool OutOfRange(int index, int count)
	{
		return index < 0 || index >= count;
	}

	public static bool IsNullOrEmpty(this IEnumerable collection)
	{
		if (collection == null)
			return true;

		ICollection sized = collection as ICollection;
		if (sized != null)
			return sized.Count == 0;

		return !collection.GetEnumerator().MoveNext();
	}

	public static bool IsNullOrEmpty<K, V>(this IDictionary<K, V> dictionary)
	{
		return dictionary == null || dictionary.Count == 0;
	}

	public static bool IsLast(int index, ICollection collection)
	{
		return collection != null && index == collection.Count - 1;
	}

	/// <summary>
	/// Joins the arrays in order; null arrays are skipped. ({a}, {b, c}) gives {a, b, c}.
	/// </summary>
	public static T[] ConcatArrays<T>(params T[][] arrays)
	{
		List<T> result = new List<T>();
		if (arrays != null)
		{
			for (int i = 0; i < arrays.Length; ++i)
			{
				if (arrays[i] != null)
					result.AddRange(arrays[i]);
			}
		}
		return result.ToArray();
	}

	#endregion

	#region Bits and ranges

	public static bool HasBit(int mask, int bit)
	{
		return (mask & bit) != 0;
	}

	/// <summary>
	/// Flag enums: true when any bit of flag is set in mask. Also called as type.HasBit(flag).
	/// </summary>
	public static bool HasBit<T>(this T mask, T flag) where T : struct, IConvertible
	{
		return (ToBits(mask) & ToBits(flag)) != 0;
	}

	/// <summary>
	/// The raw bits of an enum or integer; negative values keep their two's complement bits.
	/// </summary>
	static ulong ToBits(IConvertible value)
	{
		if (value.GetTypeCode() == TypeCode.UInt64)
			return value.ToUInt64(CultureInfo.InvariantCulture);
		return unchecked((ulong)value.ToInt64(CultureInfo.InvariantCulture));
	}

	public static int AddBit(int mask, int bit)
	{
		return mask | bit;
	}

	public static int SubBit(int mask, int bit)
	{
		return mask & ~bit;
	}

	/// <summary>
	/// min and max are inclusive.
	/// </summary>
	public static bool IsInner(int value, int min, int max)
	{
		return min <= value && value <= max;
	}

	public static bool IsInner(float value, float min, float max)
	{
		return min <= value && value <= max;
	}

	/// <summary>
	/// Throws when the text names no member of T; case is ignored.
	/// </summary>
	public static T ParseEnum<T>(string value)
	{
		return (T)Enum.Parse(typeof(T), value, true);
	}

	#endregion

	#region Formatting

	/// <summary>
	/// 1234567 gives "1,234,567".
	/// </summary>
	public static string GetCommaThreeDigits<T>(T value)
	{
		return string.Format(CultureInfo.InvariantCulture, "{0:#,0}", value);
	}

	/// <summary>
	/// The whole part only: 12.7 gives "12".
	/// </summary>
	public static string GetIntFormat(float value)
	{
		return ((int)value).ToString(CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// value times rate as a percentage with up to two decimals: (1234, 0.01) gives "12.34%".
	/// </summary>
	public static string GetRateFormat(float value, float rate)
	{
		return string.Format(CultureInfo.InvariantCulture, "{0:0.##}%", value * rate);
	}

	/// <summary>
	/// 1 gives "1st", 2 "2nd", 3 "3rd", 11 to 13 "11th" to "13th", 22 "22nd".
	/// </summary>
	public static string OrdinalSuffixOf(int number)
	{
		int tens = number % 100;
		if (tens >= 11 && tens <= 13)
			return number + "th";

		switch (number % 10)
		{
		case 1: return number + "st";
		case 2: return number + "nd";
		case 3: return number + "rd";
		}
		return number + "th";
	}

	/// <summary>
	/// Text for a label whose width limits it. Nothing is measured headless, so the text is
	/// returned whole.
	/// </summary>
	public static string GetFitString(UILabel label, string text)
	{
		return text;
	}

	/// <summary>
	/// Channels from 0 to 255.
	/// </summary>
	public static Color GetColor(int r, int g, int b, int a)
	{
		return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
	}

	#endregion

	#region Hierarchy

	/// <summary>
	/// Puts child under parent at the given local position, with no rotation and unit scale.
	/// </summary>
	public static void AddChild(Transform child, Transform parent)
	{
		AddChild(child, parent, Vector3.zero, Quaternion.identity, Vector3.one);
	}

	public static void AddChild(Transform child, Transform parent, Vector3 localPosition)
	{
		AddChild(child, parent, localPosition, Quaternion.identity, Vector3.one);
	}

	public static void AddChild(Transform child, Transform parent, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
	{
		if (child == null)
			return;

		child.parent = parent;
		child.localPosition = localPosition;
		child.localRotation = localRotation;
		child.localScale = localScale;
	}

	public static void AddChild(GameObject child, GameObject parent)
	{
		if (child == null)
			return;

		AddChild(child.transform, parent != null ? parent.transform : null);
	}

	/// <summary>
	/// Parents a newly instantiated object and keeps the prefab's local position, rotation and
	/// scale. With isSetLayer the object and its children take the parent's layer.
	/// </summary>
	public static void SetInstancingObject(GameObject obj, Transform parent, bool isSetLayer = true)
	{
		if (obj == null)
			return;

		Transform trans = obj.transform;
		Vector3 localPosition = trans.localPosition;
		Quaternion localRotation = trans.localRotation;
		Vector3 localScale = trans.localScale;

		trans.parent = parent;
		trans.localPosition = localPosition;
		trans.localRotation = localRotation;
		trans.localScale = localScale;

		if (isSetLayer && parent != null)
			SetLayer(obj, parent.gameObject.layer);
	}

	/// <summary>
	/// Depth-first search of the children (not the root) for the first one with that name; an
	/// instantiated view counts under its prefab's name (the tutorials find panels so).
	/// </summary>
	public static Transform FindChild(Transform root, string name)
	{
		if (root == null)
			return null;

		for (int i = 0; i < root.childCount; ++i)
		{
			Transform child = root.GetChild(i);
			if (child.name == name || child.name == name + "(Clone)")
				return child;

			Transform found = FindChild(child, name);
			if (found != null)
				return found;
		}
		return null;
	}

	/// <summary>
	/// Sets the layer of the object and every child.
	/// </summary>
	public static void SetLayer(GameObject obj, int layer)
	{
		if (obj == null)
			return;

		Transform[] children = obj.GetComponentsInChildren<Transform>(true);
		for (int i = 0; i < children.Length; ++i)
		{
			children[i].gameObject.layer = layer;
		}
	}

	/// <summary>
	/// Null-safe; only changes the state when it differs.
	/// </summary>
	public static void SetActive(GameObject obj, bool isActive)
	{
		if (obj != null && obj.activeSelf != isActive)
			obj.SetActive(isActive);
	}

	public static void SetActive<T>(T component, bool isActive) where T : Component
	{
		if (component != null)
			SetActive(component.gameObject, isActive);
	}

	/// <summary>
	/// Shows or hides the object's parent.
	/// </summary>
	public static void SetParentActive(GameObject obj, bool isActive)
	{
		if (obj != null && obj.transform.parent != null)
			SetActive(obj.transform.parent.gameObject, isActive);
	}

	public static void SetParentActive<T>(T component, bool isActive) where T : Component
	{
		if (component != null)
			SetParentActive(component.gameObject, isActive);
	}

	#endregion

	#region Rendering and particles

	/// <summary>
	/// Draws the object's renderers (children included) at the given render queue, e.g. just
	/// above an NGUI panel's startingRenderQueue.
	/// </summary>
	public static void SetRenderInfo(GameObject obj, int renderQueue, bool isUpdate = false)
	{
		if (obj == null)
			return;

		Renderer[] renderers = obj.GetComponentsInChildren<Renderer>(true);
		for (int i = 0; i < renderers.Length; ++i)
		{
			if (renderers[i].material != null)
				renderers[i].material.renderQueue = renderQueue;
		}
	}

	/// <summary>
	/// The longest duration among the object's particle systems; 0 without any.
	/// With includeInactive, inactive children count too.
	/// </summary>
	public static float GetMaxParticleDuration(GameObject obj, bool includeInactive = false)
	{
		float max = 0f;
		if (obj == null)
			return max;

		ParticleSystem[] particles = obj.GetComponentsInChildren<ParticleSystem>(includeInactive);
		for (int i = 0; i < particles.Length; ++i)
		{
			max = Mathf.Max(max, particles[i].duration);
		}
		return max;
	}

	#endregion

	#region Space

	/// <summary>
	/// Turns v about the Y axis by angle degrees (clockwise seen from above, as Unity does).
	/// </summary>
	public static Vector3 RotateY(Vector3 v, float angle)
	{
		float rad = angle * Mathf.PI / 180f;
		float sin = Mathf.Sin(rad);
		float cos = Mathf.Cos(rad);
		return new Vector3(v.x * cos + v.z * sin, v.y, v.z * cos - v.x * sin);
	}

	/// <summary>
	/// A random point at most radius away from center (on its height) whose vertical line meets
	/// nothing in layerMask. Vector3.zero when ten tries find none.
	/// </summary>
	public static Vector3 GetRandomSpawnPosition(Transform center, float radius, int layerMask)
	{
		if (center == null)
			return Vector3.zero;

		const float RAY_HEIGHT = 10f;
		for (int i = 0; i < 10; ++i)
		{
			float angle = UnityEngine.Random.Range(0f, Mathf.PI * 2f);
			float distance = UnityEngine.Random.Range(0f, radius);
			Vector3 pos = center.position + new Vector3(Mathf.Cos(angle) * distance, 0f, Mathf.Sin(angle) * distance);

			if (!Physics.Raycast(pos + Vector3.up * RAY_HEIGHT, Vector3.down, RAY_HEIGHT * 2f, layerMask))
				return pos;
		}
		return Vector3.zero;
	}

	/// <summary>
	/// True when the object (moved by offset) projects outside the main camera's screen, or
	/// behind it. False without a main camera.
	/// </summary>
	public static bool IsOutofView(GameObject obj, Vector3 offset)
	{
		if (obj == null || Camera.main == null)
			return false;

		Vector3 screenPos = Camera.main.WorldToScreenPoint(obj.transform.position + offset);
		return screenPos.z < 0f
			|| screenPos.x < 0f || screenPos.x > Screen.width
			|| screenPos.y < 0f || screenPos.y > Screen.height;
	}

	#endregion
}
