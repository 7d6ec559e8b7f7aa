/*
 * Registers the received friend list with the collect data first, then publishes the same list in
 * a "Collect_RES_FriendList" UI event, so listeners run after registration.
 */
using Nettention.Proud;
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;

public class Collect_RES_FriendList : Collect_Base
{
    #region Constructor

    public Collect_RES_FriendList() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    public bool RES_FriendList( HostID remote, RmiContext rmiContext, System.Collections.Generic.List<CDungeon.HeroInfoSimple> list )
    {
        VData.Instance.Collect.RegisterFriend(list);
        UIStateManager.SendEventMessage("Collect_RES_FriendList", list);
        return true;
    }
    
    #endregion
}
