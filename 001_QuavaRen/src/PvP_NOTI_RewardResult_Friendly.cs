/*
 * Ends a friendly PvP match by zeroing the scoreboard's remaining time. It then sends the UI the
 * win flag and the close time divided by 1000 and truncated, so 4500 becomes 4.
 */
using QuavaRen;
using Nettention.Proud;

public class PvP_NOTI_RewardResult_Friendly : PvP_Base
{
    [PacketCommand]
	bool NOTI_PvP1_RewardResult_F(HostID remote, RmiContext rmiContext, bool win, System.UInt32 result_close_time)
    {
        MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetRemainBattleTime(0);
        UIStateManager.SendEventMessage("NOTI_PvP1_RewardResult_F", win, (int)(result_close_time * 0.001f));
        return true;
    }
}
