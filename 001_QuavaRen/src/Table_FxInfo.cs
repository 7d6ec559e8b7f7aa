/*
 * TableData record: bone enum, attach flag, position and rotation vectors, integer start time,
 * path string.
 */
using UnityEngine;

public class Table_FxInfo : TableData
{
    public int index;
    public string code_Name;
    public eBONE_NAME bone_Name;
    public bool attach_Bool;
    public Vector3 pos;
    public Vector3 rot;
    public int start_Time;
    public string path;
}
