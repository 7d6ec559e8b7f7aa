/// <summary>
/// Plain data row holding one gold value per card level 1 to 5, stored as float, not int.
/// </summary>
public class Table_CARD_LEVEL_UP : TableData
{
	public int index;

	public string code_Name;

	public float card_Level_1_Gold;

	public float card_Level_2_Gold;

	public float card_Level_3_Gold;

	public float card_Level_4_Gold;

	public float card_Level_5_Gold;
}
