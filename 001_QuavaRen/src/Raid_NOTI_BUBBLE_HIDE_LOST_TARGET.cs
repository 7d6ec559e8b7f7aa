/*
 * When the server reports a lost target, this shows a mob speech bubble on the character unit,
 * unless a bubble event is already on the unit.
 */
using UnityEngine;

public class Raid_NOTI_BUBBLE_HIDE_LOST_TARGET : Raid_Base
{
	[PacketCommand]
	private bool NOTI_BUBBLE_HIDE_LOST_TARGET(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, Vector3 position, int nBubbleNo)
	{
		CharUnit unit = GameUnitManager.Instance.FindUnit ( index ) as CharUnit;
		if(null != unit && false == unit.IsContainEvent ( typeof(SpeechBubbleEvent) ) )
		{
			if( unit.IsCurrentCtrlState(typeof(CharCtrlState_Run)) )
			{
				// Only a unit that is running is switched to ready before the bubble is added.
				unit.AddCtrlStateImmediately(typeof(CharCtrlState_Ready)); 
			}
			// The bubble text is looked up from the mob text table by bubble number.
			unit.RemoveAddEvent ( typeof( SpeechBubbleEvent ), TableHelper.GetMOBText(nBubbleNo) );
		}

		return true;
	}
}
