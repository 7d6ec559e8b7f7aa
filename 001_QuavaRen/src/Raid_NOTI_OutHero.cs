/*
 * Handles the notice that a hero left the raid room. For any hero other than the local avatar, it
 * removes the hero from the raid data, drops the actor entry if one exists, and notifies both the
 * game state and the UI. A notice about the avatar is only logged as an error.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 영웅의 방퇴장 알림
/// </summary>
public class Raid_NOTI_OutHero : Raid_Base
{
	[PacketCommand()]
	bool NOTI_OutHero(HostID remote, RmiContext rmiContext , CBattleHeroInfo battleHero )
	{
		var heroIndex = battleHero.m_index;
		if (GameUnitManager.IsAvatar(battleHero))
			Debug.LogError("Unexpected situation. No kick out myself.");
		else
		{
			Singleton<VData>.Instance.Raid.RemoveHero(battleHero);
			ActorData actor = Singleton<VData>.Instance.ActorMng.getActor(heroIndex);
			if (actor != null)
				Singleton<VData>.Instance.ActorMng.removeItem(actor);
			GameStateManager.SendEventMessage("NOTI_OutHero", new object[]{battleHero});
			UIStateManager.SendEventMessage("NOTI_OutHero", new object[]{battleHero});
		}
		return true;
	}
}
