/*
 * Handles the reply to expanding the item inventory. It stores the server's gold, gem and new slot
 * count, then tells the UI to refresh.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
/// 인벤토리 확장 RMI
/// </summary>
public class Battle_ItemInventoryExpand : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_ItemInventoryExpand(HostID remote, RmiContext rmiContext, ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
	{
		switch (result)
		{
			case ItemInventoryExpand.OK:
				Singleton<VData>.Instance.UserData.setGold(currentGold);
				Singleton<VData>.Instance.UserData.setGem(currentCash);
				// The new count is written to both InvenMng and AvatarInvenMng. The avatar manager
				// keeps its existing maximum, which is read back with GetInvenMaxCount.
				Singleton<VData>.Instance.InvenMng.setInvenExpand(eINVENTORY.INVEN_ITEM, inventoryCount);
				Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.INVEN_ITEM, inventoryCount, Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.INVEN_ITEM));
				UIStateManager.SendEventMessage("RES_ItemInventoryExpand");
				UIStateManager.SendEventMessage("RefreshItemInvenList", false);
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
