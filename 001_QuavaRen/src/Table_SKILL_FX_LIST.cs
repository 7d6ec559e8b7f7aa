/// <summary>
/// Same fields as Table_FX_LIST, plus an integer skill-level field.
/// </summary>
public class Table_SKILL_FX_LIST
{
	public int check_Skill_Level;

	public Table_Code fx;

	public bool clear_Type;
}
