/*
 * Shows the craft-quantity popup as a sub-state. SetParams reads the Table_ITEM_CRAFT row from
 * parameter 0. OnEnter instantiates the popup once, initialises it with that row if there is one,
 * and attaches it under the second NGUI panel. OnExit destroys the popup and clears the reference,
 * so a later entry builds a new one.
 */
using UnityEngine;

public class ItemCraftPopupState : UISubState_Base
{
    private ItemCraftPopup ItemCraftPopupObj;
    private Table_ITEM_CRAFT CraftTableInfo;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        this.CraftTableInfo = base.GetParam<Table_ITEM_CRAFT>(0);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        this.CreateObejct();
    }

    protected void CreateObejct()
    {
        if (this.ItemCraftPopupObj == null)
        {
            this.ItemCraftPopupObj = ResManager.LoadAndInstantiate("UI", "Town/ItemCraft/ItemCraftPopup", false, true).GetComponent<ItemCraftPopup>();
            // With no row, the popup is still shown but its Init is skipped.
            if (this.CraftTableInfo != null)
            {
                this.ItemCraftPopupObj.Init(this.CraftTableInfo, null);
            }
            GameUtility.AddChild(this.ItemCraftPopupObj.gameObject, UIManager.s_ins.PanelNGUI2);
        }
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnActive()
    {
        base.OnActive();
    }

    public override void OnInactive()
    {
        base.OnInactive();
    }

    public override void OnExit()
    {
        base.OnExit();
        if (this.ItemCraftPopupObj != null)
        {
            ResManager.Destroy(this.ItemCraftPopupObj.gameObject);
            this.ItemCraftPopupObj = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
}
