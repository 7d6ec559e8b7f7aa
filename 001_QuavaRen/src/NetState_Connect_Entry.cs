/*
 * The Entry connection state, which binds Entry_Base commands to a fresh NetEntryStub on each
 * SetParams. It sends no login request of its own on join. Only when Owner is reconnecting does a
 * successful join restart the network manager's Loginer connection. Ping, SDK connect and logout
 * go through the proxy only while connected.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class NetState_Connect_Entry : NetState_Connect_Base
{
	List<Entry_Base> PacCommands = null;

	public NetEntryProxy Proxy { get; private set; }
	public NetEntryStub Stub { get; private set; }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Name = "Entry";
		Version = Vars.EntryVersion;
		NetEntryProxy proxy = new NetEntryProxy();
		Proxy = proxy;
		BaseProxy = proxy;
		NetEntryStub stub = new NetEntryStub();
		Stub = stub;
		BaseStub = stub;
		PacCommands = null;

		InitStub(Stub);
		RegisterCommand(ref PacCommands, Stub);
	}

	protected override void OnJoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
	{
		base.OnJoinServerComplete(info, replyFromServer);
		bool success = info.errorType == ErrorType.ErrorType_Ok;
		if (success && Owner.IsReconnect)
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Loginer.RunConnection();
	}

	public override void SendSDKConnect(long accountIndex, string id, string accessToken, PlatformBindState type)
	{
		base.SendSDKConnect(accountIndex, id, accessToken, type);
		if (IsConnect())
		{
			// This request carries no device ID, unlike the battle one.
			Proxy.REQ_SdkConnect(HostID.HostID_Server, RmiContext.ReliableSend
					 , accountIndex, id, accessToken, type);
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

	/// <summary>
	/// Counts platform-auth requests since the last success: each request adds one, and a success
	/// resets it to 0.
	/// </summary>
	public int ReqPlayformAuthCnt { get; private set; }
	public void OnRequestPlatformAccountAuth() { ++ReqPlayformAuthCnt; }
	public void OnSuccessPlatformAccountAuth() { ReqPlayformAuthCnt = 0; }
}
