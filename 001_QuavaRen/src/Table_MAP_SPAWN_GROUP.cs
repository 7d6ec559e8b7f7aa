/*
 * Spawn group row deriving from TableData. It holds spawn box settings and follow-up spawn codes,
 * one single and one list. A die-mob code pair, delay and boss camera values follow, then
 * mob_Spawn_Group, a list of Table_SPAWN_DATA entries.
 */
using System.Collections.Generic;
using UnityEngine;
public class Table_MAP_SPAWN_GROUP : TableData
{
    public int index;
    public string code_Name;

    public bool spawn_Box_Type_Bool;
    public int spawn_Check_Radius;
    public Vector3 spawn_Box_Pos;
    public bool sector_Clear_Bool;

    public Table_Code call_Spawn_After_Finish;
    public List<Table_Code> after_Spawn_Group;

    public Table_Code die_Mob_Call_Spawn;
    public Table_Code die_Mob_Codename;

    public int spawn_Delay_Time_Value;
    public bool spawn_Boss_Camera_Boolean;
    public Vector3 spawn_Boss_Camera_Offset;
    public Vector3 spawn_Boss_Camera_Rotation;
    public int spawn_Boss_Camera_Time;
    public List<Table_SPAWN_DATA> mob_Spawn_Group;
}
