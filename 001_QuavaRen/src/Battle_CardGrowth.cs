/*
 * Applies the server's card growth reply. On success it records the probability event list for the
 * card tab, stores the new gold total, and converts the grown card into the client P_Item form. It
 * then passes the target inventory, both card forms and the removed material indices to
 * OnCallbackCardUpgrade; failures go to the shared error handler.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;


public class Battle_CardGrowth : InventoryPacketBase
{

	[PacketCommandAttribute]
    bool RES_CardGrowth(HostID remote, RmiContext rmiContext, CardGrowth result, int targetInven, CCardInfo targetCard, long currentGold, List<int> removeList, List<CProbabilityEventInfo> eventlist)
    {
		switch (result)
        {
            case QuavaRen.CardGrowth.Success:
                {
                    P_Item card;

                    MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.SetEventDict(eventlist, eUI_ID.CARD_TAP);
                    Singleton<VData>.Instance.UserData.setGold(currentGold);
                    // The conversion is needed because the listener receives both the converted
                    // card and the raw server record.
                    card = NetworkManager.GetPCard(targetCard);
                    UIStateManager.SendEventMessage("OnCallbackCardUpgrade", targetInven, card, targetCard, removeList);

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
