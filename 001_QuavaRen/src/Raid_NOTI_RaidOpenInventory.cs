/*
 * Accepts the raid inventory open notice for a hero and returns true without reading any argument
 * or changing state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Raid_NOTI_RaidOpenInventory : Raid_Base
{
    public Raid_NOTI_RaidOpenInventory()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool NOTI_RaidOpenInventory(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open)
    {
        return true;
    }
    #endregion
}
