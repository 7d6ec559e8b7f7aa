/*
 * Applies a card combine reply. On success the cost type picks which balance to overwrite and the
 * goods text is refreshed. The combined card then goes to the ResCardCombine listener in both
 * converted and raw form, together with the removed index; failures go to the shared error
 * handler.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_RES_CardCombine : InventoryPacketBase
{
    [PacketCommandAttribute]
    public bool RES_CardCombine(HostID remote, RmiContext rmiContext, int targetInven, CCardInfo targetCard, int costType, long currentCost, int removeindex ,CardCombineResult result)
    {
        switch (result)
        {
            case QuavaRen.CardCombineResult.Success:
                {
                    P_Item card;

                    // A cost type of 1 writes gold, 2 writes gems after narrowing to int, and 3
                    // writes PvP rank points. Any other value leaves every balance untouched, but
                    // UpdateGoodsText is still sent.
                    if (costType == 1)
                        Singleton<VData>.Instance.UserData.setGold(currentCost);
                    else if (costType == 2)
                        Singleton<VData>.Instance.UserData.setGem((int)currentCost);
                    else if (costType == 3)
                        Singleton<VData>.Instance.Player.SetPvPRankPoint(currentCost);

                    UIStateManager.SendEventMessage("UpdateGoodsText");

                    card = NetworkManager.GetPCard(targetCard);
                    UIStateManager.SendEventMessage("ResCardCombine", targetInven, card, targetCard, removeindex);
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
