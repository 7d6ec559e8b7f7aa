/*
 * Not derived from TableData: bubble type, rate, text code and a Unity Vector3 offset.
 */
using UnityEngine;

public class Table_BUBBLE_LIST
{
	public eBUBBLE_TYPE bubble_Type;

	public int bubble_Rate;

	public Table_Code bubble_Text;

	public Vector3 off_Set;
}
