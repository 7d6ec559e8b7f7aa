// NGUI stand-in: UIWrapContent, which reuses a few children for a long list and fills each through onInitializeItem.
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

	public int itemSize = 100;
	public bool cullContent = true;
	public int minIndex = 0;
	public int maxIndex = 0;
	public bool hideInactive = false;
	// This game's additions: the real index shown first, and whether the list keeps its scroll view
	// inside the panel (the stand-in's list never scrolls by itself).
	public int startIndex = 0;
	public bool isRestrictWithinPanel = true;
	public OnInitializeItem onInitializeItem;

	[System.NonSerialized] List<Transform> mChildren = new List<Transform>();
	// Children hidden because their real index fell outside minIndex..maxIndex.
	[System.NonSerialized] List<GameObject> mHidden = new List<GameObject>();
	[System.NonSerialized] int mFirst = int.MinValue;

	/// <summary>
	/// The children in list order: the first shows the first real index.
	/// </summary>
	public List<Transform> ChildrenList
	{
		get
		{
			if (mChildren.Count == 0) Collect();
			return mChildren;
		}
	}

	UIScrollView scrollView { get { return NGUITools.FindInParents<UIScrollView>(gameObject); } }

	bool horizontal
	{
		get
		{
			UIScrollView sv = scrollView;
			return sv != null && sv.movement == UIScrollView.Movement.Horizontal;
		}
	}

	void Awake()
	{
		// Each copy of a view gets lists of its own.
		mChildren = new List<Transform>();
		mHidden = new List<GameObject>();
	}

	void Start()
	{
		SortBasedOnScrollMovement();
	}

	void Update()
	{
		if (mFirst != int.MinValue && FirstIndex(mChildren.Count) != mFirst)
			WrapContent();
	}

	void Collect()
	{
		mChildren.Clear();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (hideInactive && !t.gameObject.activeSelf && !mHidden.Contains(t.gameObject))
				continue;
			mChildren.Add(t);
		}
	}

	/// <summary>
	/// Orders the children by where they stand along the scroll axis (left to right, or top to
	/// bottom), then fills them.
	/// </summary>
	public void SortBasedOnScrollMovement()
	{
		Collect();
		bool h = horizontal;
		List<KeyValuePair<float, Transform>> keyed = new List<KeyValuePair<float, Transform>>();
		for (int i = 0; i < mChildren.Count; ++i)
		{
			Vector3 p = mChildren[i].localPosition;
			keyed.Add(new KeyValuePair<float, Transform>(h ? p.x : -p.y, mChildren[i]));
		}
		// Insertion sort: stable, so children at the same place keep their sibling order.
		for (int i = 1; i < keyed.Count; ++i)
		{
			KeyValuePair<float, Transform> k = keyed[i];
			int j = i - 1;
			while (j >= 0 && keyed[j].Key > k.Key)
			{
				keyed[j + 1] = keyed[j];
				--j;
			}
			keyed[j + 1] = k;
		}
		for (int i = 0; i < keyed.Count; ++i)
			mChildren[i] = keyed[i].Value;
		WrapContent();
	}

	/// <summary>
	/// Orders the children by name, then fills them.
	/// </summary>
	public void SortAlphabetically()
	{
		Collect();
		mChildren.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		WrapContent();
	}

	/// <summary>
	/// Fills the children again; with bScrollReset the scroll view first goes back to its start.
	/// </summary>
	public void Refresh(bool bScrollReset = false)
	{
		if (bScrollReset)
		{
			UIScrollView sv = scrollView;
			if (sv != null)
			{
				sv.DisableSpring();
				sv.ResetPosition();
			}
		}
		Collect();
		WrapContent();
	}

	// minIndex equal to maxIndex sets no limit: every child gets a real index, and the callback
	// decides what to show.
	bool unbounded { get { return minIndex == maxIndex; } }

	int baseIndex
	{
		get { return unbounded ? startIndex : Mathf.Clamp(startIndex, minIndex, Mathf.Max(minIndex, maxIndex)); }
	}

	/// <summary>
	/// The real index of the first child: the start index plus the items scrolled past, kept (when
	/// there is a limit) so that the children cover as much of minIndex..maxIndex as they can.
	/// </summary>
	int FirstIndex(int count)
	{
		UIScrollView sv = scrollView;
		int scrolled = 0;
		if (sv != null && itemSize > 0)
			scrolled = Mathf.FloorToInt(sv.scrolledDistance / itemSize);
		int first = baseIndex + scrolled;
		if (unbounded) return first;
		int last = Mathf.Max(minIndex, maxIndex - count + 1);
		return Mathf.Clamp(first, minIndex, last);
	}

	/// <summary>
	/// Places each child at its real index along the scroll axis and calls onInitializeItem for it
	/// when the index lies within minIndex..maxIndex (or there is no limit); a child past either
	/// end is hidden.
	/// </summary>
	public void WrapContent()
	{
		if (mChildren.Count == 0) Collect();
		int first = FirstIndex(mChildren.Count);
		mFirst = first;
		bool h = horizontal;
		int origin = baseIndex;
		Transform[] children = mChildren.ToArray();
		for (int i = 0; i < children.Length; ++i)
		{
			Transform t = children[i];
			if (t == null) continue;
			int realIndex = first + i;
			float along = (realIndex - origin) * itemSize;
			Vector3 pos = t.localPosition;
			t.localPosition = h ? new Vector3(along, pos.y, pos.z) : new Vector3(pos.x, -along, pos.z);

			GameObject go = t.gameObject;
			if (unbounded || (realIndex >= minIndex && realIndex <= maxIndex))
			{
				if (mHidden.Remove(go))
					go.SetActive(true);
				if (onInitializeItem != null)
					onInitializeItem(go, i, realIndex);
			}
			else if (go.activeSelf)
			{
				go.SetActive(false);
				if (!mHidden.Contains(go))
					mHidden.Add(go);
			}
		}
	}
}
