/*
 * Passes the purchase result and the bought-item info straight to the shop state manager, which
 * decides how to react.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_BuyShopItem : PvP_Base
{
	[PacketCommand]
	bool RES_BuyShopItem(HostID remote, RmiContext rmiContext, System.Int64 accountIndex, System.Int64 heroIndex, ShopBuyResult result, CShopBuyInfo shopbuyInfo)
	{
        MonoSingletonWithCreate< ShopStateManager >.Instance.ResBuyShopItem( result, shopbuyInfo );
		return true;
	}
}
