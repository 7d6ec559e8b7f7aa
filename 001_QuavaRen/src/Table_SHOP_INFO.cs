/*
 * Holds one shop product row as public fields. Display flags, show and hide times, pricing,
 * per-store product codes, bonuses and discount settings sit side by side. Time fields are
 * strings, so any parsing falls to the code that reads them.
 */
using UnityEngine;

public class Table_SHOP_INFO : TableData
{
	public int index;
	public string code_Name;
	public eDISPLAY_TAP display_Tap;
	public bool display_Show_Bool;
	public bool new_Mark_Bool;
	public bool display_Time_Bool;
	public string display_Show_Time;
	public string display_Hide_Time;
	public int display_Number;
	public string product_Name_String;
	public string product_Desc_String;
	public string icon_Url;
	public ePRICE_TYPE price_Type;
	public float price_Value;
	/// <summary>
	/// Android and iOS each get a Table_Code money sign and a string product code. A product needs
	/// both pairs filled to appear on each store.
	/// </summary>
	public Table_Code android_Money_Sign;
	public string android_Product_Code;
	public Table_Code ios_Money_Sign;
	public string ios_Product_Code;
	public ePRODUCT_TYPE product_Type;
	public int product_Value;
	public bool buy_Count_Bonus_Bool;
	/// <summary>
	/// The five buy count bonuses are separate ints rather than a list, so their order is fixed by
	/// name.
	/// </summary>
	public int buy_Count_Bonus_1;
	public int buy_Count_Bonus_2;
	public int buy_Count_Bonus_3;
	public int buy_Count_Bonus_4;
	public int buy_Count_Bonus_5;
	public int free_Card_Ratation_Time;
	public Table_Code product_Codename;
	public Table_Code product_Bonus_Card_Codename;
	public int product_Count;
	/// <summary>
	/// dc_Bool, dc_Start_Time, dc_End_Time and dc_Percent form one group. dc_Percent is an int, and
	/// its range is not checked here.
	/// </summary>
	public bool dc_Bool;
	public string dc_Start_Time;
	public string dc_End_Time;
	public int dc_Percent;
	public bool bonus_Bool;
	public bool hot_Mark_Bool;
	public bool event_Mark_Bool;
}
