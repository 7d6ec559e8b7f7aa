/*
 * Removes a hero who leaves the collect room from the collect data, looking the hero up by index
 * in the unit manager; unknown indexes are ignored.
 */
using Nettention.Proud;
using QuavaRen;

public class Collect_NOTI_OutHero : Collect_Base
{
    #region Constructor

    public Collect_NOTI_OutHero() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool NOTI_OutHero(HostID remote, RmiContext rmiContext, long hero_index)
    {
        GameUnit unit = GameUnitManager.Instance.FindUnit(hero_index);
        if (null != unit)
        {
            // A unit that is not a PlayerUnit reaches RemoveUnit as null.
            VData.Instance.Collect.RemoveUnit(unit as PlayerUnit);
        }        
        return true;
    }
    
    #endregion
}
