/*
 * Handles the revive reply. On success the unit, looked up by index as a string, first has its
 * queued move data cleared if it is a player with a run sender. It then has its status reset, its
 * position set and the spawn state added. After that, the gem count becomes the returned cash and
 * the game state is told.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 사망한 영웅의 부활 응답
/// </summary>
public class Raid_Revive : Raid_Base
{
	[PacketCommand()]
	bool RES_Revival(HostID remote, RmiContext rmiContext , RevivalResult result , long heroIndex , int cash , Vector3 position  )
	{
		switch(result)
		{
			case RevivalResult.Success:
			{
				GameUnit unit = GameUnitManager.Instance.FindUnit(heroIndex.ToString()) ;
				if(null != unit)
				{
					PlayerUnit player = unit as PlayerUnit;
					if(null != player && null != player.NtRunSender)
						player.NtRunSender.ClearMoveInfos() ;
					unit.Status.Reset(unit);
					unit.SetPosition(position);
					unit.AddCtrlState(typeof(CharCtrlState_Spawn)) ;
				}
                
				Singleton<VData>.Instance.UserData.setGem(cash);
				GameStateManager.SendEventMessage("RES_Revival");
			}break ;
			default:
			{
				NetworkExceptionHandler.Instance.OnErrorExceptionResult(result) ;
				Debug.LogError(string.Format("RES_Revival, Result : {0}", result)) ;
			}break ;
		}
		return true;
	}
}
