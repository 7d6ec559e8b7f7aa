/*
 * Card gacha row deriving from TableData, with name and icon fields, an ePRODUCT_TYPE value, and
 * two lists of Table_Code references.
 */
using System.Collections.Generic;
public class Table_ITEM_CARD_GACHA_INFO : TableData
{
    public int index;
    public string code_Name;
    public Table_Code item_Card_Gacha_Name;
    public string icon_Name;
	public ePRODUCT_TYPE cms_Mail_Num;
    public List<Table_Code> card_Gacha_Random;
    public List<Table_Code> customer_Card_Rating;
}
