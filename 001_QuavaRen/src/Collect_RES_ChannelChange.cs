/*
 * Handles a channel change reply. On success the new server address and room index are forwarded
 * to the game state as a "RES_ChannelChange" event; any other entrance result goes to the error
 * handler.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;

public class Collect_RES_ChannelChange : Collect_Base
{
    #region Constructor

    public Collect_RES_ChannelChange() { }

    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_ChannelChange(HostID remote, RmiContext rmiContext, CDungeon.Entrance.Result result, NamedAddrPort addr, int room_index)
    {
        if (result == CDungeon.Entrance.Result.Success)
        {
           GameStateManager.SendEventMessage("RES_ChannelChange", addr, room_index);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult((object)result);
        }
        return true;
    }

    #endregion
}
