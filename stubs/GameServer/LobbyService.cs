// Game server stand-in: the Lobby service (credential check, the pushed hero list, hero create and select, the town server's address).
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	/// <summary>
	/// Receives on the game's LOBBY_C2S.Stub, answers through LOBBY_S2C.Proxy. After a passing
	/// credential check it pushes the hero list unasked (RES_HeroListBegin, one RES_HeroListAdd
	/// per hero, RES_HeroListEnd), which takes the client to character select.
	/// </summary>
	public class LobbyService : Service
	{
		public readonly LOBBY_C2S.Stub Stub = new LOBBY_C2S.Stub();
		public readonly LOBBY_S2C.Proxy Proxy = new LOBBY_S2C.Proxy();

		public const int MaxNameLength = 12;

		public LobbyService(ServerState state) : base("Lobby", state)
		{
			Net.AttachStub(Stub);
			Net.AttachProxy(Proxy);
			RmiContext r = RmiContext.ReliableSend;

			Stub.REQ_CredentialCheck = (remote, ctx, accountIndex, credential) =>
			{
				Session session = Got(remote, "REQ_CredentialCheck");
				Account account = State.CheckCredential(accountIndex, credential);
				if (account == null)
					return Proxy.RES_CredentialCheck(remote, r, AccountAuth.InvalidCredential);
				session.Account = account;
				Proxy.RES_CredentialCheck(remote, r, AccountAuth.OK);
				return SendHeroList(remote, account);
			};

			Stub.REQ_Reconnect_User = (remote, ctx, accountIndex, credential, dstHostID) =>
			{
				Session session = Got(remote, "REQ_Reconnect_User");
				Account account = State.CheckCredential(accountIndex, credential);
				if (account == null)
					return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.Not_Reconnect, false);
				session.Account = account;
				return Proxy.RES_Reconnect_User(remote, r, accountIndex, credential, ReconnectResult.OK, true);
			};

			Stub.REQ_HeroList = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_HeroList");
				if (session.Account == null)
					return Proxy.RES_CommonError(remote, r, CommonREQErrorResult.NOT_FOUND_ACCOUNT, (int)LOBBY_C2S.Common.REQ_HeroList);
				return SendHeroList(remote, session.Account);
			};

			Stub.REQ_HeroCreate = (remote, ctx, name, templateID, face) =>
			{
				Session session = Got(remote, "REQ_HeroCreate");
				if (session.Account == null)
					return Proxy.RES_HeroCreate(remote, r, HeroCreate.UNKNOWN_ERROR, new CHeroInfo());
				if (string.IsNullOrEmpty(name) || name.Length > MaxNameLength || templateID <= 0)
					return Proxy.RES_HeroCreate(remote, r, HeroCreate.InvalidTemplateID, new CHeroInfo());
				if (State.FindHero(name) != null)
					return Proxy.RES_HeroCreate(remote, r, HeroCreate.Reduplication, new CHeroInfo());
				Hero hero = State.CreateHero(session.Account, name, templateID, face);
				return Proxy.RES_HeroCreate(remote, r, HeroCreate.OK, Convert.ToHeroInfo(hero));
			};

			Stub.REQ_HeroSelect = (remote, ctx, heroIndex) =>
			{
				Session session = Got(remote, "REQ_HeroSelect");
				Hero hero = State.FindHero(heroIndex);
				if (session.Account == null || hero == null || hero.AccountIndex != session.Account.Index)
					return Proxy.RES_HeroSelect(remote, r, HeroSelect.Invalid, heroIndex);
				session.Account.SelectedHero = heroIndex;
				session.Hero = hero;
				return Proxy.RES_HeroSelect(remote, r, HeroSelect.OK, heroIndex);
			};

			Stub.REQ_TownServerAddress = (remote, ctx) =>
			{
				Session session = Got(remote, "REQ_TownServerAddress");
				if (session.Account == null || session.Account.SelectedHero == 0)
					return Proxy.RES_TownServerAddress(remote, r, ReqTownServer.None, new NamedAddrPort());
				return Proxy.RES_TownServerAddress(remote, r, ReqTownServer.OK, BattleAddress());
			};

			Stub.REQ_TownList = (remote, ctx) =>
			{
				Got(remote, "REQ_TownList");
				Proxy.RES_TownListBegin(remote, r);
				Proxy.RES_TownListAdd(remote, r, 1, BattleAddress());
				return Proxy.RES_TownListEnd(remote, r);
			};

			Stub.REQ_Move_Server = (remote, ctx, accountIndex, targetServerMode) =>
			{
				Session session = Got(remote, "REQ_Move_Server");
				bool ok = session.Account != null && session.Account.Index == accountIndex
					&& (targetServerMode != ServerMode.ServerMode_Battle || session.Account.SelectedHero != 0);
				return Proxy.RES_Move_Server(remote, r, ok ? ReqMoveServerResult.OK : ReqMoveServerResult.NOT_MOVE, accountIndex, (int)targetServerMode);
			};

			Stub.REQ_String = (remote, ctx, str) =>
			{
				Got(remote, "REQ_String");
				return Proxy.RES_String(remote, r, str);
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
		}

		bool SendHeroList(HostID remote, Account account)
		{
			RmiContext r = RmiContext.ReliableSend;
			Proxy.RES_HeroListBegin(remote, r);
			foreach (Hero hero in State.HeroesOf(account))
				Proxy.RES_HeroListAdd(remote, r, Convert.ToHeroInfo(hero));
			return Proxy.RES_HeroListEnd(remote, r);
		}

		static NamedAddrPort BattleAddress()
		{
			NamedAddrPort addr = new NamedAddrPort();
			addr.addr = Server.Address;
			addr.port = Server.BattlePort;
			return addr;
		}
	}
}
