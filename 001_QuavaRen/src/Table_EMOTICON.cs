/*
 * Emoticon row deriving from TableData; the Generic import serves use_Emoticon_Group, a list of
 * Table_Code references.
 */
using System.Collections.Generic;
public class Table_EMOTICON : TableData
{
    public int index;
    public string code_Name;
    public eCLASS_USE_EMOTICON_ class_Use_Emoticon_;
    public eEMOTICON_TYPE emoticon_Type;
    public Table_Code ani_Codename;
    public string icon_Name;
    public List<Table_Code> use_Emoticon_Group;
}
