/*
 * Row deriving from TableData whose payload is customer_Card_Rating_Rate, a list of ints.
 */
using System.Collections.Generic;
public class Table_ITEM_CARD_GACHA_CUSTOMER_RATE : TableData
{
    public int index;
    public string code_Name;
    public List<int> customer_Card_Rating_Rate;
}
