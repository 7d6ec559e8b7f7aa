/*
 * Runs the raid victory screen. OnEnter opens the basic result popup with the raid reward taken
 * from parameter 0. OnEvent handles open requests at this level while the basic popup is current,
 * and otherwise passes them to whichever popup is on top. After any open or close message, it
 * works out again whether the top bar should show. OnExit makes the basic popup closable before
 * the base exit runs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RaidUI_ResultSucceed : DungeonUI_ResultBase
{
    private DungeonUI_ResultSucceed_Basic _mBasicUIState = null;
    protected VictoryManager RaidResultWindow;

    public RaidUI_ResultSucceed()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Dungeon과는 달리 TopBar를 그려줘야하므로...
        UIManager.getinstance.DungeonDirectionMode(false);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // The reference is kept so that SetEnableTopBar can reach the basic popup and
        // OnCloseBasicPopup can release it.
        _mBasicUIState = SetPopup(typeof(DungeonUI_ResultSucceed_Basic), GetParam<QuavaRen.CRewardRaid>(0)) as DungeonUI_ResultSucceed_Basic;
    }

    public override void OnExit()
    {
        OnCloseBasicPopup();

        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx mex = msg as EventMessageEx;
        // While the basic popup is current, popups open at this level; opening a raid room first
        // clears every popup.
        if (Popup != null && Popup.GetType() == typeof(DungeonUI_ResultSucceed_Basic))
        {
            switch (msg.Msg)
            {
                case "OpenRaidPopup":
                    {
                        RemoveAllPopup();
                        SetPopup(typeof(RaidInRoomState),
                            mex.GetInParam<QuavaRen.CRaidRoomInfo>(0),
                            mex.GetInParam<List<QuavaRen.CBattleHeroInfo>>(1)
                            );
                    }
                    break;

                case "OpenInventory":
                    SetPopup(typeof(InventoryState));
                    break;

                case "OpenSkillPanel":
                    SetPopup(typeof(SkillPanelState));
                    break;

                case "OpenChaptermap":
                    SetPopup(typeof(ChapterMapState), mex.InParams);
                    break;

                case "OpenShop":
                    SetPopup(typeof(ShopPanelState), mex.InParams);
                    break;

                case "OpenAlertPopup":
                    {
                        CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), mex.InParams);
                    }
                    break;
            }
        }
        else if (Popup != null)
        {
            switch (msg.Msg)
            {
                case "OpenSkillPanel":
                    Popup.RecursiveSetParentPopup(1, typeof(SkillPanelState));
                    break;
                case "OpenShop":
                    Popup.RecursiveSetParentSinglePopup(1, typeof(ShopPanelState), mex.InParams);
                    break;

                case "OpenAlertPopup":
                    {
                        Popup.CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), mex.InParams);
                    }
                    break;

                case "RemoveThatState":
                    {
                        Popup.RemoveAllPopup();

                        // 서브 팝업 Remove!,
                        base.RemovePopup(true);

                        // Dungeon과는 달리 TopBar를 그려줘야하므로...
                        SetEnableTopBar();
                    }
                    break;
            }
        }

        // TopBar를 그려줘야할지 여부
        if( msg.Msg.ToUpper().Contains("OPEN") || msg.Msg.ToUpper().Contains("CLOSE"))
        {
            SetEnableTopBar();
        }
    }

    private void SetEnableTopBar()
    {
        // 셋팅되기 전이다
        if (_mBasicUIState == null)
            return;

        // The top bar shows if an inventory, skill, shop or chapter map popup is among the sub
        // popups.
        bool isTopBar =
            FindSubPopup(typeof(InventoryState)) != null ||
            FindSubPopup(typeof(SkillPanelState)) != null ||
            FindSubPopup(typeof(ShopPanelState)) != null ||
            FindSubPopup(typeof(ChapterMapState)) != null;

        _mBasicUIState.SetEnableTopBar(isTopBar);
    }

    private void OnCloseBasicPopup()
    {
        if (_mBasicUIState != null)
        {
            // This runs before base.OnExit, so the basic popup is already closable when the base
            // exit runs.
            _mBasicUIState.SetPossibleClose(true);
            _mBasicUIState = null;
        }
    }
}
