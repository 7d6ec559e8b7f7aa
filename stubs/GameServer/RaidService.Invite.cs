// Game server stand-in: the Raid service's invite (a hero in a raid room asks an online hero in town, by its Battle link).
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class RaidService
	{
		int m_lastInvite;

		partial void BindInvite();

		partial void BindInvite()
		{
			// The invitee gets NOTI_RaidInvite on its town link with an invite id that lets it into
			// the room (REQ_RaidSelectRoomEnter), secret or not.
			Stub.REQ_RaidInvite = (remote, ctx, inviteHeroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_RaidInvite");
				RaidRoom room = RoomOf(hero);
				Hero other = State.FindHero(inviteHeroIndex);
				if (hero == null || room == null)
					return Proxy.RES_RaidInvite(remote, r, RaidInviteResult.UNKNOWN_ERROR);
				if (other == null)
					return Proxy.RES_RaidInvite(remote, r, RaidInviteResult.INVALID_HERO);
				Session to = Battle.SessionOf(other.Index);
				if (to == null)
					return Proxy.RES_RaidInvite(remote, r, RaidInviteResult.NOT_LOGIN_HERO);
				if (!other.IsRaidInviteReceive)
					return Proxy.RES_RaidInvite(remote, r, RaidInviteResult.NOT_ALLOW_RAID_INVITE);
				Battle.Proxy.NOTI_RaidInvite(to.Remote, r, hero.Index, hero.Name, room.RaidID, room.ID, ++m_lastInvite);
				return Proxy.RES_RaidInvite(remote, r, RaidInviteResult.OK);
			};
		}
	}
}
