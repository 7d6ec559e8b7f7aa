/// <summary>
/// Holds one public Table_Code field and has no base class, unlike the TableData rows.
/// </summary>
public class Table_ABILITY_RATE
{
    public Table_Code item_Ability;
}
