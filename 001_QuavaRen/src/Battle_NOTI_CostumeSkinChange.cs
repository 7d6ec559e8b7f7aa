/*
 * Applies another player's costume skin state by setting the value directly rather than toggling
 * it. The local avatar is skipped, because its flag is flipped by the RES_CostumeSkinCheck reply.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_NOTI_CostumeSkinChange : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool NOTI_CostumeSkinChange(HostID remote, RmiContext rmiContext, long heroIndex, bool isCostumeSkin)
    {
        PlayerUnit player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(heroIndex) as PlayerUnit;

        if (player != null && !player.IsAvatar)
        {
            player.PcStatus.EquicMng.actor.IsCostumeSkin = isCostumeSkin;
            player.CheckViewCostume();
        }
        return true;
    }
}
