/*
 * Applies an individual PvP match result. On Normal it copies the win and loss counts into the
 * current record, sets gold and gems, stops the scoreboard timer, stores entry tickets and passes
 * the result to the game state. Any other result goes to the shared network error handler.
 */
using QuavaRen;
using Nettention.Proud;

public class PvP_NOTI_RewardResult_Indivisual : PvP_Base
{
    [PacketCommand]
	bool NOTI_PvP1_RewardResult_I(HostID remote, RmiContext rmiContext, CPvpResultPlayer result, System.UInt32 result_close_time)
    {
		switch (result.m_result)
		{
            case PvpPlayResult.Normal:
                {
                    // Only m_record_1_curr's win and loss counts change. The rest of MyPvPInfo is
                    // handed back through SetMyRecord as it was read.
                    CPvPRankingInfo temp = Singleton<VData>.Instance.PvP.MyPvPInfo;
                    temp.m_record_1_curr.m_win = result.m_win_count;
                    temp.m_record_1_curr.m_loose = result.m_loose_count;
					Singleton<VData>.Instance.PvP.SetMyRecord(temp);
					Singleton<VData>.Instance.UserData.setGold(result.m_gold_current);
					Singleton<VData>.Instance.UserData.setGem(result.m_cash_current);

					MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetRemainBattleTime(0);

					Singleton<VData>.Instance.PvP.SetPvPEnterPointData(result.m_entry_count, result.m_entry_count_remain_time);
					// The close time is divided by 1000 and truncated, so 7999 becomes 7. This
					// event goes to the game state, not the UI.
					GameStateManager.SendEventMessage("NOTI_PvP1_RewardResult_I", result, (int)(result_close_time * 0.001f));
				}
                break;
            default:
                // The whole result object is passed to the error handler, not only its m_result
                // code.
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
		}
        return true;
    }
}
