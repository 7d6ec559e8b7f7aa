/*
 * TableData record whose list holds Table_GACHA_DATA_RND entries, each pairing a card Table_Code
 * with an integer rate.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_GACHA_DATA_RND
{    
    public Table_Code card_Codename;
    public int card_Rate;
}

public class Table_ITEM_CARD_GACHA_RANDOM : TableData
{    
    public int index;
    public string code_Name;
    public List<Table_GACHA_DATA_RND> card_Gacha_Rnd;
}
