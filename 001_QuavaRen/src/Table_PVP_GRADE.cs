/*
 * Holds one PVP grade row: point values, a name code and an icon string.
 */
using UnityEngine;

public class Table_PVP_GRADE : TableData
{
	public int index;
	public string code_Name;
	public int need_Grade_Point;
	public Table_Code grade_Name;
	public string icon_Name;
	public int ui_Grade_Point;
}
