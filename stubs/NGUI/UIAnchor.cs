// NGUI stand-in: UIAnchor and UIStretch, which keep an object at a side of the UI's screen and a widget at the screen's size.
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
	public enum Side
	{
		BottomLeft,
		Left,
		TopLeft,
		Top,
		TopRight,
		Right,
		BottomRight,
		Bottom,
		Center,
	}

	// The camera, optional: kept as Component, so that the engine puts no blank placeholder in
	// it when a view leaves it empty; the view sets it through the property.
	[SerializeField] Component mCamera;

	public Camera uiCamera
	{
		get { return mCamera as Camera; }
		set { mCamera = value; }
	}
	public Side side = Side.Center;

	/// <summary>
	/// The side as fractions of the screen: (0,0) bottom-left, (1,1) top-right.
	/// </summary>
	static Vector2 SideOffset(Side s)
	{
		float x = (s == Side.BottomLeft || s == Side.Left || s == Side.TopLeft) ? 0f
			: (s == Side.BottomRight || s == Side.Right || s == Side.TopRight) ? 1f : 0.5f;
		float y = (s == Side.BottomLeft || s == Side.Bottom || s == Side.BottomRight) ? 0f
			: (s == Side.TopLeft || s == Side.Top || s == Side.TopRight) ? 1f : 0.5f;
		return new Vector2(x, y);
	}

	/// <summary>
	/// Places the object at its side of the screen each frame while enabled: the UI root's
	/// virtual screen when there is a root, else what the camera sees.
	/// </summary>
	void Update()
	{
		Vector2 so = SideOffset(side);
		Vector3 world;
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		if (root != null)
		{
			Vector3 inRoot = new Vector3((so.x - 0.5f) * root.manualWidth, (so.y - 0.5f) * root.manualHeight, 0f);
			world = NGUIMath.TransformPoint(root.transform, inRoot);
		}
		else if (uiCamera != null)
		{
			world = uiCamera.ScreenToWorldPoint(new Vector3(so.x * Screen.width, so.y * Screen.height, 0f));
		}
		else
		{
			return;
		}
		Vector3 local = transform.parent != null ? NGUIMath.InverseTransformPoint(transform.parent, world) : world;
		transform.localPosition = new Vector3(local.x, local.y, transform.localPosition.z);
	}
}

public class UIStretch : MonoBehaviour
{
	/// <summary>
	/// Sizes the widget on the object to the UI root's virtual screen each frame while enabled.
	/// </summary>
	void Update()
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w == null) return;
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		if (root != null)
			w.SetDimensions(root.manualWidth, root.manualHeight);
		else
			w.SetDimensions(Screen.width, Screen.height);
	}
}
