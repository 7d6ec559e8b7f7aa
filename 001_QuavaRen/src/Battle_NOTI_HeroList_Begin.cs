using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_NOTI_HeroList_Begin : Battle_Base
{
	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool NOTI_HeroList_Begin(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext) 
	{
		bool stateCheck = UIUtility.IsTownSubState(typeof(RaidMainState));
		if(stateCheck == false)
		{
			ClearPlayers();
		}

		// ActorMng is cleared in every state, and this runs after ClearPlayers because that
		// removal walks the entries Clear drops. In the raid sub-state the players are not removed
		// first.
		Singleton<VData>.Instance.ActorMng.Clear ();
		return true;
	}

	/// <summary>
	/// Rewinds ActorMng with reset and removes each player through next. Nothing runs on an empty
	/// manager.
	/// </summary>
	void ClearPlayers()
	{	
		if(Singleton<VData>.Instance.ActorMng.length > 0)
		{
			Singleton<VData>.Instance.ActorMng.reset();
			
			while (Singleton<VData>.Instance.ActorMng.hasNext) 
			{
                Battle_NOTI_OutHero.RemovePlayer(Singleton<VData>.Instance.ActorMng.next());
			}			
		}
	}
}
