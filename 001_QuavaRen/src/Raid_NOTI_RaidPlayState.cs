/*
 * Accepts the raid play state notice and returns true; neither the hero index nor the state value
 * is read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Raid_NOTI_RaidPlayState : Raid_Base
{
    public Raid_NOTI_RaidPlayState()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool NOTI_RaidPlayState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int state)
    {
        return true;
    }
    #endregion
}
