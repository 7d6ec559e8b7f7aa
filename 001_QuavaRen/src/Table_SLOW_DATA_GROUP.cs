/*
 * Holds one slow window as int start and end times plus a value.
 */
using UnityEngine;

public class Table_SLOW_DATA_GROUP
{
	public int slow_Start_Time;
	public int slow_End_Time;
	public int slow_Value;
}
