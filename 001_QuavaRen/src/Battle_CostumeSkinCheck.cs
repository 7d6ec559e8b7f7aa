/*
 * Handles the reply to the player's own costume skin request by flipping the local IsCostumeSkin
 * flag, updating the avatar's visible costume when an avatar exists, and refreshing the costume
 * UI; failures go to the shared error handler.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_CostumeSkinCheck : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool RES_CostumeSkinCheck(HostID remote, RmiContext rmiContext, CostumeSkinCheckResult result)
    {
        switch (result)
        {
            case CostumeSkinCheckResult.Success:
                {
                    // The reply carries no state, so the flag is toggled; two successful replies
                    // in a row return it to its starting value.
                    Singleton<VData>.Instance.Player.IsCostumeSkin = !Singleton<VData>.Instance.Player.IsCostumeSkin;

                    if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
                    {
                        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.CheckViewCostume();
                    }

                    UIStateManager.SendEventMessage("RefreshCostume");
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
