/*
 * Handles the reply to the episode-enable check and continues the loading chain: on OK it reads
 * the EpisodeData at the NetworkManager.LoadEpisode cursor and requests that episode's chapter
 * list, whose reply RES_Enable_ChapterList handles; other results go to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_Enable_EpisodeInfo : Battle_Base
{
	[PacketCommand]
	bool RES_Enable_EpisodeInfo(
						HostID remote,
						RmiContext rmiContext,
						System.Int64 heroIndex, 
						QuavaRen.EnableEpisodeResult result,
						int enableEpisodeID)
	{
		switch(result)
		{
		case QuavaRen.EnableEpisodeResult.OK:
		{
			EpisodeData t_EpisodeData = Singleton<VData>.Instance.EpisodeMng.EpisodeList[MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode];
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Enable_ChapterList(HostID.HostID_Server, RmiContext.ReliableSend
							, Singleton<VData>.Instance.Player.index, t_EpisodeData.TableData.season_Episode.index);
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
