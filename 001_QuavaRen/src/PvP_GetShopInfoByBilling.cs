/*
 * Hands the server's billing shop list to the in-app billing manager as its product items.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

public class PvP_GetShopInfoByBilling : PvP_Base
{
	[PacketCommand]
	bool RES_GetShopInfoByBilling(HostID remote, RmiContext rmiContext, List<CShopInfo> shopArray)
	{
		MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.SetProductItems(shopArray);

		return true;
	}
}
