using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_NOTI_HeroList_Add : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool NOTI_HeroList_Add(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CBattleHeroInfo battleHero) 
	{
		// A null hero is ignored but still reported as handled.
		if(battleHero == null)
		{
			return true;
		}
	
		Debug.Log(string.Format("NOTI_HeroList_Add : index {0}, account : {1}, isAvatar : {2}",battleHero.m_index,battleHero.m_accountIndex,GameUnitManager.IsAvatar(battleHero)), GameLogType.NetRecv);
		
		
		// The own avatar only gets its position updated and is never added to ActorMng.
		if(SetAvatar(battleHero))
		{
			return true;
		}
	
		
		// Other heroes are built from their position and user data and added to ActorMng.
		P_PozData pozData = NetworkManager.GetPozData (battleHero);
		P_UserData userData = NetworkManager.GetUserData (battleHero);
		
		Singleton<VData>.Instance.ActorMng.setItem (new ActorData (userData, pozData));

		return true;
	}


	bool SetAvatar(CBattleHeroInfo battleHero)
	{
		if(GameUnitManager.IsAvatar(battleHero))
		{
			GameUnitManager.SetPositionAvatar(battleHero.m_position);

			return true;
		}

		return false;
	}
}
