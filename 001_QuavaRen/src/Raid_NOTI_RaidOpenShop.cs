/*
 * Accepts the raid shop open notice and returns true; the hero index and open flag are not read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


//상점 열다
public class Raid_NOTI_RaidOpenShop : Raid_Base
{
    public Raid_NOTI_RaidOpenShop()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool NOTI_RaidOpenShop(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open)
    {
        return true;
    }
    #endregion
}
