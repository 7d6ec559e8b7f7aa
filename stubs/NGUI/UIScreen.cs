// NGUI stand-in: the renderer's stand-in for the start's `screen` command; it lists what the UI would draw.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class UIScreen
{
	/// <summary>
	/// The active, enabled widgets under the UI roots, in tree order, one a line: the object's
	/// path, then the label's text, the sprite's name or the texture's name. Widgets faded out
	/// (by their own or a panel's alpha) say so; objects a click reaches (an enabled collider, a
	/// button or a listener) are marked "[click]", and inputs and bars show their value.
	/// </summary>
	public static string Describe()
	{
		StringBuilder sb = new StringBuilder();
		List<Transform> roots = Roots(true);
		for (int i = 0; i < roots.Count; ++i)
			Describe(roots[i], roots[i].name, 1f, sb);
		return sb.ToString();
	}

	static void Describe(Transform t, string path, float alpha, StringBuilder sb)
	{
		GameObject go = t.gameObject;
		if (!go.activeSelf) return;

		UIPanel panel = t.GetComponent<UIPanel>();
		if (panel != null && panel.enabled) alpha *= panel.alpha;

		List<string> parts = new List<string>();
		UIWidget[] widgets = go.GetComponents<UIWidget>();
		for (int i = 0; i < widgets.Length; ++i)
		{
			UIWidget w = widgets[i];
			if (w == null || !w.enabled) continue;
			string text = w.screenText;
			if (text == null) continue;
			float a = alpha * w.alpha;
			if (a < 0.995f) text += " (alpha " + a.ToString("0.00", CultureInfo.InvariantCulture) + ")";
			parts.Add(text);
		}
		UIInput input = t.GetComponent<UIInput>();
		if (input != null && input.enabled) parts.Add("input \"" + input.value + "\"");
		UIProgressBar bar = t.GetComponent<UIProgressBar>();
		if (bar != null && bar.enabled) parts.Add("bar " + bar.value.ToString("0.00", CultureInfo.InvariantCulture));
		if (parts.Count > 0 && Clickable(go)) parts.Add("[click]");
		else if (parts.Count == 0 && Clickable(go) && HasWidgetBelow(t)) parts.Add("[click]");

		if (parts.Count > 0)
			sb.Append(path).Append("  ").Append(string.Join("  ", parts.ToArray())).Append('\n');

		for (int i = 0; i < t.childCount; ++i)
		{
			Transform c = t.GetChild(i);
			int k = SameNameIndex(c);
			Describe(c, path + "/" + c.name + (k > 0 ? "[" + k + "]" : ""), alpha, sb);
		}
	}

	/// <summary>
	/// The place of an object among its parent's children of the same name (0 for the first).
	/// </summary>
	public static int SameNameIndex(Transform t)
	{
		int k = 0;
		if (t.parent == null) return 0;
		for (int i = 0; i < t.parent.childCount && t.parent.GetChild(i) != t; ++i)
			if (t.parent.GetChild(i).name == t.name) ++k;
		return k;
	}

	static bool Clickable(GameObject go)
	{
		Collider col = go.GetComponent<Collider>();
		if (col != null) return col.enabled;
		return go.GetComponent<UIButton>() != null || go.GetComponent<UIEventListener>() != null
			|| go.GetComponent<UIButtonMessage>() != null;
	}

	static bool HasWidgetBelow(Transform t)
	{
		return t.GetComponentInChildren<UIWidget>() != null;
	}

	/// <summary>
	/// The root objects that hold UI: those with a UIRoot, or else (when none is up) the topmost
	/// objects above panels and widgets; with uiOnly false, every active root object.
	/// </summary>
	internal static List<Transform> Roots(bool uiOnly)
	{
		List<Transform> roots = new List<Transform>();
		if (uiOnly)
		{
			AddTops(UnityEngine.Object.FindObjectsOfType(typeof(UIRoot)), roots);
			AddTops(UnityEngine.Object.FindObjectsOfType(typeof(UIPanel)), roots);
			AddTops(UnityEngine.Object.FindObjectsOfType(typeof(UIWidget)), roots);
			return roots;
		}
		UnityEngine.Object[] all = UnityEngine.Object.FindObjectsOfType(typeof(Transform));
		for (int i = 0; i < all.Length; ++i)
		{
			Transform t = all[i] as Transform;
			if (t != null && t.parent == null && !roots.Contains(t)) roots.Add(t);
		}
		return roots;
	}

	static void AddTops(UnityEngine.Object[] found, List<Transform> roots)
	{
		for (int i = 0; i < found.Length; ++i)
		{
			Component c = found[i] as Component;
			if (c == null) continue;
			Transform top = c.transform;
			while (top.parent != null) top = top.parent;
			if (!roots.Contains(top)) roots.Add(top);
		}
	}
}
