/// <summary>
/// Card combine cost for one rarity and card type; TableHelper.GetCardChangeData finds the row.
/// </summary>
public class Table_CARD_CHANGE : TableData
{
	public int index;
	public string code_Name;
	public eRARITY card_Rarity;
	public eCARD_TYPE card_Type;
	public eCHANGE_COST_TYPE change_Cost_Type;
	public int change_Cost_Count;
	public bool change_Show_Bool;
}
