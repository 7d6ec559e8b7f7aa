/*
 * When another hero enters, registers that hero as a friend if the sent friend list contains the
 * local player's index. Notices about the local player return at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

public class Collect_NOTI_EnterHeroFriendList : Collect_Base
{
    #region Constructor

    public Collect_NOTI_EnterHeroFriendList() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    public bool NOTI_EnterHeroFriendList(HostID remote, RmiContext rmiContext, long hero_index, List<long> friend_list)
    {
        if(VData.Instance.Player.index == hero_index)
        {
            return true;
        }

        // Friendship is checked from the other side: the entering hero's list must name the local
        // player.
        if (false == GameUtility.OutOfRange(0, friend_list) && friend_list.Contains(VData.Instance.Player.index))
        {
            VData.Instance.Collect.RegisterFriend(hero_index);
        }

        return true;
    }
    #endregion
}
