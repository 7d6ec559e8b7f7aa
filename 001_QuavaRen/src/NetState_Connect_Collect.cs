/*
 * The Collect connection state, built like the battle one with a NetCollectProxy, a NetCollectStub
 * and the Collect_Base commands, and using Vars.LobbyVersion as its protocol version. Every
 * successful join sends a credential check, with no separate reconnect request.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;


public class NetState_Connect_Collect : NetState_Connect_Base
{
	List<Collect_Base> pacCommands = null;

	public NetCollectProxy Proxy { get; private set; }
	public NetCollectStub Stub { get; private set; }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Name = "Collect";
		Version = Vars.LobbyVersion;
		NetCollectProxy proxy = new NetCollectProxy();
		Proxy = proxy;
		BaseProxy = proxy;
		NetCollectStub stub = new NetCollectStub();
		Stub = stub;
		BaseStub = stub;
		pacCommands = null;

		InitStub(Stub);
		RegisterCommand(ref pacCommands, Stub);
	}

    protected override void OnJoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
    {
		base.OnJoinServerComplete(info, replyFromServer);
	
		bool success = info.errorType == ErrorType.ErrorType_Ok;
		if (success)
			Proxy.REQ_CredentialCheck(HostID.HostID_Server, RmiContext.ReliableSend
			, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
    }

	public override void SendPing(int pastTime)
	{
		base.SendPing(pastTime);
	}

	/// <summary>
	/// Empty, so this connection runs no NetState_Alive heartbeat and gets no SendPing calls from
	/// one.
	/// </summary>
	protected override void SetHeartBeat()
	{
	}
}
