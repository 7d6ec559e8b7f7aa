using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lines up the active widgets directly under it side by side, left to right in child order with
/// Gap pixels between them, the row centred on this object (a name tag's emblem and name, grade and
/// name). UpdateAllAnchors refreshes the widgets' sizes from their content first; Snap places them.
/// </summary>
public class VSnapWidget : MonoBehaviour
{
	public int Gap = 4;

	/// <summary>
	/// Lets each label under it take the size of its text, as its overflow setting asks, so that
	/// the next Snap spaces the row by what is printed.
	/// </summary>
	public void UpdateAllAnchors()
	{
		List<UIWidget> row = GetRow();
		for (int i = 0; i < row.Count; ++i)
		{
			UILabel label = row[i] as UILabel;
			if (label != null && label.overflowMethod == UILabel.Overflow.ResizeFreely)
			{
				Vector2 size = label.printedSize;
				label.SetDimensions(Mathf.CeilToInt(size.x), Mathf.CeilToInt(size.y));
			}
		}
	}

	/// <summary>
	/// Places the row's widgets.
	/// </summary>
	public void Snap()
	{
		List<UIWidget> row = GetRow();
		if (row.Count == 0)
			return;

		float total = Gap * (row.Count - 1);
		for (int i = 0; i < row.Count; ++i)
			total += row[i].width;

		float left = -total * 0.5f;
		for (int i = 0; i < row.Count; ++i)
		{
			UIWidget w = row[i];
			Vector3 pos = w.cachedTransform.localPosition;
			pos.x = left + PivotOffsetX(w);
			w.cachedTransform.localPosition = pos;
			left += w.width + Gap;
		}
	}

	/// <summary>
	/// Where the widget's own origin sits from its left edge, by its pivot.
	/// </summary>
	static float PivotOffsetX(UIWidget w)
	{
		switch (w.pivot)
		{
			case UIWidget.Pivot.TopLeft:
			case UIWidget.Pivot.Left:
			case UIWidget.Pivot.BottomLeft:
				return 0f;
			case UIWidget.Pivot.TopRight:
			case UIWidget.Pivot.Right:
			case UIWidget.Pivot.BottomRight:
				return w.width;
			default:
				return w.width * 0.5f;
		}
	}

	List<UIWidget> GetRow()
	{
		List<UIWidget> row = new List<UIWidget>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform child = transform.GetChild(i);
			if (!child.gameObject.activeSelf)
				continue;
			UIWidget w = child.GetComponent<UIWidget>();
			if (w != null)
				row.Add(w);
		}
		return row;
	}
}
