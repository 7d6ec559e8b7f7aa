/*
 * Handles the server's card evolution reply. On success it stores the gold total sent by the
 * server and asks the UI to redraw goods, then hands the evolved card, its inventory and the
 * consumed materials to the OnCallbackCardEvolution listener. Any other result goes to the shared
 * error handler.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;

public class Battle_CardEvolution : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool RES_CardEvolution(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, CardEvolutionResult result, CardInventory upgradeInven, CCardInfo upgradeCard, long currentGold, List<QuavaRen.CItemInfo> removeMaterialItemList)
    {
        switch (result)
        {
            case QuavaRen.CardEvolutionResult.Success:
                {
                    // The gold value is written as a total from the server, not as a cost to
                    // subtract.
                    Singleton<VData>.Instance.UserData.setGold(currentGold);
                    UIStateManager.SendEventMessage("UpdateGoodsText");

                    UIStateManager.SendEventMessage("OnCallbackCardEvolution", upgradeInven, upgradeCard, removeMaterialItemList);

                    break;
                }
            default:
                {
                    MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                    break;
                }
        }
        return true;
    }
}
