/*
 * Opens the shop with the received item list when the server reports Normal. Any other result is
 * routed to the shared network error handler.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class PvP_GetShopInfoList : PvP_Base
{
	[PacketCommand]
	bool RES_GetShopInfoList(HostID remote, RmiContext rmiContext, System.Int64 accountIndex, ShopInfoListResult result, List<QuavaRen.CShopInfo> shopArray)
	{
        switch(result)
        {
            case ShopInfoListResult.Normal:
                {
                    UIStateManager.SendEventMessage("OpenShop", shopArray);
                }
                break;
            // Every non-Normal result lands here, and no OpenShop event is sent.
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }
        return true;
	}
}
