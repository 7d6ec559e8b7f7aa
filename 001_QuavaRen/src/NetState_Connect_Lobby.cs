/*
 * Sets up the lobby connection state: SetParams builds the lobby proxy and stub, publishes them to
 * the base as BaseProxy and BaseStub, and registers the lobby command handlers on the stub. When
 * joining the server succeeds, it sends either a credential check or a reconnect request,
 * depending on Owner.IsReconnect. It also sends ping and logout requests, each only while
 * connected.
 */
using System.Collections.Generic;

public class NetState_Connect_Lobby : NetState_Connect_Base
{
    private List<Lobby_Base> PacCommands;

    public NetLobbyProxy Proxy { get; private set; }
    public NetLobbyStub Stub { get; private set; }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        Name = "Lobby";
        Version = QuavaRen.Vars.LobbyVersion;

        Proxy = new NetLobbyProxy();
        // The base class works through BaseProxy and BaseStub, so both must point at the instances
        // just created.
        BaseProxy = Proxy;
        Stub = new NetLobbyStub();
        BaseStub = Stub;

        // Reset before RegisterCommand fills it through the ref parameter, so a repeated SetParams
        // starts from an empty list.
        PacCommands = null;

        // InitStub runs before RegisterCommand so the stub is set up before handlers are attached
        // to it.
        InitStub(Stub);
        RegisterCommand(ref PacCommands, Stub);
    }


    protected override void OnJoinServerComplete(Nettention.Proud.ErrorInfo info, Nettention.Proud.ByteArray replyFromServer)
    {
        base.OnJoinServerComplete(info, replyFromServer);

        var success = info.errorType == Nettention.Proud.ErrorType.Ok;

        // A failed join sends nothing here; failure handling is left to the base call above.
        if(success)
        {
            if(Owner.IsReconnect == false)
            {
                Proxy.REQ_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
            }
            else
            {
                // Reconnect passes the same account index and credential as a first login, plus
                // HostID_None.
                Proxy.REQ_Reconnect_User(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential, Nettention.Proud.HostID.HostID_None);
            }
        }
    }

    public override void SendPing(int pastTime)
    {
        base.SendPing(pastTime);

        if(IsConnect())
        {
            // The REQ_Ping sent here raises no response wait, because NetState_WaitRes ignores
            // REQ_Ping.
            Proxy.REQ_Ping(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, pastTime);
        }
    }

    protected override void SendLogOut()
    {
        base.SendLogOut();

        if(IsConnect())
        {
            Proxy.REQ_Logout(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
        }
    }
}
