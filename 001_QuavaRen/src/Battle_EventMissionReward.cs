/*
 * Merges the event mission reward into the avatar inventory without checking the result, then
 * passes the result, index and rewards to the UI callback with the flag set to true.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Battle_EventMissionReward : Battle_Base
{
	[PacketCommand]
	public bool RES_EventMissionReward(HostID remote, RmiContext rmiContext, long heroIndex, MissionRewardResult result, int index, CRewardList rewardList)
	{
		Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
		UIStateManager.SendEventMessage("OnCallbackMissionReward", result, index, rewardList, true);

		return true;
	}
}
