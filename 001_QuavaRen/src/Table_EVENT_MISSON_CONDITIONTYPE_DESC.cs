/// <summary>
/// Row deriving from TableData that pairs one eCONDITON value with a Table_Code desc.
/// </summary>
public class Table_EVENT_MISSON_CONDITIONTYPE_DESC : TableData
{
    public int index;
    public string code_Name;
    public eCONDITON conditon;
    public Table_Code desc;
}
