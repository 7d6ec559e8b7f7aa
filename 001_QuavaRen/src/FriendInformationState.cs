/*
 * Shows another hero's information panel as a UI sub-state. SetParams reads the hero data from
 * parameter 0 and a list of premium IDs from parameter 1; without parameter 0 the data stays null,
 * and OnEnter removes the state at once. Otherwise the panel is loaded under the NGUI1 panel and
 * filled. OnEvent sends slot clicks to description popups and frame toggles to the manager's
 * frames, and OnExit destroys the panel and removes the unit registered as FriendInformationAvata.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FriendInformationState : UISubState_Base
{
    private GameObject StateObj;
    private FriendInformationManager FriendMng;
    private QuavaRen.CBattleHeroInfo FriendData;
    private List<int> PremiumIDs;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        if (GameUtility.OutOfRange(0, StateParams))
        {
            Debug.LogError("List<QuavaRen.CUserFriend> Is OutOfRange // Index : 0");
            return;
        }
        FriendData = GetParam<QuavaRen.CBattleHeroInfo>(0);
        PremiumIDs = GetParam<List<int>>(1);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        if (FriendData == null)
        {
            this.SelfRemove(false);
            return;
        }
        
        CreateObejct();
    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove("FriendInformationAvata");
    }

    public override void OnActive()
    {
        base.OnActive();

        if (StateObj != null)
            StateObj.SetActive(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if (StateObj != null)
            StateObj.SetActive(false);
    }

    protected void CreateObejct()
    {
        // Loads the panel only once; each call reparents the object and fetches its manager again.
        if (StateObj == null)
            StateObj = ResManager.LoadAndInstantiate("UI", "Common/Friend/FriendInfomationPanel", false, true);

        if (StateObj != null)
        {
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
            FriendMng = StateObj.GetComponent<FriendInformationManager>();
        }

        FriendMng.OnEnter(FriendData, PremiumIDs);
        // Sets the town title from text-table index 12013.
        UIStateManager.SendEventMessage("SetTownModeTitleText", new object[]{ TableHelper.GetText(12013) });
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        var msgEx = msg as EventMessageEx;
        // Messages that are not EventMessageEx are ignored.
        if (msgEx == null) return;
        
        switch (msg.Msg)
        {
            case "OpenItemDescPopup":
                // The item popup also receives the hero data, along with the clicked slot.
                this.AddPopup(typeof(ItemDescriptionPopupState), ItemDescPopupAppear.FriendInfo, msgEx.InParams[0] as ItemSlot, FriendData);
                break;
            case "OpenCardDescPopup":
                this.AddPopup(typeof(CardDescriptionPopupState), CardDescPopupAppear.FriendInfo, msgEx.InParams[0] as CardSlot);
                break;
            case "OnClickOpenStatFrame":
                FriendMng.EquipFrame.ToggleDetailStatFrame();
                break;
            case "OnClickRefreshCostume":
                FriendMng.EquipFrame.SetViewCostume();
                break;
            case "OnClickCardInfoArrow":
                // Arrow clicks from the card frame rows arrive here and are passed back to the
                // card frame.
                FriendMng.CardFrame.OnClickCardDetailStat(msgEx.GetInParam<FriendInformationCardFrameItem>(0));
                break;
        }
    }
}
