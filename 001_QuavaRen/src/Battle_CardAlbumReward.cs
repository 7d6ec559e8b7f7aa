/*
 * Handles the card album reward reply. OK passes the album index back to the UI in a
 * ResCardAlbumReward message. Every other result, listed or not, is handed to
 * NetworkExceptionHandler.
 */
using Nettention.Proud;
using QuavaRen;


/// <summary>
/// 카드 앨범 보상
/// </summary>
public class Battle_CardAlbumReward : Battle_Base
{
	#region 결과
	[PacketCommand]
	public new bool RES_CardAlbumReward(HostID remote, RmiContext rmiContext, CardAlbumRewardResult result, long accountIndex, long heroIndex, int albumindex)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case CardAlbumRewardResult.OK:
				UIStateManager.SendEventMessage("ResCardAlbumReward", albumindex);
				break;
			case CardAlbumRewardResult.BLOCKED_HERO:
			case CardAlbumRewardResult.INVALID_HERO:
			case CardAlbumRewardResult.THIS_ACCOUNT_HAS_ANOTHER_LOGINED_HERO:
			case CardAlbumRewardResult.ACCOUNT_INFO_IS_WRONG:
			case CardAlbumRewardResult.NOT_LOGINED_HERO:
			// NOT_ENOUGH_LEVEL gets no message of its own; like the other failures, it goes to the
			// generic error handler.
			case CardAlbumRewardResult.NOT_ENOUGH_LEVEL:
			case CardAlbumRewardResult.DB_EXEPTION:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}
		return true;
	}
	#endregion
}
