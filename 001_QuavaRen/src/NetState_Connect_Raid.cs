/*
 * Sets up the raid connection state, wiring a raid proxy and stub into the base. Two handler
 * lists, raid commands and inventory packets, are registered on the same stub. A successful join
 * sends a credential check, or a reconnect request when Owner.IsReconnect is set. Pings add
 * nothing to the base, and heartbeat setup is empty.
 */
using System.Collections.Generic;

public class NetState_Connect_Raid : NetState_Connect_Base
{
    private List<Raid_Base> PacCommands;
    private List<InventoryPacketBase> InvenPacCommands;

    public NetRaidProxy Proxy { get; private set; }
    public NetRaidStub Stub { get; private set; }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        Name = "Raid";
        // The raid state reports the lobby version number as its version.
        Version = QuavaRen.Vars.LobbyVersion;

        Proxy = new NetRaidProxy();
        BaseProxy = Proxy;
        Stub = new NetRaidStub();
        BaseStub = Stub;

        // Both lists are reset so each RegisterCommand call fills a new list through its ref
        // parameter.
        PacCommands = null;
        InvenPacCommands = null;

        InitStub(Stub);
        RegisterCommand(ref PacCommands, Stub);
        // Inventory packet handlers are registered on the same raid stub as the raid commands, so
        // one stub receives both sets.
        RegisterCommand(ref InvenPacCommands, Stub);
    }


    protected override void OnJoinServerComplete(Nettention.Proud.ErrorInfo info, Nettention.Proud.ByteArray replyFromServer)
    {
        base.OnJoinServerComplete(info, replyFromServer);

        var success = info.errorType == Nettention.Proud.ErrorType.Ok;

        if (success)
        {
            if (Owner.IsReconnect == false)
            {
                Proxy.REQ_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
            }
            else
            {
                // The reconnect request carries the stored account index and credential, plus
                // HostID_None.
                Proxy.REQ_Reconnect_User(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential, Nettention.Proud.HostID.HostID_None);
            }
        }
    }

    public override void SendPing(int pastTime)
    {
        base.SendPing(pastTime);
    }

    /// <summary>
    /// Left empty so the base heartbeat setup never runs for raid.
    /// </summary>
    protected override void SetHeartBeat()
    {
    }
}
