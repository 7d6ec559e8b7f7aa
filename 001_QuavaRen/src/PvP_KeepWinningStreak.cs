/*
 * Applies the server's answer to a keep-winning-streak request. On Normal it sets the gem count to
 * the server's cash value, shows an OK alert with table text and tells the UI. Otherwise it
 * reports the error.
 */
using QuavaRen;
using Nettention.Proud;

public class PvP_KeepWinningStreak : PvP_Base
{
	[PacketCommand]
	bool RES_PvP_KeepWinningStreak( HostID remote, RmiContext rmiContext, KeepWinningStreakResult result, PvpPlayType type, System.Int32 win_straight, System.Int32 cur_cash   )
	{
		switch ( result )
		{
            case KeepWinningStreakResult.Normal:
                {
					Singleton<VData>.Instance.UserData.setGem(cur_cash);
					UIManager.getinstance.AlertPopupState(TableHelper.GetText(66113), AlertPopupScript.BUTTONTYPE.OK, null);
					UIStateManager.SendEventMessage( "RES_PvP_KeepWinningStreak" );
				}
                break;
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult( result );
                break;
		}

		// This is cleared whatever the result, so the pending-request flag never stays set after a
		// reply arrives.
		Singleton< VData >.Instance.PvP.IsReqPvPInOut = false;
		
		return true;
	}
}
