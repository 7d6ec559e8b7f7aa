// Game server stand-in: a second login of an account kicks the first (its links on every service are closed).
using Nettention.Proud;

namespace GameServer
{
	public abstract partial class Service
	{
		/// <summary>
		/// Closes the links of this service's sessions that hold the account, less the one asking;
		/// true when there was one (take Server.Sync first).
		/// </summary>
		public bool DropAccount(Account account, HostID except)
		{
			bool dropped = false;
			foreach (Session session in new System.Collections.Generic.List<Session>(Sessions.Values))
			{
				if (session.Account != account || (this == Server.Entry && session.Remote == except))
					continue;
				session.Account = null;
				session.Hero = null;
				dropped |= Net.CloseConnection(session.Remote);
			}
			return dropped;
		}

		/// <summary>
		/// The account's first login, wherever it is now, kicked for a second one at the Entry: its
		/// links closed and its credential renewed, so that it can't come back on it.
		/// </summary>
		public static bool KickFirstLogin(Account account, HostID second)
		{
			bool kicked = false;
			foreach (Service service in new Service[] { Server.Entry, Server.Lobby, Server.Battle, Server.Raid, Server.PvP, Server.Collect })
				if (service != null)
					kicked |= service.DropAccount(account, second);
			if (kicked)
				account.Credential = Server.State.NewCredential();
			return kicked;
		}
	}
}
