/*
 * When a single death notice names the player's own avatar, this tells the game state to show
 * defeat with a wait-then-revive option. All other notices are ignored.
 */
using UnityEngine;

public class Raid_NOTI_Dead : Raid_Base
{
	[PacketCommand]
	private bool NOTI_Dead(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, bool deal_all)
	{
		if(false == deal_all)
		{
			CharUnit unit = GameUnitManager.Instance.FindUnit(index) as CharUnit;
			if(null != unit && unit.IsAvatar)
			{
				GameStateManager.SendEventMessage("NOTI_Dead", DefeatType.ReviveWithWait);
			}
		}
		return true;
	}
}
