/*
 * Sector layout row deriving from TableData. It places a start box, an end box, two end-box
 * effects and a door, each with Vector3 transform fields. Clear settings pair a clear type with
 * mob and event codes. A sector box, ghost spawning and a spawn_Group list of Table_Code
 * references follow.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_MAP_SECTOR : TableData
{
	public int index;
	public string code_Name;	
	public Table_Code sector_String;
	
    public string start_Box_Name;
	public Vector3 start_Box_Pos;
    public Vector3 start_Box_Scale;
    public Vector3 start_Box_Rotation;
	public Table_Code start_Box_Event;
	
	public string end_Box_Name;
	public Vector3 end_Box_Pos;
    public Vector3 end_Box_Scale;
    public Vector3 end_Box_Rotation;
	public int end_Box_Open_Delay;
	
    /// <summary>
    /// The two end-box effects have position and rotation but no scale field, unlike the boxes and
    /// the door.
    /// </summary>
    public Table_Code end_Box_Fx_1_Name;
    public Vector3 fx_1_Pos;
    public Vector3 fx_1_Rotation;
    public Table_Code end_Box_Fx_2_Name;
    public Vector3 fx_2_Pos;
    public Vector3 fx_2_Rotation;
    public Table_Code door_Object_Codename;
    public string door_Name;
    public Vector3 door_Object_Pos;
    public Vector3 door_Object_Rotation;
    public Vector3 door_Object_Scale;
	
	public eCLEAR_TYPE clear_Type;
	public Table_Code clear_Mob_Codename;
	public Table_Code clear_Event_Codename;
	
	public Vector3 sector_Box_Pos;
	public Vector3 sector_Box_Scale;
	public Table_Code ghost_Spawn_Group;
	public int ghost_Spawn_Time;
	
	public List<Table_Code> spawn_Group;
}
