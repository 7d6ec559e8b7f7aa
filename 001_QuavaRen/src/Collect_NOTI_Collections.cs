/*
 * Stores the day's collections pushed by the collect server in VData and announces them with a UI
 * event. It rebuilds the on-screen list only when the GameUIManger singleton reports itself valid.
 */
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;
using Nettention.Proud;

public class Collect_NOTI_Collections : Collect_Base
{
    #region Constructor

    public Collect_NOTI_Collections() { }

    #endregion
    #region Packet Command

    [PacketCommand]
    bool NOTI_Collections( HostID remote, RmiContext rmiContext, CDungeon.Collections collections )
    {
        VData.Instance.Collect.TodayCollect = collections;

        UIStateManager.SendEventMessage( "NOTI_Collections" );

        if( MonoSingleton< GameUIManger >.IsValid() )
        {
            MonoSingleton< GameUIManger >.Instance.InitTodayCollect();
        }
        return true;
    }
    
    #endregion
}
