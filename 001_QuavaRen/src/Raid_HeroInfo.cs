/*
 * Handles the hero info reply. On success it stores the avatar's battle data without requesting a
 * unit, then asks to enter the raid room given by the stored server raid id. On failure it reports
 * and logs the error.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 방정보 전달
/// </summary>
public class Raid_HeroInfo : Raid_Base
{
	[PacketCommand()]
	bool RES_HeroInfo(HostID remote, RmiContext rmiContext , HeroLoad result , CMyBattleHeroInfo battleHero )
	{
		if(result == HeroLoad.Success)
		{
			Battle_HeroInfo.SetAvatarInfo(battleHero); // Unit 생성 요청 안함.
			NetworkManager.Instance.Raid.Proxy.REQ_EnterRoom(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Raid.SvrRaidID) ;
		}
		else 
		{
			NetworkExceptionHandler.Instance.OnErrorUnexpected(result) ;
            Debug.LogError(string.Format("Error RES_HeroInfo : {0}", result));
		}

		return true;
	}
}
