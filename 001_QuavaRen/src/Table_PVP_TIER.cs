/*
 * Holds one PVP tier row: a min and max point pair plus tier_Point.
 */
using UnityEngine;

public class Table_PVP_TIER : TableData
{
	public int index;
	public string code_Name;
	public int pvp_Point_Min;
	public int pvp_Point_Max;
	public int tier_Point;
}
