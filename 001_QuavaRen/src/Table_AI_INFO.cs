/*
 * Holds one AI row as plain public fields with no logic: timing values, a distance threshold with
 * two skill codes, a list of boolean flags and a list of Table_PHASE_GROUP entries.
 */
using System.Collections.Generic;

public class Table_AI_INFO : TableData
{
    public int index;

    public string code_Name;

    public int wait_Stay_Time;

    public int chase_Max_Time;

    public Table_Code phase_Codename;

    public int target_Distance_Check_Value;

    public Table_Code target_Distance_Less_Getskill;

    public Table_Code target_Distance_Over_Getskill;

    public List<bool> mob_Fx_Bool;

    public List<Table_PHASE_GROUP> phase;
}
