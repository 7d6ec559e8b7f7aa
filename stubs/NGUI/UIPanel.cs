// NGUI stand-in: UIPanel and UIRoot; a panel holds alpha, depth, render queue and clipping, the root its virtual screen size.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public enum RenderQueue
	{
		Automatic,
		StartAt,
		Explicit,
	}

	[SerializeField] float mAlpha = 1f;
	[SerializeField] int mDepth = 0;
	[SerializeField] RenderQueue mRenderQueue = RenderQueue.Automatic;
	[SerializeField] int mStartingRenderQueue = 3000;
	[SerializeField] int mSortingOrder = 0;
	[SerializeField] Vector2 mClipOffset = Vector2.zero;
	// x, y: centre of the clipped area; z, w: its size. A zero size means no clipping.
	[SerializeField] Vector4 mClipRange = Vector4.zero;
	[SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);

	// The panels that are on, and the callbacks to run when their render order changes (this game's addition).
	static List<UIPanel> sPanels = new List<UIPanel>();
	static List<EventDelegate> sOnChangedRenderQueue = new List<EventDelegate>();

	public static void AddOnChangedPanelRenderQueue(EventDelegate del)
	{
		EventDelegate.Add(sOnChangedRenderQueue, del);
	}

	public static void RemoveOnChangedPanelRenderQueue(EventDelegate del)
	{
		EventDelegate.Remove(sOnChangedRenderQueue, del);
	}

	static void RenderQueueChanged()
	{
		EventDelegate.Execute(sOnChangedRenderQueue);
	}

	public Transform cachedTransform { get { return transform; } }
	public GameObject cachedGameObject { get { return gameObject; } }

	public float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	public int depth
	{
		get { return mDepth; }
		set
		{
			if (mDepth == value) return;
			mDepth = value;
			if (sPanels.Contains(this)) RenderQueueChanged();
		}
	}

	public RenderQueue renderQueue
	{
		get { return mRenderQueue; }
		set
		{
			if (mRenderQueue == value) return;
			mRenderQueue = value;
			if (sPanels.Contains(this)) RenderQueueChanged();
		}
	}

	public int startingRenderQueue
	{
		get { return mStartingRenderQueue; }
		set
		{
			if (mStartingRenderQueue == value) return;
			mStartingRenderQueue = value;
			if (sPanels.Contains(this)) RenderQueueChanged();
		}
	}

	public int sortingOrder
	{
		get { return mSortingOrder; }
		set
		{
			if (mSortingOrder == value) return;
			mSortingOrder = value;
			if (sPanels.Contains(this)) RenderQueueChanged();
		}
	}

	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { mClipOffset = value; }
	}

	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	public Vector2 clipSoftness
	{
		get { return mClipSoftness; }
		set { mClipSoftness = value; }
	}

	internal bool clips { get { return mClipRange.z > 0f && mClipRange.w > 0f; } }

	/// <summary>
	/// The clipped area in the panel's space, after the clip offset: centre x, y and size z, w. An
	/// unclipped panel covers the screen.
	/// </summary>
	public Vector4 finalClipRegion
	{
		get
		{
			Vector2 size = GetViewSize();
			return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, size.x, size.y);
		}
	}

	/// <summary>
	/// The area that the draw calls are clipped to: the final region, less the soft edge.
	/// </summary>
	public Vector4 drawCallClipRange
	{
		get
		{
			Vector4 r = finalClipRegion;
			r.z = Mathf.Max(0f, r.z * 0.5f - mClipSoftness.x);
			r.w = Mathf.Max(0f, r.w * 0.5f - mClipSoftness.y);
			return r;
		}
	}

	/// <summary>
	/// The clipped size, or for an unclipped panel the root's virtual screen size.
	/// </summary>
	public Vector2 GetViewSize()
	{
		if (clips)
			return new Vector2(mClipRange.z, mClipRange.w);
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		if (root != null)
			return new Vector2(root.manualWidth, root.manualHeight);
		return new Vector2(Screen.width, Screen.height);
	}

	/// <summary>
	/// How far content spanning min..max (in the panel's space) must move to sit inside the clipped
	/// area. Content smaller than the area is kept at its top-left.
	/// </summary>
	public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
	{
		Vector4 cr = finalClipRegion;
		float viewMinX = cr.x - cr.z * 0.5f, viewMaxX = cr.x + cr.z * 0.5f;
		float viewMinY = cr.y - cr.w * 0.5f, viewMaxY = cr.y + cr.w * 0.5f;
		return new Vector3(ConstrainAxis(min.x, max.x, viewMinX, viewMaxX, true),
			ConstrainAxis(min.y, max.y, viewMinY, viewMaxY, false), 0f);
	}

	static float ConstrainAxis(float min, float max, float viewMin, float viewMax, bool keepMin)
	{
		float contentSize = max - min;
		float viewSize = viewMax - viewMin;
		if (contentSize <= viewSize)
			return keepMin ? viewMin - min : viewMax - max;
		if (min > viewMin) return viewMin - min;
		if (max < viewMax) return viewMax - max;
		return 0f;
	}

	void OnEnable()
	{
		if (!sPanels.Contains(this))
		{
			sPanels.Add(this);
			RenderQueueChanged();
		}
	}

	void OnDisable()
	{
		if (sPanels.Remove(this))
			RenderQueueChanged();
	}
}

public class UIRoot : MonoBehaviour
{
	public int manualWidth = 1280;
	public int manualHeight = 720;

	/// <summary>
	/// The virtual screen height the UI is laid out for.
	/// </summary>
	public int activeHeight { get { return manualHeight; } }
}
