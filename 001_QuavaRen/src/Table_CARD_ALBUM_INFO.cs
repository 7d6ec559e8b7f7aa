/// <summary>
/// Plain data row holding a tab name code, an elemental icon string and one Table_Code per grade:
/// B, A, Aa, S, Ss and R.
/// </summary>
public class Table_CARD_ALBUM_INFO : TableData
{
    public int index;

    public string code_Name;

    public Table_Code card_Tap_Name;

    public string card_Elemental_Icon;

    public Table_Code card_Grade_B;

    public Table_Code card_Grade_A;

    public Table_Code card_Grade_Aa;

    public Table_Code card_Grade_S;

    public Table_Code card_Grade_Ss;

    public Table_Code card_Grade_R;
}
