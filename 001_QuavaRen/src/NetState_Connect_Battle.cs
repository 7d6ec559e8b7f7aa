/*
 * The battle-server connection state. SetParams creates a fresh NetBattleProxy and NetBattleStub,
 * clears the stub's handlers and binds both the Battle_Base and InventoryPacketBase command
 * families to that one stub. After a successful join it sends a credential check on a first
 * connection, or a reconnect request when Owner is reconnecting. Ping, SDK connect and logout go
 * through the proxy only while connected.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;


public class NetState_Connect_Battle : NetState_Connect_Base
{
    List<Battle_Base> PacCommands = null;
    List<InventoryPacketBase> InvenPacCommands = null;

    public NetBattleProxy Proxy { get; private set; }
    public NetBattleStub Stub { get; private set; }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        Name = "Battle";
        Version = Vars.BattleVersion;
        NetBattleProxy proxy = new NetBattleProxy();
        Proxy = proxy;
        BaseProxy = proxy;
        NetBattleStub stub = new NetBattleStub();
        Stub = stub;
        BaseStub = stub;
        // Nulled so RegisterCommand collects and binds again, since it returns early on a non-null
        // list.
        PacCommands = null;
        InvenPacCommands = null;

        InitStub(Stub);
        RegisterCommand(ref PacCommands, Stub);
        RegisterCommand(ref InvenPacCommands, Stub);
    }

    protected override void OnJoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
    {
        // Base runs first and starts the heartbeat on success.
        base.OnJoinServerComplete(info, replyFromServer);
        bool success = info.errorType == ErrorType.ErrorType_Ok;
        if (success) {
            if (Owner.IsReconnect == false)
                Proxy.REQ_CredentialCheck(HostID.HostID_Server, RmiContext.ReliableSend
                    , Singleton<VData>.Instance.UserData.accountIndex
                    , Singleton<VData>.Instance.UserData.credential);
            else
                Proxy.REQ_Reconnect_User(HostID.HostID_Server, RmiContext.ReliableSend
                    , Singleton<VData>.Instance.UserData.accountIndex
                    , Singleton<VData>.Instance.UserData.credential
                    , HostID.HostID_None);
			// Product items are requested after every successful join, first connection or
			// reconnect.
			MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.ReqProductItems();
        }
    }

    public override void SendSDKConnect(long accountIndex, string id, string accessToken, PlatformBindState type)
    {
        base.SendSDKConnect(accountIndex, id, accessToken, type);
        if (IsConnect())
        {
            // Unlike the Entry version, this request also carries the device ID.
            Proxy.REQ_SdkConnect(HostID.HostID_Server, RmiContext.ReliableSend
                     , accountIndex, id, accessToken, type, MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.DeviceID);
        }

    }

    public override void SendPing(int pastTime)
    {
        base.SendPing(pastTime);
        if (IsConnect()) {
            Proxy.REQ_Ping(HostID.HostID_Server, RmiContext.ReliableSend,
                pastTime);
        }
    }

    protected override void SendLogOut()
    {
        base.SendLogOut();
        if (IsConnect())
        {
            Proxy.REQ_Logout(HostID.HostID_Server, RmiContext.ReliableSend);
        }
    }

    public void CheckNewIcon( CRewardList rewardList)
    {
        bool bSendMail = false;

        // REQ_NewIcon is sent at most once, when any reward has m_bSendMail set; an empty list
        // sends nothing.
        for(int i = 0; i < rewardList.m_lstReward.Count;i++)
        {
            if( rewardList.m_lstReward[i].m_bSendMail == true )
            {
                bSendMail = true;
                break;
            }
        }

        if(bSendMail == true)
        {
            Proxy.REQ_NewIcon(HostID.HostID_Server
                , RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
        }
    }
}
