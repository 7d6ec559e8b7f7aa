/*
 * Handles the reply to locking or unlocking items. It sets IsLock on each listed item in the
 * inventory kind the reply names, then tells the UI which kind changed.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;


public class Battle_RES_ItemLock : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_ItemLock(HostID remote, RmiContext rmiContext, ItemLockResult result, ItemInventory invenType, List<int> arrItemIndex, bool isLock)
	{
		switch (result)
		{
			case ItemLockResult.OK:
				ItemUnit item = null;

				for (int i = 0; i < arrItemIndex.Count; i++)
				{
					// Each index is looked up in the equip, inventory or storage collection. An
					// unknown kind or a missing item is skipped.
					if (invenType == ItemInventory.Equip)
						item = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(arrItemIndex[i]);
					else if (invenType == ItemInventory.Inventory)
						item = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItem(arrItemIndex[i]);
					else if (invenType == ItemInventory.Storage)
						item = Singleton<VData>.Instance.AvatarInvenMng.GetStorageItem(arrItemIndex[i]);
					else
						item = null;

					if (item != null)
						item.IsLock = isLock;
				}

				UIStateManager.SendEventMessage("RES_ItemLock", invenType);
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
