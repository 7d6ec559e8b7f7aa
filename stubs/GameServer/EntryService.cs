// Game server stand-in: the Entry service (accounts, authentication, the lobby list, moving on to the lobby).
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	/// <summary>
	/// Receives on the game's ENTRY_C2S.Stub, answers through ENTRY_S2C.Proxy.
	/// </summary>
	public class EntryService : Service
	{
		public readonly ENTRY_C2S.Stub Stub = new ENTRY_C2S.Stub();
		public readonly ENTRY_S2C.Proxy Proxy = new ENTRY_S2C.Proxy();

		/// <summary>
		/// The lobby's index in RES_LobbyList: the client shows Table_SERVER_NAME[index] as the
		/// server's name.
		/// </summary>
		public int LobbyIndex = 1;

		public EntryService(ServerState state) : base("Entry", state)
		{
			Net.AttachStub(Stub);
			Net.AttachProxy(Proxy);
			RmiContext r = RmiContext.ReliableSend;

			Stub.REQ_AccountCreate = (remote, ctx, accountID, password) =>
			{
				Got(remote, "REQ_AccountCreate");
				if (string.IsNullOrEmpty(accountID) || string.IsNullOrEmpty(password))
					return Proxy.RES_AccountCreate(remote, r, AccountCreate.Invalid_InputValueType);
				if (State.FindAccount(accountID) != null)
					return Proxy.RES_AccountCreate(remote, r, AccountCreate.Overlap_ID_Count);
				State.CreateAccount(accountID, password, string.Empty);
				return Proxy.RES_AccountCreate(remote, r, AccountCreate.OK);
			};

			Stub.REQ_CreateAccount_atServer = (remote, ctx, deviceID) =>
			{
				Got(remote, "REQ_CreateAccount_atServer");
				Account account = State.CreateAccount(string.Empty, State.NewPassword(), deviceID);
				account.ID = "guest" + account.Index;
				return Proxy.RES_CreateAccount_atServer(remote, r, (int)CreateAccount_Client.Success, account.ID, account.Password);
			};

			Stub.REQ_AccountAuthentication = (remote, ctx, accountID, password, credential) =>
			{
				Session session = Got(remote, "REQ_AccountAuthentication");
				Account account = State.FindAccount(accountID);
				if (account == null)
					return Proxy.RES_AccountAuthentication(remote, r, AccountAuth.NotFoundInfo, 0, 0, PlatformBindState.None, string.Empty);
				if (account.Password != password)
					return Proxy.RES_AccountAuthentication(remote, r, AccountAuth.InvalidCredential, 0, 0, PlatformBindState.None, string.Empty);
				// a second login of an account still logged in kicks the first; the client asks again
				if (KickFirstLogin(account, remote))
					return Proxy.RES_AccountAuthentication(remote, r, AccountAuth.Login_User_Kickout, 0, 0, PlatformBindState.None, string.Empty);
				account.Credential = State.NewCredential();
				session.Account = account;
				return Proxy.RES_AccountAuthentication(remote, r, AccountAuth.OK, account.Index, account.Credential, PlatformBindState.None, string.Empty);
			};

			// Google and Facebook sign-in can't be verified here: the token is refused.
			Stub.REQ_AccountAuthentication_platform = (remote, ctx, sdkID, accessToken, type, credential, sendOrder) =>
			{
				Got(remote, "REQ_AccountAuthentication_platform");
				return Proxy.RES_AccountAuthentication(remote, r, AccountAuth.InvalidAccessToken, 0, 0, type, string.Empty);
			};

			Stub.REQ_SdkConnect = (remote, ctx, accountIndex, id, accessToken, type) =>
			{
				Got(remote, "REQ_SdkConnect");
				return Proxy.RES_SdkConnect(remote, r, accountIndex, PlatformBindResult.Invalid_AccessToken, type, id);
			};

			Stub.REQ_SendDeviceInfo = (remote, ctx, accountIndex, deviceInfo, deviceID) =>
			{
				Got(remote, "REQ_SendDeviceInfo");
				Account account = State.FindAccount(accountIndex);
				if (account == null)
					return Proxy.RES_SendDeviceInfo(remote, r, SendDeviceInfoResult.SQLError, deviceID);
				if (account.DeviceServerID == 0)
					account.DeviceServerID = deviceID != 0 ? deviceID : account.Index;
				return Proxy.RES_SendDeviceInfo(remote, r, SendDeviceInfoResult.OK, account.DeviceServerID);
			};

			Stub.REQ_LobbyList = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_LobbyList");
				List<CLobbyInfo> lobbies = new List<CLobbyInfo>();
				lobbies.Add(LobbyInfo(session.Account, LobbyIndex));
				lobbies.Add(LobbyInfo(session.Account, LobbyIndex + 1));
				return Proxy.RES_LobbyList(remote, r, lobbies);
			};

			Stub.REQ_MoveToLobby = (remote, ctx) =>
			{
				Got(remote, "REQ_MoveToLobby");
				return Proxy.RES_MoveToLobby(remote, r, 0);
			};

			Stub.REQ_Move_Server = (remote, ctx, accountIndex, targetServerMode) =>
			{
				Session session = Got(remote, "REQ_Move_Server");
				ReqMoveServerResult result = session.Account != null && session.Account.Index == accountIndex ? ReqMoveServerResult.OK : ReqMoveServerResult.NOT_MOVE;
				return Proxy.RES_Move_Server(remote, r, result, accountIndex, (int)targetServerMode);
			};

			Stub.REQ_Reconnect_User = (remote, ctx, accountIndex, credential, dstHostID) =>
			{
				Session session = Got(remote, "REQ_Reconnect_User");
				Account account = State.CheckCredential(accountIndex, credential);
				if (account == null)
					return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.Not_Reconnect, false);
				session.Account = account;
				return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.OK, false);
			};

			Stub.REQ_Ping = (remote, ctx, tick) =>
			{
				return Proxy.RES_Ping(remote, r, tick);
			};

			Stub.REQ_Logout = (remote, ctx) =>
			{
				Got(remote, "REQ_Logout");
				// answered; the client may have closed its link already (it logs out as it quits)
				Proxy.RES_Logout(remote, r, Logout.OK);
				return true;
			};

			Stub.REQ_PatchJson = (remote, ctx) =>
			{
				Got(remote, "REQ_PatchJson");
				return Proxy.RES_PatchJson(remote, r, string.Empty);
			};
		}

		// two servers to pick from, both served by the one Lobby service (the heroes are the account's); the first is recommended
		CLobbyInfo LobbyInfo(Account account, int index)
		{
			CLobbyInfo info = new CLobbyInfo();
			info.m_index = index;
			info.m_status = 0;
			info.m_charCount = account == null ? 0 : account.Heroes.Count;
			info.m_recommendOrder = index == LobbyIndex ? 1 : 0;
			info.m_address = new NamedAddrPort();
			info.m_address.addr = Server.Address;
			info.m_address.port = Server.LobbyPort;
			return info;
		}
	}
}
