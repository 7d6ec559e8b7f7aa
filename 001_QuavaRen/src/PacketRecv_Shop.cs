using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class Battle_GetShopInfoList : InventoryPacketBase
{
	[PacketCommand]
	bool RES_GetShopInfoList(HostID remote, RmiContext rmiContext, long accountIndex, ShopInfoListResult result, List<CShopInfo> shopArray
//    Called const when client requests for shop.
//
//    accountIndex = Current user number.
//    result = ShopInfoListResult Enum number.
//    shopArray = List of shop information.
	)
	{
		if ( result != ShopInfoListResult.OK)
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}
		else
		{
			UIStateManager.SendEventMessage("OpenShop", shopArray);
            // Sent only on success, right after the shop open event, so the shop tutorial follows
            // the shop opening.
            CutsceneManager.SendEventMessage("OpenShopTutorial");
		}

		return true;
	}
}

public class Battle_BuyShopItem : InventoryPacketBase
{
	[PacketCommand]
	bool RES_BuyShopItem(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,ShopBuyResult result, CShopBuyInfo shopbuyInfo
//    Called const when client requests to purchase item.
//
//    accountIndex = Current user number.
//    heroIndex = Heroindex sent by client.
//    result = ShopBuyResult Enum number.
//    shopbuyInfo = Shopbuyinfo bought by client.
	)
	{
        // Both success and failure go to ShopStateManager. This handler shows no error popup of
        // its own.
        ShopStateManager.Instance.ResBuyShopItem(result, shopbuyInfo);

		return true;
	}
}

public class Battle_GetShopInfoByBilling : InventoryPacketBase
{
	[PacketCommand]
	bool RES_GetShopInfoByBilling(HostID remote, RmiContext rmiContext, List<CShopInfo> shopArray
//        Called when client requests shop info by billing.
//
//        shopArray = List of shop information.
	)
	{
		// This reply has no result code. The product list is handed to billing as received.
		InAppBillingManager.Instance.SetProductItems(shopArray);

		return true;
	}
}
