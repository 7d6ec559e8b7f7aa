/*
 * Merges the mission reward into the avatar inventory without checking the result, then sends the
 * result, mission ID and rewards to the reward callback with the flag false.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Battle_RewardMission : Battle_Base
{
	[PacketCommand]
	private bool RES_RewardMission(HostID remote, RmiContext rmiContext, long heroIndex, MissionRewardResult result, int missionID, CRewardList rewardList)
	{
		Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
		UIStateManager.SendEventMessage("OnCallbackMissionReward", result, missionID, rewardList, false);

		return true;
	}
}
