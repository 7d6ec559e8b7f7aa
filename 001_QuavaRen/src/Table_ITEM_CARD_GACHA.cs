/*
 * Table_ITEM_CARD_GACHA, a TableData record, holds display data: a name code, an icon name and
 * icon code, and an icon position.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_GACHA_DATA
{
    public Table_Code card_Gacha_Rnd;
    public int card_Rate;
}

public class Table_ITEM_CARD_GACHA : TableData
{
    public int index;
    public string code_Name;
    public Table_Code item_Card_Gacha_Name;
    public string icon_Name;
    public Table_Code icon;
    public Vector2 icon_Position;
    public ePRODUCT_TYPE cms_Mail_Num;
    public Table_Code product_Bonus_Card_Codename;
    /// <summary>
    /// Each Table_GACHA_DATA entry pairs a Table_Code with an integer rate.
    /// </summary>
    public List<Table_GACHA_DATA> card_Gacha;
}
