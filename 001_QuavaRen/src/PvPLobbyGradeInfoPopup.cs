/*
 * Fills the grade icon slots in table order with each non-null PvP grade row, and stops silently
 * once the icon slots run out.
 */
using UnityEngine;

public class PvPLobbyGradeInfoPopup : MonoBehaviour
{
	public UIPvPGradeIcon[] GradeIcons;

	public void OnEnter()
	{
		Renewal();
	}

	private void Renewal()
	{
		var e = TableManager.Get<Table_PVP_GRADE>();
		int order = 0;
		while (e.MoveNext())
		{
			Table_PVP_GRADE tableData = e.Current.Value as Table_PVP_GRADE;
			if (tableData == null)
				continue;

			if (GameUtility.OutOfRange(order, GradeIcons))
				return;

			GradeIcons[order].SetGrade(tableData);
			order++;
		}
	}
}
