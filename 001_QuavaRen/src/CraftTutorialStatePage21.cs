/*
 * Craft step that focuses the craft button of the first WarpContent entry. If the player cannot
 * afford the craft, the button is first forced usable. On click, NextTutorialItemCraft clears the
 * inventory, applies a one-item reward list and posts RES_ItemCraft. When TutorialCraftEffectEnd
 * arrives, the kept entry's button is reset with SetCraftBtn and the state moves to
 * CraftTutorialStatePage23. The entry found in Play is stored so that this later event can reach
 * it.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;

public class CraftTutorialStatePage21 : CraftTutorialBaseState
{
    /// <summary>
    /// Assigned in Play and read in OnEvent. It stays null if Play returned before the GetComponent
    /// lookup.
    /// </summary>
    private ItemCraftInfo craftInfo;
    public override void Play()
    {
        base.Play();

        var manager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<ItemCraftManager>(true);
        if (IsNullOrStop(manager)) return;
        if (IsNullOrEmptyOrStop(manager.WarpContent.ChildrenList)) return;
        craftInfo = manager.WarpContent.ChildrenList[0].GetComponent<ItemCraftInfo>();
        if (IsNullOrStop(craftInfo)) return;
        if (IsNullOrStop(craftInfo.TableItemCraft)) return;

        // Compares the needed amount with the player's balance for the row's point type. For
        // example, a need of 500 gold with 300 held gives 500 > 300. The off sprite is then hidden
        // and the button's collider enabled, so the button can still be pressed.
        if (craftInfo.TableItemCraft.need_Point_Count > GetMyPoint(craftInfo.TableItemCraft))
        {
            craftInfo.Spr_BtnOff.gameObject.SetActive(false);// 꺼진놈 꺼지게
            BoxCollider boxCollider = craftInfo.Spr_Btn.GetComponent<BoxCollider>();
            if (IsNullOrStop(boxCollider)) return;
            boxCollider.enabled = true;
        }

        TutorialManager.Instance.CreateTutorialFocus();
        // Every focus part and the click callback use Spr_Btn's transform, and
        // RemoveButtonFunction is applied after the callback is registered.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(craftInfo.Spr_Btn.cachedTransform)
            .SetProtectorRectangle(craftInfo.Spr_Btn.cachedTransform)
            .AddFocusEffectRectangle(craftInfo.Spr_Btn.cachedTransform)
            .SetFocusTouch(craftInfo.Spr_Btn.cachedTransform)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, craftInfo.Spr_Btn.cachedTransform)
            .RemoveButtonFunction(craftInfo.Spr_Btn.cachedTransform);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            // The focus overlay is removed before the craft result events are posted.
            NextTutorialItemCraft();
        }
        else if (msg.Msg == "TutorialSetLockClosePopupSetting")
        {
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        }
        else if (msg.Msg == "TutorialCraftEffectEnd")
        {
            // The null check covers a Play that stopped before craftInfo was set. SetCraftBtn runs
            // before the state changes, and the close lock is sent after it.
            if(craftInfo != null)
                craftInfo.SetCraftBtn();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage23));
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        }   
    }

    private void NextTutorialItemCraft()
    {
        // Clears the inventory, then applies a reward list whose balances are copied unchanged
        // from VData. The list holds a single item: template 200010, count 1, index 0.
        Singleton<VData>.Instance.AvatarInvenMng.ClearInvenList();

        var rewardList = new CRewardList();
        rewardList.m_currActionPoint = Singleton<VData>.Instance.Player.actionPoint;
        rewardList.m_currGold = Singleton<VData>.Instance.Player.gold;
        rewardList.m_currCash = Singleton<VData>.Instance.UserData.gem;
        rewardList.m_lstChangedItem = new List<CItemInfo>();
        rewardList.m_lstChangedItem.Add(new CItemInfo());
        rewardList.m_lstChangedItem[0].m_templateID = 200010;
        rewardList.m_lstChangedItem[0].m_count = 1;
        rewardList.m_lstChangedItem[0].m_index = 0;
        rewardList.m_lstReward = new List<CRewardData>();
        rewardList.m_lstReward.Add(new CRewardData());
        rewardList.m_lstReward[0].m_reward_Codename_Index = 200010;
        rewardList.m_lstReward[0].m_reward_Count = 1;
        rewardList.m_lstReward[0].m_reward_Type = eREWARD_TYPE.ITEM;
        Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);

        // Unlike RES_ItemExtraction, this event carries only the reward list and no result code.
        UIStateManager.SendEventMessage("RES_ItemCraft", rewardList);
        UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");  
    }

    /// <summary>
    /// Maps need_Point_Type to the matching balance: gold from UserData (cast to int), gem, action
    /// point, PvP enter point, or PvP rank point (cast to int).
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
        // Any other point type yields 0, so in Play any positive need_Point_Count counts as
        // unaffordable.
        return 0;
    }
}
