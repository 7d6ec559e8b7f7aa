/*
 * Table_MAP_SINARIO_INFO, a TableData record, holds a dungeon type, world map name and background
 * codes, and a background position.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_EPISODE_INFO
{    
    public Table_Code season_Episode;
    public bool episode_Open_Check;
    public Table_Code season_Episode_String;
    public Table_Code season_Episode_Icon;
    public Vector2 season_Episode_Icon_Pos;
}

public class Table_MAP_SINARIO_INFO : TableData
{    
    public int index;
    public string code_Name;
    public eDUNGEON_TYPE dungeon_Type;
    public Table_Code season_Worldmap_Name;
    public Table_Code season_Worldmap_Bg;
    public Vector2 season_Worldmap_Bg_Pos;
    /// <summary>
    /// Each Table_EPISODE_INFO entry has its own episode code, open flag, string code, icon code
    /// and icon position.
    /// </summary>
    public List<Table_EPISODE_INFO> season_Group;
}
