/*
 * Popup for choosing how many of one recipe to craft. Init stores the recipe, looks up the result
 * item and computes MaxCount from the stack size, the owned currency and the owned materials. It
 * then starts the count at 1 and draws the labels and the price icon. The plus and minus buttons
 * change CreateCount, and SetLabel keeps it within the limit. The OK and cancel buttons only send
 * UI events, and OK carries the chosen count.
 */
using System;
using System.Linq;
using UnityEngine;

public class ItemCraftPopup : MonoBehaviour 
{
    public UITexture Tex_ItemIcon;
    public UIInput Input_CraftCount;
    public UILabel Lb_ItemLabel;
    public UILabel Lb_Desc;
    public UILabel Lb_CraftGold;
    public UISprite SprCraftPrice;

    private Table_ITEM_CRAFT CraftInfo;
    private Table_ITEM_INFO ItemInfo;

    private Method.FunctionVoid Callback;

    private int CreateCount;
    /// <summary>
    /// The default is replaced in InitMaxCount on every Init.
    /// </summary>
    private int MaxCount = 99;

    public void Init(Table_ITEM_CRAFT craftTableInfo, Method.FunctionVoid callback)
    {
        CraftInfo = craftTableInfo;
        Callback = callback;


        // The result item must be loaded before InitMaxCount and SetLabel, because both read
        // ItemInfo.
        ItemInfo = TableManager.Get<Table_ITEM_INFO>(CraftInfo.result_Item_Info_Codename.index);
        Tex_ItemIcon.mainTexture = IconTextureManager.Instance.GetTexture(IconTexCategory.Item, ItemInfo.icon_Name_S);

        InitMaxCount();

        // The count is set after MaxCount is computed, so SetLabel's clamp uses the final limit.
        CreateCount = 1;

        SetLabel();

        InitPriceIcon(craftTableInfo);
    }

    private void InitPriceIcon(Table_ITEM_CRAFT data)
    {
        if (data == null) return;

        // Point types not listed here leave the sprite as it was.
        switch (data.need_Point_Type)
        {
            case ePOINT_TYPE.GOLD:
                SprCraftPrice.spriteName = "icon_gold_001";
                SprCraftPrice.SetDimensions(20, 21);
                break;
            case ePOINT_TYPE.CASH:
                SprCraftPrice.spriteName = "icon_jam_002";
                SprCraftPrice.SetDimensions(24, 26);
                break;
            case ePOINT_TYPE.ACTION_POINT:
                SprCraftPrice.spriteName = "icon_key_001";
                SprCraftPrice.SetDimensions(20, 23);
                break;
            case ePOINT_TYPE.PVP_KEY:
                SprCraftPrice.spriteName = "pvpkey";
                SprCraftPrice.SetDimensions(26, 24);
                break;
            case ePOINT_TYPE.PVP_RP:
                SprCraftPrice.spriteName = "icon_pvppoint_001";
                SprCraftPrice.SetDimensions(26, 20);
                break;
        }
    }

    private void InitMaxCount()
    {
        // The stack size of the result item is the starting cap.
        MaxCount = ItemInfo.stack_Count;

        // Currency cap uses integer division of owned points by cost per craft; for example, 1050
        // gold at 100 each gives 10. A cost of zero adds no currency cap.
        int maxCount = CraftInfo.need_Point_Count == 0 ? MaxCount : GetMyPoint(CraftInfo) / CraftInfo.need_Point_Count;

        int materialMax = MaxCount;

        foreach(var item in CraftInfo.need_Item_List)
        {
            // Empty material slots and non-positive indices are ignored.
            if (item == null || item.need_Item_Codename == null || item.need_Item_Codename.index <= 0)
                continue;

            Table_ITEM_INFO materialItemInfo = TableManager.Get<Table_ITEM_INFO>(item.need_Item_Codename.index);

            int itemCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(materialItemInfo.index);

            // Each material allows floor(owned / needed) crafts; for example, owning 7 when 3 are
            // needed allows 2. The smallest value across materials wins.
            materialMax = Mathf.Min(materialMax, itemCount / item.need_Item_Count);
        }

        // The final limit is the smallest of the three and is 0 when even one craft cannot be
        // afforded.
        MaxCount = Mathf.Min(MaxCount, maxCount, materialMax);
    }

    /// <summary>
    /// Returns the current balance for the recipe's point type; any other type gives 0, which caps
    /// a non-zero-cost recipe at 0.
    /// </summary>
    private int GetMyPoint(Table_ITEM_CRAFT data)
    {
        if (data.need_Point_Type == ePOINT_TYPE.GOLD)
        {
            return (int)Singleton<VData>.Instance.UserData.gold;
        }
        else if (data.need_Point_Type == ePOINT_TYPE.CASH)
        {
            return Singleton<VData>.Instance.UserData.gem;
        }
        else if (data.need_Point_Type == ePOINT_TYPE.ACTION_POINT)
        {
            return Singleton<VData>.Instance.Player.actionPoint;
        }
        else if (data.need_Point_Type == ePOINT_TYPE.PVP_KEY)
        {
            return Singleton<VData>.Instance.PvP.PvPEnterPoint;
        }
        else if (data.need_Point_Type == ePOINT_TYPE.PVP_RP)
        {
            return (int)Singleton<VData>.Instance.Player.PvPRankPoint;
        }

        return 0;
    }

    public void OnClickPlus1()
    {
        // Each step is kept at 1 or more here, and SetLabel then caps it; for example, with
        // MaxCount 12, a count of 5 plus 10 becomes 15 and then 12.
        CreateCount = Math.Max(1, CreateCount + 1);
        SetLabel();
    }

    public void OnClickPlus10()
    {
        CreateCount = Math.Max(1, CreateCount + 10);
        SetLabel();
    }

    public void OnClickMinus1()
    {
        CreateCount = Math.Max(1, CreateCount - 1);
        SetLabel();
    }

    public void OnClickMinus10()
    {
        CreateCount = Math.Max(1, CreateCount - 10);
        SetLabel();
    }


    private void SetLabel()
    {
        // The upper cap is applied last, so when MaxCount is 0 the shown count drops to 0.
        CreateCount = Math.Min(CreateCount, MaxCount);

        Input_CraftCount.value = CreateCount.ToString();

        Lb_ItemLabel.text = TableHelper.GetItemText(ItemInfo.name_String.index);
        Lb_Desc.text = string.Format(TableHelper.GetText(32012), TableHelper.GetItemText(ItemInfo.name_String.index), CreateCount);
        // Total price is the cost per craft times the count, formatted with group separators.
        Lb_CraftGold.text = (CraftInfo.need_Point_Count * CreateCount).ToString("n0");
    }

    public void OnCliCkCraftCancle()
    {
        // Cancel and close send the same event.
        UIStateManager.SendEventMessage("CloseItemCraftPopup");
    }

    public void OnClickCraftOK()
    {
        UIStateManager.SendEventMessage("OnClickCraftOK", CreateCount);
    }

    public void OnClickClose()
    {
        UIStateManager.SendEventMessage("CloseItemCraftPopup");
    }
}
