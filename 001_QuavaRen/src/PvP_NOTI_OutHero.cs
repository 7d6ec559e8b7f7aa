using Nettention.Proud;
using QuavaRen;

public class PvP_NOTI_OutHero : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP_OutHero(HostID remote, RmiContext rmiContext, long hero_index)
	{
		// Removing the local player is treated as unexpected: it is logged and nothing else
		// happens.
		if (GameUnitManager.IsAvatar(hero_index))
		{
			UnityEngine.Debug.LogError("Unexpected situation. No kick out myself.");
			return true;
		}

		// Its actor data is removed before game and UI are told; the out list takes it after them,
		// so the result popup tells of a hero not yet in it.
		ActorData actor = Singleton<VData>.Instance.ActorMng.getActor(hero_index);
		if (actor != null)
			Singleton<VData>.Instance.ActorMng.removeItem(actor);
        
        GameStateManager.SendEventMessage("NOTI_PvP_OutHero", hero_index);

        UIStateManager.SendEventMessage("NOTI_PvP_OutHero", hero_index);
		Singleton<VData>.Instance.PvP.OutHero(hero_index);
        return true;
	}
}
