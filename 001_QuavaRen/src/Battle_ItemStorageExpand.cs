/*
 * Handles the reply to expanding storage. It stores the server's gold, gem and new storage slot
 * count, then tells the UI to refresh the storage list.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
/// 창고 확장 RMI
/// </summary>
public class Battle_ItemStorageExpand : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_ItemStorageExpand(HostID remote, RmiContext rmiContext, ItemStorageExpand result, int storageCount, long currentGold, int currentCash)
	{
		switch (result)
		{
			case ItemStorageExpand.OK:
				Singleton<VData>.Instance.UserData.setGold(currentGold);
				Singleton<VData>.Instance.UserData.setGem(currentCash);
				// The new count is written to both InvenMng and AvatarInvenMng. The avatar manager
				// keeps its existing maximum, which is read back with GetInvenMaxCount.
				Singleton<VData>.Instance.InvenMng.setInvenExpand(eINVENTORY.STORAGE_ITEM, storageCount);
				Singleton<VData>.Instance.AvatarInvenMng.SetInvenCount(eINVENTORY.STORAGE_ITEM, storageCount, Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.STORAGE_ITEM));
				UIStateManager.SendEventMessage("RES_ItemStorageExpand");
				UIStateManager.SendEventMessage("RefreshItemStorageList", false);
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
