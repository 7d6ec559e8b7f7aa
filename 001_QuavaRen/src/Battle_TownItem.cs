/*
 * Handles three item-related replies. Adding gold replaces the stored gold with the server's
 * current value and refreshes the goods text. An item creation reply does nothing on OK and
 * reports any failure. A card creation failure shows an alert popup instead of going through
 * NetworkExceptionHandler.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 골드 추가 응답
/// </summary>
public class Battle_AddGold : Battle_Base
{
	#region 결과
	[PacketCommand]
	private new bool RES_AddGold(HostID remote, RmiContext rmiContext, AddGoldResult result, long currentGold)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case AddGoldResult.OK:
				// currentGold replaces the stored amount rather than being added to it, and the
				// goods text is refreshed afterwards.
				Singleton<VData>.Instance.UserData.setGold(currentGold);
				UIStateManager.SendEventMessage("UpdateGoodsText");	
				break;
		}
		return true;
	}
	#endregion
}

/// <summary>
/// 아이템 생성 응답
/// </summary>
public class Battle_ItemCreate : Battle_Base
{
	#region 결과
	[PacketCommand]
	private new bool RES_ItemCreate(HostID remote, RmiContext rmiContext, QuavaRen.ItemCreate result)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case ItemCreate.OK:
				break;
		}
		return true;
	}
	#endregion
}

// 카드 생성 응답
public class Battle_CardCreate : Battle_Base
{
	#region 결과
	[PacketCommand]
	private new bool RES_CardCreate(HostID remote, RmiContext rmiContext, CardCreate result)
	{
		switch (result)
		{
			default:
                // The alert shows table text 50212 and then the result name on the next line, with
                // an OK button, a null callback and empty strings for the remaining text
                // arguments.
                UIManager.getinstance.AlertPopupState(string.Format("{0}\n{1}", TableHelper.GetText(50212), result), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true);
                break;
			case CardCreate.OK:
				break;
		}
		return true;
	}
	#endregion
}
