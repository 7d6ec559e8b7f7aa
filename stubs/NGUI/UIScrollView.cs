// NGUI stand-in: UIScrollView, SpringPanel, UIDragScrollView and UICenterOnChild; scrolling moves the panel and shifts its clip offset back.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement
	{
		Horizontal,
		Vertical,
		Unrestricted,
	}

	public enum DragEffect
	{
		None,
		Momentum,
		MomentumAndSpring,
	}

	public delegate void OnDragNotification();

	// Which way the content scrolls; the view sets it (vertical lists are the default).
	public Movement movement = Movement.Vertical;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	// Optional: kept as Component, so that the engine puts no blank placeholder in it when a view
	// leaves it empty; the view sets it through the property.
	[SerializeField] Component mVerticalScrollBar;

	public UIProgressBar verticalScrollBar
	{
		get { return mVerticalScrollBar as UIProgressBar; }
		set { mVerticalScrollBar = value; }
	}

	public OnDragNotification onDragStarted;
	public OnDragNotification onDragFinished;
	// This game's addition: called on every drag step.
	public OnDragNotification onDraging;

	public Vector3 currentMomentum = Vector3.zero;

	[System.NonSerialized] bool mDragging;
	[System.NonSerialized] bool mStartKept;
	[System.NonSerialized] Vector3 mStartPosition;
	[System.NonSerialized] Vector2 mStartClipOffset;

	public bool isDragging { get { return mDragging; } }

	public UIPanel panel { get { return GetComponent<UIPanel>(); } }

	public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; } }
	public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted; } }

	void Awake()
	{
		KeepStart();
	}

	void KeepStart()
	{
		if (mStartKept) return;
		mStartKept = true;
		mStartPosition = transform.localPosition;
		UIPanel p = panel;
		mStartClipOffset = p != null ? p.clipOffset : Vector2.zero;
	}

	/// <summary>
	/// The active widgets under the scroll view, in its own space.
	/// </summary>
	public Bounds bounds
	{
		get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform, true); }
	}

	/// <summary>
	/// How far the content has been scrolled from where the view placed it, along the scroll axis
	/// (right for horizontal lists, down for vertical ones).
	/// </summary>
	internal float scrolledDistance
	{
		get
		{
			KeepStart();
			UIPanel p = panel;
			if (p == null) return 0f;
			Vector2 d = p.clipOffset - mStartClipOffset;
			return movement == Movement.Horizontal ? d.x : -d.y;
		}
	}

	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	/// <summary>
	/// Puts the content back where the view placed it.
	/// </summary>
	public void ResetPosition()
	{
		KeepStart();
		DisableSpring();
		currentMomentum = Vector3.zero;
		Vector3 rel = mStartPosition - transform.localPosition;
		MoveRelative(rel);
	}

	public void MoveRelative(Vector3 relative)
	{
		KeepStart();
		transform.localPosition = transform.localPosition + relative;
		UIPanel p = panel;
		if (p != null)
			p.clipOffset = new Vector2(p.clipOffset.x - relative.x, p.clipOffset.y - relative.y);
		UpdateScrollbars();
	}

	/// <summary>
	/// Moves the content back inside the clipped area; true when it had to move.
	/// </summary>
	public bool RestrictWithinBounds(bool immediate, bool canMoveHorizontally = true, bool canMoveVertically = true)
	{
		UIPanel p = panel;
		if (p == null) return false;
		Bounds b = bounds;
		if (b.size == Vector3.zero) return false;
		Vector3 constraint = p.CalculateConstrainOffset(b.min, b.max);
		if (!canMoveHorizontally) constraint.x = 0f;
		if (!canMoveVertically) constraint.y = 0f;
		if (constraint.sqrMagnitude <= 0.1f) return false;
		if (immediate || dragEffect != DragEffect.MomentumAndSpring)
		{
			DisableSpring();
			MoveRelative(constraint);
		}
		else
		{
			SpringPanel.Begin(gameObject, transform.localPosition + constraint, 13f);
		}
		return true;
	}

	/// <summary>
	/// Scrolls to a fraction of the travel: 0 shows the content's left (top) edge, 1 its right
	/// (bottom) edge.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel p = panel;
		if (p == null) return;
		DisableSpring();
		Bounds b = bounds;
		Vector4 cr = p.finalClipRegion;
		Vector3 rel = Vector3.zero;
		if (canMoveHorizontally && b.size.x > cr.z)
		{
			float targetLeft = b.min.x + Mathf.Clamp01(x) * (b.size.x - cr.z);
			rel.x = (cr.x - cr.z * 0.5f) - targetLeft;
		}
		if (canMoveVertically && b.size.y > cr.w)
		{
			float targetTop = b.max.y - Mathf.Clamp01(y) * (b.size.y - cr.w);
			rel.y = (cr.y + cr.w * 0.5f) - targetTop;
		}
		MoveRelative(rel);
	}

	void UpdateScrollbars()
	{
		if (verticalScrollBar == null) return;
		UIPanel p = panel;
		if (p == null) return;
		Bounds b = bounds;
		Vector4 cr = p.finalClipRegion;
		float travel = b.size.y - cr.w;
		if (travel <= 0f) return;
		float viewTop = cr.y + cr.w * 0.5f;
		verticalScrollBar.value = Mathf.Clamp01((b.max.y - viewTop) / travel);
	}

	/// <summary>
	/// One drag step, as a touch that moved by delta (in UI units) gives it.
	/// </summary>
	internal void Drag(Vector2 delta)
	{
		if (!enabled) return;
		if (!mDragging)
		{
			mDragging = true;
			DisableSpring();
			if (onDragStarted != null) onDragStarted();
		}
		Vector3 rel = new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f);
		MoveRelative(rel);
		currentMomentum = dragEffect == DragEffect.None ? Vector3.zero : rel;
		if (onDraging != null) onDraging();
	}

	internal void Press(bool pressed)
	{
		if (pressed || !mDragging) return;
		mDragging = false;
		currentMomentum = Vector3.zero;
		if (dragEffect == DragEffect.MomentumAndSpring) RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
		if (onDragFinished != null) onDragFinished();
	}

	void OnDrag(Vector2 delta) { Drag(delta); }
	void OnPress(bool pressed) { Press(pressed); }
}

