/*
 * Episode row deriving from TableData, with background code and Vector2 position, before and after
 * episode codes, a list of Table_CHAPTER_DATA entries and an unlock_Raid_Episode code.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_MAP_EPISODE : TableData
{
    public int index;
    public string code_Name;
    public Table_Code episode_String;
    public Table_Code episode_Bg;
    public Vector2 episode_Bg_Pos;
    public Table_Code before_Episode_Codename;
    public Table_Code after_Episode_Codename;

    public List<Table_CHAPTER_DATA> chapter_Group;
    public int perfect_Clear_Reward_Count;
    /// <summary>
    /// The ten flag positions are numbered Vector2 fields rather than a list, so an eleventh
    /// position needs a new field.
    /// </summary>
    public Vector2 map_Flag_Posion_1;
    public Vector2 map_Flag_Posion_2;
    public Vector2 map_Flag_Posion_3;
    public Vector2 map_Flag_Posion_4;
    public Vector2 map_Flag_Posion_5;
    public Vector2 map_Flag_Posion_6;
    public Vector2 map_Flag_Posion_7;
    public Vector2 map_Flag_Posion_8;
    public Vector2 map_Flag_Posion_9;
    public Vector2 map_Flag_Posion_10;
    public Table_Code unlock_Raid_Episode;
}
