/*
 * Tutorial step that highlights the extraction button of the item description popup. When that
 * button is clicked, it closes the popup and builds an extraction result locally. The result is a
 * one-item reward list. It is written into the inventory through AvatarInvenMng and then posted as
 * RES_ItemExtraction with ItemExtractionResult.OK, so listeners handle it like any extraction
 * result. Two popup events only re-send the close lock, and TutorialRewardSkip jumps to
 * CraftTutorialStatePage09.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public class CraftTutorialStatePage07 : CraftTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        // Passing true makes GetComponentInChildren also search inactive children, so the popup is
        // found even while its object is disabled.
        ItemDescriptionPopup popup = UIManager.getinstance.PanelNGUI2.transform.GetComponentInChildren<ItemDescriptionPopup>(true);
        if (IsNullOrStop(popup)) return;
        Transform trfExtraction = popup.GoBtnExtraction.transform;
        if (IsNullOrStop(trfExtraction)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        // Focus, protector, effect and touch all target the extraction button. The click callback
        // calls TutorialFocus.Next, and the step reacts to the NextTutorialFocus event in OnEvent.
        // RemoveButtonFunction is applied last, after the callback is registered.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(trfExtraction)
            .SetProtectorRectangle(trfExtraction)
            .AddFocusEffectRectangle(trfExtraction)
            .SetFocusTouch(trfExtraction)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, trfExtraction)
            .RemoveButtonFunction(trfExtraction);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            // The popup is closed and the focus overlay removed before NextTutorialItemExtraction
            // posts its result events.
            UIStateManager.SendEventMessage("ClosePopup");
            TutorialManager.Instance.RemoveTutorialFocus();
            NextTutorialItemExtraction();
        }
        else if (msg.Msg == "TutorialSetLockClosePopupSetting")
        {
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        }
        else if (msg.Msg == "TutorialExtractionEffectEnd")
        {
            // This branch and the branch above both send SetLockClosePopupSetting with true, and
            // neither changes state.
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        }
        else if (msg.Msg == "TutorialRewardSkip")
        {
            // Within this class, this is the only branch that sets the next state.
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage09));
        }
    }

    private void NextTutorialItemExtraction()
    {
        // The inventory list is cleared before the reward list is applied.
        Singleton<VData>.Instance.AvatarInvenMng.ClearInvenList();

        // Action point, gold and gem are copied from VData unchanged, so the result reports no
        // balance change. It carries one changed item and one matching item reward: template 50010
        // with count 20 at index 0.
        var rewardList = new CRewardList();
        rewardList.m_currActionPoint = Singleton<VData>.Instance.Player.actionPoint;
        rewardList.m_currGold = Singleton<VData>.Instance.Player.gold;
        rewardList.m_currCash = Singleton<VData>.Instance.UserData.gem;
        rewardList.m_lstChangedItem = new List<CItemInfo>();
        rewardList.m_lstChangedItem.Add(new CItemInfo());
        rewardList.m_lstChangedItem[0].m_templateID = 50010;
        rewardList.m_lstChangedItem[0].m_count = 20; 
        rewardList.m_lstChangedItem[0].m_index = 0;
        rewardList.m_lstReward = new List<CRewardData>();
        rewardList.m_lstReward.Add(new CRewardData());
        rewardList.m_lstReward[0].m_reward_Codename_Index = 50010;
        rewardList.m_lstReward[0].m_reward_Count = 20;
        rewardList.m_lstReward[0].m_reward_Type = eREWARD_TYPE.ITEM;
        Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);

        // This is posted after the inventory update, and RemoveAllSubPopupAtInventory follows it.
        UIStateManager.SendEventMessage("RES_ItemExtraction", ItemExtractionResult.OK, rewardList);
        UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
    }
}
