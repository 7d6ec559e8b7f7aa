/// <summary>
/// Not derived from TableData: reward type, reward code and count, as listed by Table_CARD_ALBUM.
/// </summary>
public class Table_REWARD_DATA
{
	public eREWARD_TYPE reward_Type;

	public Table_Code reward_Codename;

	public int reward_Count;
}
