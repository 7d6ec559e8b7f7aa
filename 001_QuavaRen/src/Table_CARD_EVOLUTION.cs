/// <summary>
/// Plain data row with three material code-and-count pairs, a gold cost and a reward card code;
/// nothing here checks the fields against one another.
/// </summary>
public class Table_CARD_EVOLUTION : TableData
{
    public int index;

    public string code_Name;

    public Table_Code method_1_Material_Item_Codename;

    public int method_1_Material_Item_Count;

    public Table_Code material_Item_Codename;

    public int material_Item_Count;

    public int gold_Cost;

    public Table_Code reward_Card_Codename;

    public Table_Code method_2_Material_Item_Codename;

    public int method_2_Material_Item_Count;
}
