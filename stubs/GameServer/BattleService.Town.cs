// Game server stand-in: the Battle service's town pushes (the operator's signboard notices on town entry).
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// The signboard notices the settings hold, to a hero that has entered the town.
		/// </summary>
		bool SendTownNotices(HostID remote)
		{
			for (int i = 0; i < State.Signboards.Count; ++i)
			{
				CSignboard signboard = new CSignboard();
				signboard.m_index = i + 1;
				signboard.m_contents = State.Signboards[i];
				Proxy.NOTI_Signboard(remote, r, signboard);
			}
			return true;
		}
	}
}
