/*
 * Runs the mail screen as a UI sub-state. It instantiates the mail panel on enter, feeds it the
 * mail list, routes button and server events to the panel's MailManager, and destroys the panel on
 * exit. The list arrives through SetParams or SetOpen; OnEnter builds the panel once and reuses it
 * while entered, and SetOpen's InitMail relies on that panel already existing. Server requests for
 * a fresh list, a bulk claim and the icon refresh carry the player's account and player indexes.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;
using Nettention.Proud;

public class MailState : UISubState_Base
{
    string TitleStr = string.Empty;

    GameObject StateObj;
    MailManager MailMng;
    List<RecvMailInfo> MailList;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Only records the list; the panel is filled later in OnEnter.
        if (HasParam(0))
        {
            MailList = stateParams[0] as List<RecvMailInfo>;
        }
    }

    public override void SetOpen(params object[] stateParams)
    {
        base.SetOpen(stateParams);

        // Without a first parameter, the current list and panel are left as they are.
        if (GameUtility.OutOfRange(0, stateParams))
        {
            return;
        }

        InitMail(stateParams[0] as List<RecvMailInfo>);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // With no list the panel is not created, so MailMng stays unset for this entry.
        if (MailList == null)
        {
            Debug.Log("Mail List is null!!!!", GameLogType.UIState);
            return;
        }

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Mail/MailPanel", false, true);
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
            MailMng = StateObj.GetComponent<MailManager>();
        }

        // Runs on every entry, reusing the panel when it already exists.
        MailMng.Init(MailList);
        TitleStr = TableHelper.GetText(50279);
        UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);

        TownMainMenuHelper.OnSwitch<TownMenuActionPoint>();
        TownMainMenuHelper.OnSwitch<TownMenuGold>();
        TownMainMenuHelper.OnSwitch<TownMenuRuby>();
    }

    public override void OnExit()
    {
        base.OnExit();

        // Destroying the panel and clearing the reference makes the next OnEnter build a fresh
        // one.
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        // 메일 아이콘 갱신
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewIcon(HostID.HostID_Server, RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex,
                Singleton<VData>.Instance.Player.index);

    }

    public override void OnActive()
    {
        base.OnActive();

        if (StateObj != null)
            StateObj.SetActive(true);

        // TitleStr stays empty until OnEnter has run, so no title is sent before then.
        if (string.IsNullOrEmpty(TitleStr) == false)
        {
            UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if (StateObj != null)
            StateObj.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        // Null when the message is a plain EventMessage; only the cases that read InParams use it.
        EventMessageEx msgEx = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "OnClickMailTabGoods":
                MailMng.OnClickTab(MailTabType.Goods);
                break;
            case "OnClickMailTabItems":
                MailMng.OnClickTab(MailTabType.Items);
                break;
            case "OnClickReceiveAllMail":
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetMailItemAll(HostID.HostID_Server, RmiContext.ReliableSend,
                    Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
            case "OnClickRefreshMailList":
                ReqGetMailList();
                break;
            case "RemoveReceivedMail":
                // For item type 6, the server list is re-requested in addition to the local
                // removal below.
                if (UIManager.getinstance.mailInfo.m_itemType == (byte)6)
                {
                    ReqGetMailList();
                }

                MailMng.RemoveMail(msgEx.InParams[0] as CMailInfo);
                break;
			case "OnGetAllMailComplete":
			{
                // InParams hold gold, cash and action points in that order, unboxed as int, so any
                // other boxed type throws InvalidCastException.
                MailMng.OpenGetAllGoodsPopup((int)msgEx.InParams[0], (int)msgEx.InParams[1], (int)msgEx.InParams[2]);
                ReqGetMailList();
            }
            break;
            case "OpenItemOpenEffect":
                AddPopup(typeof(MailItemGachaEffectState), msgEx.InParams);
                break;
            case "OpenCardOpenEffect":
                AddPopup(typeof(CardOpenEffectState), msgEx.InParams);
                break;
            case "OpenRewardMailEffect":
                AddPopup(typeof(RewardMailState), msgEx.InParams);
                break;
        }
    }

    void ReqGetMailList()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetMailList(HostID.HostID_Server, RmiContext.ReliableSend,
            Singleton<VData>.Instance.Player.accountIndex,
            Singleton<VData>.Instance.Player.index);
    }

	public void InitMail(List<RecvMailInfo> mailList)
    {
        MailList = mailList;
        MailMng.Init(MailList);
    }
}
