/*
 * Passes the collect room's hero and object lists to the game state as a "NOTI_ObjectsList" event.
 * A static helper spawns one collection object and records which hero collects it.
 */
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;
using Nettention.Proud;
using UnityEngine;
using System.Collections.Generic;

public class Collect_NOTI_ObjectsList : Collect_Base
{
    #region Constructor

    public Collect_NOTI_ObjectsList() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool NOTI_ObjectsList( HostID remote, RmiContext rmiContext, List<CBattleHeroInfo> hero_list, List<CDungeon.ObjectCreated> objects )
    {        
        GameStateManager.SendEventMessage("NOTI_ObjectsList", hero_list, objects);
        return true;
    }
    #endregion

    #region HelperMethods

    /// <summary>
    /// Returns null when obj is null or the unit manager does not create the object; isSpawnEffect
    /// is passed through to the creation call unchanged.
    /// </summary>
    public static CollectionUnit CreateCollectObj(CDungeon.ObjectCreated obj, bool isSpawnEffect = true)
    {
        if (obj != null)
        {
           CollectionUnit coll=  GameUnitManager.Instance.CreateCollectionObject<long>(obj.index, obj.tidx, obj.position, Quaternion.Euler(obj.rotation), isSpawnEffect);
           if (coll != null) 
           { 
               coll.SetCollector(obj.hero_index);
               return coll;
           }
        }
        return null;
    }

    #endregion
}
