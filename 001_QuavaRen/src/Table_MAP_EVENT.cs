/*
 * TableData record linking an object code to a physics flag, an animation name, a cut scene code
 * and an integer pause time.
 */
using UnityEngine;

public class Table_MAP_EVENT : TableData
{    
    public int index;
    public string code_Name;
    public Table_Code object_Codename;
    public bool remove_Physical_Endbox;
    public string object_Play_Ani;
    public Table_Code play_Cut_Scene;
    public int pause_Time;
}
