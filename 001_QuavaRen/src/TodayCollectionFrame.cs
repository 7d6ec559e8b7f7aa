/*
 * Fills the daily collection panel. Slot n takes its item from the dungeon's reward_Item_n object
 * row and its count from the matching type_a/b/c field in the collection. The header shows the sum
 * of the slot counts against the dungeon's daily limit.
 */
using UnityEngine;
using QuavaRen;

public class TodayCollectionFrame : MonoBehaviour
{
    public UILabel LblToday;
    public TodayCollectionCtrl[] CollectCtrl;

    public void Init(QuavaRen.CDungeon.Collections collection)
    {
        if (GameUtility.OutOfRange(0, CollectCtrl)) return;

        Table_COLLECTION_DUNGEON dungeonData = Singleton<VData>.Instance.Collect.CDungeonData;
        int total = 0;
        // Only slots 0 to 2 have data; any further slot gets a null item, which its Init ignores,
        // and a count of 0.
        for (int idx = 0; idx < CollectCtrl.Length; idx++)
        {
            if (CollectCtrl[idx] != null)
            {
                int count = GetTodayCollectCnt(idx, collection);
                CollectCtrl[idx].Init( GetTodayCollectData(idx, dungeonData), count);
                // The total counts only non-null slots; counts of 2, 1 and 3 give 6.
                total += count;
            }
        }

        if( LblToday != null )
        {
            // Without dungeon data, the limit shows as 0.
            int dailyMax = dungeonData == null ? 0 : dungeonData.collection_Dailycount;
            LblToday.text = string.Format(TableHelper.GetText(34004), total, dailyMax);
        }
    }

    /// <summary>
    /// Two lookups: the slot's reward_Item index gives a collection-object row, and that row's
    /// reward_Codename index gives the item. A missing link at either step returns null.
    /// </summary>
    private Table_ITEM_INFO GetTodayCollectData( int idx, Table_COLLECTION_DUNGEON dungeonData )
    {
        if( dungeonData != null )
        {
            Table_COLLECTION_DUNGEON_OBJECT collectObj = null;
            if( idx == 0 && dungeonData.reward_Item_1 != null )
            {
                collectObj = TableManager.Get<Table_COLLECTION_DUNGEON_OBJECT>(dungeonData.reward_Item_1.index);
            }
            else if( idx == 1 && dungeonData.reward_Item_2 != null )
            {
                collectObj = TableManager.Get<Table_COLLECTION_DUNGEON_OBJECT>(dungeonData.reward_Item_2.index);
            }
            else if( idx == 2 && dungeonData.reward_Item_3 != null )
            {
                collectObj = TableManager.Get<Table_COLLECTION_DUNGEON_OBJECT>(dungeonData.reward_Item_3.index);
            }

            if (collectObj != null && collectObj.reward_Codename != null)
            {
                return TableManager.Get<Table_ITEM_INFO>(collectObj.reward_Codename.index);                
            }
        }
        return null;
    }
    private int GetTodayCollectCnt(int idx, QuavaRen.CDungeon.Collections collection)
    {
        if( collection != null )
        {
            if( idx == 0 )
            {
                return collection.type_a;
            }
            else if( idx == 1 )
            {
                return collection.type_b;
            }
            else if( idx == 2 )
            {
                return collection.type_c;
            }
        }
        return 0;
    }
}
