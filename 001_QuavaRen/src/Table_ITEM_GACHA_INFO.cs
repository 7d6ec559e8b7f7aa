/// <summary>
/// Item gacha row deriving from TableData, pairing an eGACHA_TYPE value with a gacha_Type_Codename
/// Table_Code reference.
/// </summary>
public class Table_ITEM_GACHA_INFO : TableData
{
    public int index;
    public string code_Name;
    public Table_Code item_Gacha_Name;
    public string icon_Name;
	public ePRODUCT_TYPE cms_Mail_Num;
    public eGACHA_TYPE gacha_Type;
    public Table_Code gacha_Type_Codename;
}
