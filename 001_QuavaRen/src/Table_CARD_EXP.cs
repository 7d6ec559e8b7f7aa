/// <summary>
/// Plain data row holding one integer experience value for each card level 1 to 5.
/// </summary>
public class Table_CARD_EXP : TableData
{
	public int index;

	public string code_Name;

	public int card_Level_1_Exp;

	public int card_Level_2_Exp;

	public int card_Level_3_Exp;

	public int card_Level_4_Exp;

	public int card_Level_5_Exp;
}
