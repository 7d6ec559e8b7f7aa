/*
 * Accepts the raid play again notice and returns true without using the hero or slot index.
 */
using UnityEngine;

public class Raid_NOTI_RaidPlayAgain : Raid_Base
{
    public Raid_NOTI_RaidPlayAgain()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool NOTI_RaidPlayAgain(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int slot_index)
    {
        return true;
    }
    #endregion
}
