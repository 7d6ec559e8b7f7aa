/*
 * Shows a PvP grade from a grade table row: its icon, point value and name. Each GradeLabel is
 * tied to one row index, and only the label whose Index matches the row gets the name; every other
 * label and its shadow are blanked.
 */
using System;

using UnityEngine;

public class UIPvPGradeIcon : MonoBehaviour
{
	[Serializable]
	public class GradeLabel
	{
		public int Index;

		public UILabel LabelName;

		public UILabel LabelNameShadow;

		public void SetGradeName(Table_PVP_GRADE tableData)
		{
			// Example: with labels of Index 1, 2 and 3 and a row of index 2, only the second label
			// shows text.
			if (Index == tableData.index)
			{
				if ((bool)LabelName)
				{
					LabelName.text = TableHelper.GetText(tableData.grade_Name.index);
				}
				if ((bool)LabelNameShadow)
				{
					// The shadow copies the main label's text after it has been set.
					LabelNameShadow.text = LabelName.text;
				}
				return;
			}
			if ((bool)LabelName)
			{
				LabelName.text = string.Empty;
			}
			if ((bool)LabelNameShadow)
			{
				LabelNameShadow.text = string.Empty;
			}
		}
	}

	public UISprite SpriteGrade;

	public GradeLabel[] GradeLabels;

	public UILabel LabelPoint;

	public void SetGrade(int tableIndex)
	{
		// An unknown index leaves the icon, points and labels unchanged.
		Table_PVP_GRADE tableData = TableManager.Get<Table_PVP_GRADE>(tableIndex);
		if (tableData != null)
		{
			SetGrade(tableData);
		}
	}

	public void SetGrade(Table_PVP_GRADE tableData)
	{
		if ((bool)SpriteGrade)
		{
			SpriteGrade.spriteName = tableData.icon_Name;
		}
		if ((bool)LabelPoint)
		{
			LabelPoint.text = tableData.ui_Grade_Point.ToString("n0");
		}
		if (GameUtility.IsNullOrEmpty(GradeLabels))
		{
			return;
		}
		GradeLabel[] gradeLabels = GradeLabels;
		foreach (GradeLabel gradeLabel in gradeLabels)
		{
			gradeLabel.SetGradeName(tableData);
		}
	}
}
