// Game server stand-in: the Battle service's 3:3 waiting room invite and the invitee's refusal.
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		void BindInvite()
		{
			// A hero in a 3:3 waiting room asks an online hero; the invitee gets the room's number
			// (it enters it with REQ_PvP3_WaitingRoomEntrance).
			Stub.REQ_PvP3_WaitingRoomInvite = (remote, ctx, account_index, hero_index, invite_hero_index) =>
			{
				Hero hero = HeroOf(remote, "REQ_PvP3_WaitingRoomInvite");
				Hero other = State.FindHero(invite_hero_index);
				WaitingRoom room;
				if (hero == null)
					return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.UNKNOWN_ERROR);
				if (hero.PvP3WaitingRoom == 0 || !State.WaitingRooms.TryGetValue(hero.PvP3WaitingRoom, out room))
					return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.NOT_FOUND_ROOM_DATA);
				if (other == null)
					return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.INVALID_HERO);
				Session to = SessionOf(other.Index);
				if (to == null)
					return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.NOT_LOGIN_HERO);
				if (!other.IsPvPInviteReceive)
					return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.NOT_ALLOW_PVP_INVITE);
				if (room.SlotOf(0) < 0)
					return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.NO_EMPTY_SLOT);
				Proxy.NOTI_PvP3_WaitingRoomInvite(to.Remote, r, hero.Index, hero.Name, room.ID);
				return Proxy.RES_PvP3_WaitingRoomInvite(remote, r, PvP3_WaitingRoomInviteResult.OK);
			};

			Stub.REQ_InviteDeny = (remote, ctx) =>
			{
				Hero hero = HeroOf(remote, "REQ_InviteDeny");
				return Proxy.RES_InviteDeny(remote, r, hero == null ? InviteDenyResult.UNKNOWN_ERROR : InviteDenyResult.OK);
			};
		}
	}
}
