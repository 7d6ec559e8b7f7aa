/*
 * Sets up the PvP connection state, wiring a PvP proxy and stub into the base and registering the
 * PvP command handlers. On a successful join it sends a PvP credential check, or a reconnect
 * request when Owner.IsReconnect is set. Pings send nothing beyond what the base does, and the
 * heartbeat setup is replaced with an empty one.
 */
using System.Collections.Generic;

public class NetState_Connect_PvP : NetState_Connect_Base
{
    private List<PvP_Base> PacCommands;

    public NetPvPProxy Proxy { get; private set; }
    public NetPvPStub Stub { get; private set; }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        Name = "PvP";
        Version = QuavaRen.Vars.PvPVersion;

        Proxy = new NetPvPProxy();
        BaseProxy = Proxy;
        Stub = new NetPvPStub();
        BaseStub = Stub;

        // Cleared so RegisterCommand, which takes it by ref, fills a new list.
        PacCommands = null;

        InitStub(Stub);
        RegisterCommand(ref PacCommands, Stub);
    }

    protected override void OnJoinServerComplete(Nettention.Proud.ErrorInfo info, Nettention.Proud.ByteArray replyFromServer)
    {
        base.OnJoinServerComplete(info, replyFromServer);

        var success = info.errorType == Nettention.Proud.ErrorType.Ok;

        // On a failed join nothing is sent from this override.
        if (success)
        {
            if (Owner.IsReconnect == false)
            {
                Proxy.REQ_PvP_CredentialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
            }
            else
            {
                Proxy.REQ_PvP_ReconnectUser(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential, Nettention.Proud.HostID.HostID_None);
            }
        }
    }

    /// <summary>
    /// Unlike the lobby state, no REQ_Ping is sent over this connection.
    /// </summary>
    public override void SendPing(int pastTime)
    {
        base.SendPing(pastTime);
    }

    /// <summary>
    /// The empty body stops the base heartbeat setup from running for PvP.
    /// </summary>
    protected override void SetHeartBeat()
    {
    }
}
