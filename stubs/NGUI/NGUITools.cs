// NGUI stand-in: NGUITools, NGUIMath, NGUIText and RealTime, the static helpers the game calls.
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
	/// <summary>
	/// Puts the object and everything under it on the layer.
	/// </summary>
	public static void SetLayer(GameObject go, int layer)
	{
		if (go == null) return;
		go.layer = layer;
		SetChildLayer(go.transform, layer);
	}

	/// <summary>
	/// Puts everything under the transform (not the transform itself) on the layer.
	/// </summary>
	public static void SetChildLayer(Transform t, int layer)
	{
		if (t == null) return;
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform child = t.GetChild(i);
			child.gameObject.layer = layer;
			SetChildLayer(child, layer);
		}
	}

	/// <summary>
	/// The component on the object or on the nearest parent that has one.
	/// </summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	/// <summary>
	/// The camera that draws the layer: a UI camera first, then any camera; null when none does.
	/// </summary>
	public static Camera FindCameraForLayer(int layer)
	{
		int mask = 1 << layer;
		UnityEngine.Object[] cams = UnityEngine.Object.FindObjectsOfType(typeof(Camera));
		Camera any = null;
		for (int i = 0; i < cams.Length; ++i)
		{
			Camera cam = cams[i] as Camera;
			if (cam == null || (cam.cullingMask & mask) == 0) continue;
			if (cam.GetComponent<UICamera>() != null) return cam;
			if (any == null) any = cam;
		}
		return any;
	}

	/// <summary>
	/// Gives the object a box collider the size of its widget (or of the widgets under it), so
	/// that clicks reach it.
	/// </summary>
	public static BoxCollider AddWidgetCollider(GameObject go)
	{
		if (go == null) return null;
		BoxCollider box = go.GetComponent<BoxCollider>();
		if (box == null) box = go.AddComponent<BoxCollider>();
		UIWidget w = go.GetComponent<UIWidget>();
		if (w != null)
		{
			box.size = new Vector3(w.width, w.height, 0f);
		}
		else
		{
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform, go.transform, false);
			box.size = new Vector3(b.size.x, b.size.y, 0f);
		}
		return box;
	}

	/// <summary>
	/// Tells the widgets under the object that a parent changed. The stand-in's widgets find
	/// their panel and root when asked, so there is nothing cached to drop.
	/// </summary>
	public static void MarkParentAsChanged(GameObject go)
	{
	}

	/// <summary>
	/// Pixel-perfects the widget on the transform, or else rounds the transform's position and
	/// does the same for its children.
	/// </summary>
	public static void MakePixelPerfect(Transform t)
	{
		if (t == null) return;
		UIWidget w = t.GetComponent<UIWidget>();
		if (w != null)
		{
			w.MakePixelPerfect();
			return;
		}
		Vector3 pos = t.localPosition;
		t.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z);
		for (int i = 0; i < t.childCount; ++i)
			MakePixelPerfect(t.GetChild(i));
	}
}

public static class NGUIMath
{
	/// <summary>
	/// A world position seen by one camera, placed where it shows through another camera, in the
	/// space of relativeTo's parent (ready for relativeTo.localPosition).
	/// </summary>
	public static Vector3 WorldToLocalPoint(Vector3 worldPos, Camera worldCam, Camera uiCam, Transform relativeTo)
	{
		Vector3 uiWorld = worldPos;
		if (worldCam != null && uiCam != null)
		{
			Vector3 screen = worldCam.WorldToScreenPoint(worldPos);
			uiWorld = uiCam.ScreenToWorldPoint(screen);
		}
		if (relativeTo == null || relativeTo.parent == null) return uiWorld;
		return InverseTransformPoint(relativeTo.parent, uiWorld);
	}

	/// <summary>
	/// A point in t's space, in world space.
	/// </summary>
	internal static Vector3 TransformPoint(Transform t, Vector3 local)
	{
		Vector3 p = local;
		for (; t != null; t = t.parent)
			p = t.localPosition + t.localRotation * Vector3.Scale(t.localScale, p);
		return p;
	}

	/// <summary>
	/// A world point, in t's space.
	/// </summary>
	internal static Vector3 InverseTransformPoint(Transform t, Vector3 world)
	{
		List<Transform> chain = new List<Transform>();
		for (; t != null; t = t.parent)
			chain.Add(t);
		Vector3 p = world;
		for (int i = chain.Count - 1; i >= 0; --i)
		{
			Transform c = chain[i];
			p = Quaternion.Inverse(c.localRotation) * (p - c.localPosition);
			Vector3 s = c.localScale;
			p = new Vector3(s.x != 0f ? p.x / s.x : 0f, s.y != 0f ? p.y / s.y : 0f, s.z != 0f ? p.z / s.z : 0f);
		}
		return p;
	}

	/// <summary>
	/// A point in t's space, in relativeTo's space.
	/// </summary>
	internal static Vector3 RelativePoint(Transform relativeTo, Transform t, Vector3 local)
	{
		Vector3 p = local;
		for (Transform c = t; c != null; c = c.parent)
		{
			if (c == relativeTo) return p;
			p = c.localPosition + c.localRotation * Vector3.Scale(c.localScale, p);
		}
		// Not under relativeTo: p is now in world space.
		return InverseTransformPoint(relativeTo, p);
	}

	/// <summary>
	/// The area that the active, enabled widgets under content cover, in relativeTo's space.
	/// </summary>
	internal static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool skipContentItself)
	{
		UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>(false);
		bool any = false;
		Bounds b = new Bounds(RelativePoint(relativeTo, content, Vector3.zero), Vector3.zero);
		for (int i = 0; i < widgets.Length; ++i)
		{
			UIWidget w = widgets[i];
			if (w == null || !w.enabled) continue;
			if (skipContentItself && w.transform == content) continue;
			Vector4 r = w.localRect;
			Vector3 a = RelativePoint(relativeTo, w.transform, new Vector3(r.x, r.y, 0f));
			Vector3 c = RelativePoint(relativeTo, w.transform, new Vector3(r.z, r.w, 0f));
			Vector3 d = RelativePoint(relativeTo, w.transform, new Vector3(r.x, r.w, 0f));
			Vector3 e = RelativePoint(relativeTo, w.transform, new Vector3(r.z, r.y, 0f));
			if (!any)
			{
				b = new Bounds(a, Vector3.zero);
				any = true;
			}
			b.Encapsulate(a);
			b.Encapsulate(c);
			b.Encapsulate(d);
			b.Encapsulate(e);
		}
		return b;
	}
}

public static class NGUIText
{
	/// <summary>
	/// The colour as six hex digits (RRGGBB), as a colour tag holds it.
	/// </summary>
	public static string EncodeColor(Color c)
	{
		Color32 c32 = c;
		return string.Format("{0:X2}{1:X2}{2:X2}", c32.r, c32.g, c32.b);
	}
}

public static class RealTime
{
	/// <summary>
	/// The frame's time, ignoring the time scale.
	/// </summary>
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
