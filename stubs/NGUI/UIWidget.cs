// NGUI stand-in: UIWidget, the base of every drawn element; holds colour, alpha, size, depth and pivot.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	public enum AspectRatioSource
	{
		Free,
		BasedOnWidth,
		BasedOnHeight,
	}

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;
	[SerializeField] protected AspectRatioSource mKeepAspect = AspectRatioSource.Free;
	[SerializeField] protected float mAspectRatio = 1f;

	// The size the widget had when it woke: the stand-in's idea of its art's own size.
	[System.NonSerialized] protected int mNativeWidth;
	[System.NonSerialized] protected int mNativeHeight;

	public Transform cachedTransform { get { return transform; } }
	public GameObject cachedGameObject { get { return gameObject; } }

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public int width
	{
		get { return mWidth; }
		set
		{
			mWidth = Mathf.Max(2, value);
			if (mKeepAspect == AspectRatioSource.BasedOnWidth)
				mHeight = Mathf.Max(2, Mathf.RoundToInt(mWidth / mAspectRatio));
		}
	}

	public int height
	{
		get { return mHeight; }
		set
		{
			mHeight = Mathf.Max(2, value);
			if (mKeepAspect == AspectRatioSource.BasedOnHeight)
				mWidth = Mathf.Max(2, Mathf.RoundToInt(mHeight * mAspectRatio));
		}
	}

	public AspectRatioSource keepAspectRatio
	{
		get { return mKeepAspect; }
		set
		{
			if (value != AspectRatioSource.Free && mHeight > 0)
				mAspectRatio = (float)mWidth / mHeight;
			mKeepAspect = value;
		}
	}

	public void SetDimensions(int w, int h)
	{
		mWidth = Mathf.Max(2, w);
		mHeight = Mathf.Max(2, h);
		if (mKeepAspect == AspectRatioSource.BasedOnWidth)
			mHeight = Mathf.Max(2, Mathf.RoundToInt(mWidth / mAspectRatio));
		else if (mKeepAspect == AspectRatioSource.BasedOnHeight)
			mWidth = Mathf.Max(2, Mathf.RoundToInt(mHeight * mAspectRatio));
	}

	/// <summary>
	/// Rounds the position to whole pixels and gives the widget its art's own size, when known.
	/// </summary>
	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), Mathf.Round(pos.z));
		if (mNativeWidth > 0 && mNativeHeight > 0)
			SetDimensions(mNativeWidth, mNativeHeight);
	}

	protected virtual void Awake()
	{
		RememberNativeSize();
	}

	internal void RememberNativeSize()
	{
		if (mNativeWidth <= 0 || mNativeHeight <= 0)
		{
			mNativeWidth = mWidth;
			mNativeHeight = mHeight;
		}
	}

	/// <summary>
	/// The pivot as fractions of the size: (0,0) bottom-left, (1,1) top-right.
	/// </summary>
	internal static Vector2 GetPivotOffset(Pivot pv)
	{
		float x = (pv == Pivot.TopLeft || pv == Pivot.Left || pv == Pivot.BottomLeft) ? 0f
			: (pv == Pivot.TopRight || pv == Pivot.Right || pv == Pivot.BottomRight) ? 1f : 0.5f;
		float y = (pv == Pivot.BottomLeft || pv == Pivot.Bottom || pv == Pivot.BottomRight) ? 0f
			: (pv == Pivot.TopLeft || pv == Pivot.Top || pv == Pivot.TopRight) ? 1f : 0.5f;
		return new Vector2(x, y);
	}

	/// <summary>
	/// The rectangle the widget covers in its own space: x, y = bottom-left corner, z, w = top-right.
	/// </summary>
	internal virtual Vector4 localRect
	{
		get
		{
			Vector2 po = GetPivotOffset(mPivot);
			float x0 = -po.x * mWidth;
			float y0 = -po.y * mHeight;
			return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
		}
	}

	/// <summary>
	/// What the renderer stand-in prints for this widget.
	/// </summary>
	internal virtual string screenText { get { return null; } }
}
