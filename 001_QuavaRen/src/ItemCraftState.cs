/*
 * Runs the item-crafting screen as a UI sub-state. OnEnter builds the craft panel once and fills
 * its catalogue. Button events then select a category and pick a recipe, which is confirmed by an
 * alert (ITEM recipes) or the quantity popup (other types) before REQ_ItemCraft goes to the
 * server. The RES_ItemCraft event plays the result on the panel and refreshes it. IsRequsting
 * blocks a second request while one is pending, and SetPossibleClose keeps the state open until
 * the effect reports its end.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class ItemCraftState : UISubState_Base
{
    private ItemCraftManager ItemCraftMngObject;
    private Table_ITEM_CRAFT CraftTableInfo;
    /// <summary>
    /// Quantity sent with the request. It is reset to 1 on each recipe click and replaced by the
    /// popup's value on "OnClickCraftOK".
    /// </summary>
    private int CraftCount;
    /// <summary>
    /// Set when a request is sent and cleared only by RES_ItemCraft; while it is set, further
    /// "OnClickCraftBtn" events are ignored.
    /// </summary>
    private bool IsRequsting;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        this.CreateObejct();
        this.SetTitle();
        // Switches the town top menu to the rank-point and gold displays; OnExit switches it back
        // to action point and gold.
        TownMainMenuHelper.OnSwitch<TownMenuRankPoint1>();
        TownMainMenuHelper.OnSwitch<TownMenuGold>();
    }

    protected void CreateObejct()
    {
        if (this.ItemCraftMngObject == null)
        {
            GameObject go = ResManager.LoadAndInstantiate("UI", "Town/ItemCraft/ItemCraftPanel", false, true);
            if (go != null)
            {
                GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI1.transform);
                this.ItemCraftMngObject = go.GetComponent<ItemCraftManager>();
                // The catalogue is filled only on first creation; OnActive just refreshes the
                // existing panel.
                this.ItemCraftMngObject.InitCatalogue();
            }
        }
    }

    private void SetTitle()
    {
        UIStateManager.SendEventMessage("SetTownModeTitleText", new object[] { TableHelper.GetText(0x7d00) });
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnActive()
    {
        base.OnActive();
        this.SetTitle();
        if ((this.ItemCraftMngObject != null) && (this.ItemCraftMngObject.gameObject != null))
        {
            this.ItemCraftMngObject.gameObject.SetActive(true);
            this.ItemCraftMngObject.RefreshCraftInfoBtn();
        }
        TownMainMenuHelper.OnSwitch<TownMenuRankPoint1>();
        TownMainMenuHelper.OnSwitch<TownMenuGold>();
    }

    public override void OnInactive()
    {
        base.OnInactive();
        if ((this.ItemCraftMngObject != null) && (this.ItemCraftMngObject.gameObject != null))
        {
            this.ItemCraftMngObject.gameObject.SetActive(false);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
        if (this.ItemCraftMngObject != null)
        {
            ResManager.Destroy(this.ItemCraftMngObject.gameObject);
            this.ItemCraftMngObject = null;
        }
        TownMainMenuHelper.OnSwitch<TownMenuActionPoint>();
        TownMainMenuHelper.OnSwitch<TownMenuGold>();
    }

    private void OnClickReqItemCraft()
    {
        this.IsRequsting = true;
        // Sends CraftTableInfo and CraftCount as last set by the event handler, so this must
        // follow an "OnClickCraftBtn" event that stored a row.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ItemCraft(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.CraftTableInfo.index, this.CraftCount);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        EventMessageEx ex = msg as EventMessageEx;
        string key = msg.Msg;
        if (key == null)
        {
            return;
        }
        switch (key)
        {
            case "OnClickCraftBtn":
            {
                if (this.IsRequsting)
                {
                    break;
                }
                // When the inventory is full, an OK-only alert is shown instead and nothing is
                // stored.
                if (!Singleton<VData>.Instance.AvatarInvenMng.IsItemFull())
                {
                    this.CraftTableInfo = ex.GetInParam<Table_ITEM_CRAFT>(0);
                    if (this.CraftTableInfo == null)
                    {
                        Debug.LogError("Select CraftItem Table_ITEM_CRAFT null");
                    }
                    else
                    {
                        this.CraftCount = 1;
                        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(this.CraftTableInfo.result_Item_Info_Codename.index);
                        if (this.CraftTableInfo.craft_Type == eCRAFT_TYPE.ITEM)
                        {
                            // The YES button of this alert calls OnClickReqItemCraft directly with
                            // CraftCount at 1.
                            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(0x7d0d), TableHelper.GetItemText(itemInfo.name_String.index)), AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(this.OnClickReqItemCraft), string.Empty, string.Empty, string.Empty, true, null, true);
                        }
                        else
                        {
                            // Other craft types open ItemCraftPopupState with the row; the request
                            // is then sent from the "OnClickCraftOK" case.
                            this.AddPopup(typeof(ItemCraftPopupState), new object[] { this.CraftTableInfo });
                        }
                    }
                    break;
                }
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(0x7d0b), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
                break;
            }
            case "OnClickCraftOK":
                // Without a parameter, the count stays at the 1 set when the recipe was clicked.
                if (ex.IsInParam(0))
                {
                    this.CraftCount = ex.GetInParam<int>(0);
                }
                base.RemovePopup(typeof(ItemCraftPopupState), false);
                this.OnClickReqItemCraft();
                break;

            case "CloseItemCraftPopup":
                base.RemovePopup(typeof(ItemCraftPopupState), false);
                break;

            case "OnClickCraftInfoBtn":
            {
                Table_ITEM_CRAFT_INFO inParam = ex.GetInParam<Table_ITEM_CRAFT_INFO>(0);
                this.ItemCraftMngObject.InitCraftInfoList(inParam);
                break;
            }
            case "RES_ItemCraft":
                // Closing stays blocked until "ItemCraftEffectEnd" arrives, so the result effect
                // started below can finish.
                this.SetPossibleClose(false);
                base.RemovePopup(typeof(ItemCraftPopupState), false);
                this.ItemCraftMngObject.StartCoroutine(this.ItemCraftMngObject.StartRESItemCraft(ex.GetInParam<CRewardList>(0)));
                if (this.ItemCraftMngObject != null)
                {
                    this.ItemCraftMngObject.RefreshCraftInfoBtn();
                }
                this.IsRequsting = false;
                break;

            case "OpenItemDescPopup":
                base.CloseAddPopup(typeof(ItemDescriptionPopupState), typeof(ItemDescriptionPopupState), new object[] { ItemDescPopupAppear.ItemCraft, ex.InParams[0] as ItemSlot });
                break;

            case "ItemCraftEffectEnd":
                this.SetPossibleClose(true);
                break;

            case "OpenRewardMailEffect":
                // Appends 0xb1 to the incoming parameters before passing them all to
                // RewardMailState.
                ex.AddInParam(new object[] { 0xb1 });
                this.AddPopup(typeof(RewardMailState), ex.InParams);
                break;
        }
    }
}
