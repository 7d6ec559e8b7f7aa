using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class Battle_Quest : Battle_Base
{
	[PacketCommand]
	bool RES_EpisodeQuest(HostID remote, RmiContext rmiContext, long heroIndex, QuestListResult result,
//    Called const when client requests server for episode quest data.
//
//    heroIndex = Parameter in this function.
//    result = QuestListResult Enum number.
//    episodeID = episodeID in episode table.
//    userQuestList = List of Userquest information of current episode
	int episodeID, List<CUserQuest> userQuestList)
	{
		if ( result != QuestListResult.OK )
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}
		else
		{
			List<EpisodeData> episodeList = VData.Instance.EpisodeMng.EpisodeList;
			
			for (int i = 0; i < episodeList.Count; i++)
			{
				// Only the first episode whose season index equals episodeID gets the list. An
				// unknown episodeID leaves every episode unchanged, but the unlock request below
				// is still sent.
				if (episodeList[i].TableData.season_Episode.index == episodeID)
				{
					// The received list object itself is stored, not a copy.
					episodeList[i].QuestList = userQuestList;
					break;
				}
			}

			// 다음 에피소드 해금확인 요청
            NetworkManager.Instance.Battle.Proxy.REQ_Enable_ChapterList(HostID.HostID_Server, RmiContext.ReliableSend,
                                                                           VData.Instance.Player.index,
                                                                           GetNextEpisodeIndex());
		}
		return true;
	}

	/// <summary>
	/// Returns -1 when LoadEpisode is at or past the end of the episode list, and that -1 is what
	/// goes into the unlock request.
	/// </summary>
	private int GetNextEpisodeIndex()
	{
		if (NetworkManager.Instance.LoadEpisode >= VData.Instance.EpisodeMng.EpisodeList.Count)
			return -1;
		
		return  VData.Instance.EpisodeMng.EpisodeList[NetworkManager.Instance.LoadEpisode].TableData.season_Episode.index;
	}
}

public class Battle_RewardQuest : Battle_Base
{
	[PacketCommand]
	public bool RES_RewardQuest(HostID remote, RmiContext rmiContext, long heroIndex, QuestRewardResult result,
//    Called const when client succeeds in completing a quest.
//
//    heroIndex = Clients hero index.
//    result = QuestRewardResult Enum number.
//    questID = Id of completed quests.
//    changedQuestList = List of changed quest information.
//    rewardList = List of rewards from successfully completed quests. 
	int questID, List<CUserQuest> changedQuestList, CRewardList rewardList)
	{
		if ( result != QuestRewardResult.OK )
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}
		else
		{
            VData.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);

			UIStateManager.SendEventMessage("OnQuestRewardComplete", questID, changedQuestList, rewardList);
		}

		// Set after success and after failure, so the reward flow is marked ready on every
		// outcome.
		QuestStateManager.Instance.isRewardReady = true;

		return true;
	}
}
