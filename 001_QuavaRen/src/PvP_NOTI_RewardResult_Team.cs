/*
 * Applies a team PvP match result. On Normal it updates win and loss counts, gold, gems and entry
 * tickets, and stops the scoreboard timer. It then hands the result with its close time in whole
 * thousandths to the game state, and routes any other result to the error handler.
 */
using QuavaRen;
using Nettention.Proud;

public class PvP_NOTI_RewardResult_Team : PvP_Base
{
    [PacketCommand]
	bool NOTI_PvP3_RewardResult_T(HostID remote, RmiContext rmiContext, CPvpResultPlayer result, System.UInt32 result_close_time)
    {
		switch (result.m_result)
		{
            case PvpPlayResult.Normal:
                {
                    CPvPRankingInfo temp = Singleton<VData>.Instance.PvP.MyPvPInfo;
                    // Team results write to m_record_1_curr, the same record field the individual
                    // result handler updates.
                    temp.m_record_1_curr.m_win = result.m_win_count;
                    temp.m_record_1_curr.m_loose = result.m_loose_count;
					Singleton<VData>.Instance.PvP.SetMyRecord(temp);
					Singleton<VData>.Instance.UserData.setGold(result.m_gold_current);
					Singleton<VData>.Instance.UserData.setGem(result.m_cash_current);

					MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetRemainBattleTime(0);

					Singleton<VData>.Instance.PvP.SetPvPEnterPointData(result.m_entry_count, result.m_entry_count_remain_time);
					// This uses (int)(result_close_time * 0.001f), so 3000 becomes 3 and 2999
					// becomes 2.
					GameStateManager.SendEventMessage("NOTI_PvP3_RewardResult_T", result, (int)(result_close_time * 0.001f));
				}
                break;
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
		}
        return true;
    }
}
