/*
 * Handles the notice that a hero joined the raid room. It builds and registers the hero's actor
 * data, places the hero in the given slot of the shared raid data, and then passes the hero and
 * slot to the UI.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 영웅의 방입장 알림
/// </summary>
public class Raid_NOTI_EnterHero : Raid_Base
{
	[PacketCommand()]
	bool NOTI_EnterHero(HostID remote, RmiContext rmiContext , CBattleHeroInfo battleHero, int slotIndex )
	{
		P_PozData pozData = NetworkManager.GetPozData(battleHero);
		P_UserData userData = NetworkManager.GetUserData(battleHero);
		Singleton<VData>.Instance.ActorMng.setItem(new ActorData(userData, pozData));

		Singleton<VData>.Instance.Raid.SetHero(battleHero, slotIndex);
		UIStateManager.SendEventMessage("NOTI_EnterHero", new object[]{battleHero, slotIndex});
		return true;
	}
}
