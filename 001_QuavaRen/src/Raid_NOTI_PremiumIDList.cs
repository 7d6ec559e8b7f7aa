/*
 * Applies a hero's monthly premium list. For the local avatar, each non-null entry is also stored
 * in the premium manager. Entries with remaining time above zero give the active premium ids.
 * These ids are recorded per hero in the raid data and pushed as premium buffs to the hero's actor
 * data, to its equipment actor and to its player status. The status then recomputes its maximum
 * values and reapplies the current HP, and the UI is told to refresh.
 */
using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 프리미엄 서비스 리스트 전달
/// </summary>
public class Raid_NOTI_PremiumIDList : Raid_Base
{
	[PacketCommand()] 
	bool NOTI_PremiumIDList( HostID remote, RmiContext rmiContext , long hero_index , List<CMonthlyPremiumInfo> premiuminfo_list ) 
	{
		//--------------------------------------------------------
		// 아바타 정보 처리
		//--------------------------------------------------------
		if( GameUnitManager.IsAvatar(hero_index) && !GameUtility.OutOfRange(0, premiuminfo_list) )
		{
			for( int i = 0; i < premiuminfo_list.Count; ++i )
			{
				if( premiuminfo_list[i] != null )
					MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.AddMonthlyPremium( premiuminfo_list[i] );
			}
		}

		//--------------------------------------------------------
		// Runtime 처리
		//--------------------------------------------------------
		List<int> enable_premium_id = new List<int>();
		// 유효시간 검증
		if( !GameUtility.OutOfRange(0, premiuminfo_list) )
		{
			for( int i = 0; i < premiuminfo_list.Count; ++i )
			{
				// An entry with 0 seconds left counts as expired and is left out of the active
				// ids.
				if( premiuminfo_list[i].m_remainTimeSec > 0 )
					enable_premium_id.Add((int)premiuminfo_list[i].m_premiumID);
			}
		}

		// premiumid 리스트 전달
		Singleton<VData>.Instance.Raid.AddPremiumStatInfo( hero_index, enable_premium_id );

		ActorData ad = ActorManager.GetDataFromIndex(hero_index);
		if(ad != null)
		{
			ad.SetPremiumBuff(enable_premium_id);
		}

		GameUnit gameUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero_index) ;
		if(null != gameUnit && null != gameUnit.Status)
		{
			PlayerUnit player = gameUnit.GetComponent<PlayerUnit>() ;
			PlayerStatus playerStatus = null;
			if(null != player)
			{
				playerStatus = player.Status as PlayerStatus ;
			}
			

			if(null != playerStatus)
			{
				if(playerStatus.EquicMng.actor != null)
				{
					playerStatus.EquicMng.actor.SetPremiumBuff(enable_premium_id);
				}

				playerStatus.SetPremiumBuff(enable_premium_id);

				playerStatus.UpdateMaxStaus(player);
				playerStatus.SetHp(playerStatus.CurHp);
			}
		}

		UIStateManager.SendEventMessage("NOTI_PremiumIDList");
        return true;
    }
}
