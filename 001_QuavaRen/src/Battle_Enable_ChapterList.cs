/*
 * Stores one episode's chapter list from the server while episodes are loaded in sequence. On OK
 * it attaches the chapters to the EpisodeData whose table index equals episodeID, records
 * episodeState on the entry at the NetworkManager.LoadEpisode cursor, advances that cursor and
 * requests the episode's quests; any other result sets the cursor to -1.
 */
using System.Collections.Generic;
using Nettention.Proud;

public class Battle_Enable_ChapterList : Battle_Base
{
	[PacketCommand]
	bool RES_Enable_ChapterList(
						HostID remote,
						RmiContext rmiContext,
						System.Int64 heroIndex, 
						QuavaRen.EnableChapterListResult result,
						System.Int32 episodeID, 
						System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray, 
						QuavaRen.EpisodeState episodeState)
	{
		switch(result)
		{
		case QuavaRen.EnableChapterListResult.OK:
		{
			// chapter list
			List<EpisodeData> arrEpisodeData = Singleton<VData>.Instance.EpisodeMng.EpisodeList;
			for(int i = 0; i < arrEpisodeData.Count; ++i)
			{
				// Only the first match is updated; if no episode matches, no chapter list changes.
				if(episodeID == arrEpisodeData[i].TableData.season_Episode.index)
				{
					arrEpisodeData[i].ChapterList = chapterArray;
					break;
				}
			}

			// The state is placed by cursor, not by episodeID: with LoadEpisode 2, element 2 is
			// updated and the cursor becomes 3.
			EpisodeData t_EpisodeData = arrEpisodeData[MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode];
			t_EpisodeData.EpisodeState = episodeState;
			++MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode;

			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.OpenEpisodeidx = episodeID;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EpisodeQuest(HostID.HostID_Server, RmiContext.ReliableSend
									, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, episodeID);
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode = -1;
			break;
		}

		return true;
	}
}
