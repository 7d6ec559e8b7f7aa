/*
 * TableData record giving an object type and model name, then an animation name and effect code
 * pair for each of the stand, active and end states.
 */
using UnityEngine;

public class Table_MAP_OBJECT : TableData
{    
    public int index;
    public string code_Name;
    public eOBJECT_TYPE object_Type;
    public string model_Name;
    public string ani_Stand_Name;
    public Table_Code stand_Fx;
    public string ani_Active_Name;
    public Table_Code active_Fx;
    public string ani_End_Name;
    public Table_Code end_Fx;
}