/// <summary>
/// Springs a panel towards a position over time, shifting its clip offset back as it goes.
/// </summary>
public class SpringPanel : MonoBehaviour
{
	public Vector3 target;
	public float strength = 10f;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Vector3 before = transform.localPosition;
		Vector3 after = Vector3.Lerp(before, target, 1f - (float)System.Math.Exp(-strength * RealTime.deltaTime));
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
		}
		Vector3 rel = after - before;
		UIScrollView sv = GetComponent<UIScrollView>();
		if (sv != null)
		{
			sv.MoveRelative(rel);
		}
		else
		{
			transform.localPosition = after;
			UIPanel p = GetComponent<UIPanel>();
			if (p != null) p.clipOffset = new Vector2(p.clipOffset.x - rel.x, p.clipOffset.y - rel.y);
		}
	}
}

/// <summary>
/// Lets a drag that starts on this object scroll the given scroll view.
/// </summary>
public class UIDragScrollView : MonoBehaviour
{
	// Optional (the scroll view above is used when empty): kept as Component, so that the engine
	// puts no blank placeholder in it when a view leaves it empty; the view sets it through the property.
	[SerializeField] Component mScrollView;

	public UIScrollView scrollView
	{
		get { return mScrollView as UIScrollView; }
		set { mScrollView = value; }
	}

	UIScrollView target
	{
		get { return scrollView != null ? scrollView : NGUITools.FindInParents<UIScrollView>(gameObject); }
	}

	void OnDrag(Vector2 delta)
	{
		UIScrollView sv = target;
		if (sv != null && enabled) sv.Drag(delta);
	}

	void OnPress(bool pressed)
	{
		UIScrollView sv = target;
		if (sv != null && enabled) sv.Press(pressed);
	}
}

/// <summary>
/// Centres the scroll view on one of this object's children.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
	internal float springStrength = 8f;

	[System.NonSerialized] GameObject mCenteredObject;
	[System.NonSerialized] bool mStarted;

	public GameObject centeredObject { get { return mCenteredObject; } }

	void Start()
	{
		mStarted = true;
		Recenter();
	}

	void OnEnable()
	{
		if (mStarted) Recenter();
	}

	/// <summary>
	/// Centres on the active child nearest the middle of the clipped area.
	/// </summary>
	void Recenter()
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		UIPanel p = sv != null ? sv.panel : null;
		if (p == null) return;
		Vector4 cr = p.finalClipRegion;
		Vector3 centre = new Vector3(cr.x, cr.y, 0f);
		Transform best = null;
		float bestDist = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeSelf) continue;
			Vector3 pos = NGUIMath.RelativePoint(p.transform, t, Vector3.zero);
			float d = (pos - centre).sqrMagnitude;
			if (d < bestDist)
			{
				bestDist = d;
				best = t;
			}
		}
		if (best != null) CenterOn(best);
	}

	public void CenterOn(Transform target)
	{
		if (target == null) return;
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		UIPanel p = sv != null ? sv.panel : null;
		mCenteredObject = target.gameObject;
		if (p == null) return;
		Vector4 cr = p.finalClipRegion;
		Vector3 pos = NGUIMath.RelativePoint(p.transform, target, Vector3.zero);
		Vector3 offset = pos - new Vector3(cr.x, cr.y, 0f);
		if (!sv.canMoveHorizontally) offset.x = 0f;
		if (!sv.canMoveVertically) offset.y = 0f;
		offset.z = 0f;
		sv.currentMomentum = Vector3.zero;
		SpringPanel.Begin(p.gameObject, p.transform.localPosition - offset, springStrength);
	}
}
