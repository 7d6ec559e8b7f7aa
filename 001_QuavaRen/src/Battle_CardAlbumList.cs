/*
 * Handles the card album list reply. On OK it stores the received list on CardAlbumStateManager
 * and then opens the album UI. Every other result goes to NetworkExceptionHandler, whether or not
 * it has its own case.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 카드 앨범 
/// </summary>
public class Battle_CardAlbumList : Battle_Base
{
	#region 결과

	[PacketCommand]
	public new bool RES_CardAlbumList(HostID remote, RmiContext rmiContext, CardAlbumListResult result, long accountIndex, long heroIndex, CCardAlbumList list)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case CardAlbumListResult.OK:
				// The list is assigned before OpenCardAlbum is sent, so it is already in place
				// when that message goes out.
				MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList = list;
				UIStateManager.SendEventMessage("OpenCardAlbum");
				break;
			// These named failures take the same error path as default.
			case CardAlbumListResult.BLOCKED_HERO:
			case CardAlbumListResult.INVALID_HERO:
			case CardAlbumListResult.THIS_ACCOUNT_HAS_ANOTHER_LOGINED_HERO:
			case CardAlbumListResult.ACCOUNT_INFO_IS_WRONG:
			case CardAlbumListResult.NOT_LOGINED_HERO:
			case CardAlbumListResult.DB_EXEPTION:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}
		return true;
	}
	#endregion
}
