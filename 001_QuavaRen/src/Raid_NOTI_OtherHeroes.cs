/*
 * Builds the party from the full hero list the server sends. NOTI_OtherHeroes sizes the raid
 * player UI for everyone except the avatar, then passes each entry to CreateHeroes. Other heroes
 * get a UI slot and a newly created guest player unit built from their actor data, while the
 * avatar reuses its existing unit. In both cases the unit's status is set passive, the unit is
 * placed at the sent position and Euler rotation, and its status is reset.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 소속된 파티원 명단전달
/// </summary>
public class Raid_NOTI_OtherHeroes : Raid_Base
{
	[PacketCommand()]
	bool NOTI_OtherHeroes(HostID remote, RmiContext rmiContext , List<CBattleHeroInfo> battleHeroes  )
	{
		int heroCount = battleHeroes.Count;

		// Count minus one assumes the avatar is in the list; three heroes give two info panels.
		MonoSingleton<GameUIManger>.Instance.CreateRaidPlayerInfo(heroCount - 1); // -1: avatar 제외

        for (int i = 0; i < heroCount; ++i)
		{
			CreateHeroes(battleHeroes[i]);
		}

        return true;
    }

	public static PlayerUnit CreateHeroes(CBattleHeroInfo hero)
	{
		PlayerUnit retPlayerUnit = null;
		long heroIndex = hero.m_index;
		if(GameUnitManager.IsAvatar(heroIndex) == false)
		{
			ActorData actor = ActorManager.GetDataFromIndex(heroIndex);
			SetRaidPlayerInfo(hero, actor);

			retPlayerUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(heroIndex, actor, false);
			retPlayerUnit.AddNetworkGuestEvent();
		}
		else
		{
			retPlayerUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		}

		if( retPlayerUnit != null )
		{
			retPlayerUnit.PcStatus.SetPassive() ;
			retPlayerUnit.SetPosition(hero.m_position) ;
			retPlayerUnit.SetRotation(Quaternion.Euler(hero.m_dir)) ;
			retPlayerUnit.PcStatus.Reset(retPlayerUnit) ;        
		}

		return retPlayerUnit;
	}

	static void SetRaidPlayerInfo(CBattleHeroInfo hero, ActorData ad)
	{
		string index = hero.m_index.ToString();
		eREQUIREMENT_CLASS heroClass = ad.pClass;		
		eREQUIREMENT_JOB heroJob = ad.getJob1;		//< Use Job1
		int level = hero.m_level;
		string name = hero.m_name;

		MonoSingleton<GameUIManger>.Instance.InitRaidPlayerInfo(index, heroClass, heroJob, level, hero.m_jobLevel, name);
	}
}
