// NGUI stand-in: UIGrid, which lays its active children out in cells.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	// How the cells run and how many make a line (0: one line); the view sets them.
	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	public bool repositionNow = false;

	void Start()
	{
		Reposition();
	}

	void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	/// <summary>
	/// Places the active children, in sibling order, one per cell: along a row (or a column) up to
	/// maxPerLine cells, then on the next line. The pivot says which part of the laid-out block
	/// sits on the grid's origin (top-left by default).
	/// </summary>
	public void Reposition()
	{
		List<Transform> cells = new List<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (t.gameObject.activeSelf)
				cells.Add(t);
		}
		if (cells.Count == 0) return;

		int perLine = maxPerLine > 0 ? maxPerLine : cells.Count;
		int lines = (cells.Count + perLine - 1) / perLine;
		int cols = arrangement == Arrangement.Horizontal ? Mathf.Min(perLine, cells.Count) : lines;
		int rows = arrangement == Arrangement.Horizontal ? lines : Mathf.Min(perLine, cells.Count);

		Vector2 po = UIWidget.GetPivotOffset(pivot);
		float spanX = (cols - 1) * cellWidth;
		float spanY = (rows - 1) * cellHeight;
		float dx = -po.x * spanX;
		float dy = (1f - po.y) * spanY;

		for (int i = 0; i < cells.Count; ++i)
		{
			int along = i % perLine;
			int line = i / perLine;
			int col = arrangement == Arrangement.Horizontal ? along : line;
			int row = arrangement == Arrangement.Horizontal ? line : along;
			Vector3 pos = cells[i].localPosition;
			cells[i].localPosition = new Vector3(col * cellWidth + dx, -row * cellHeight + dy, pos.z);
		}
	}
}
