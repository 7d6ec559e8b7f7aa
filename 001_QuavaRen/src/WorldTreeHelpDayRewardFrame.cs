/*
 * Fills a recycling NGUI wrap list with one row per world tree table entry given to OnEnter.
 * RenewalItem sets the index range to the list bounds and resets the scroll view. UIWrapContent
 * then calls OnInitializeItem for each row it shows, and that method binds the table entry at
 * realIndex.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldTreeHelpDayRewardFrame : MonoBehaviour
{
    List<Table_WORLDTREE_INFO>  TableWorldTreeList;

    public UIScrollView         ScrollView;
    public UIWrapContent        WrapContent;

    #region NGUIFunction

    private void Awake()
    {

    }

    #endregion

    public void OnEnter(List<Table_WORLDTREE_INFO> worldTreeList)
    {
        TableWorldTreeList = worldTreeList;

        RenewalItem();
    }

    void RenewalItem()
    {
        WrapContent.onInitializeItem = OnInitializeItem;

        WrapContent.minIndex = 0;
        // For an empty list this becomes -1, one below minIndex.
        WrapContent.maxIndex = TableWorldTreeList.Count - 1;

        NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        WorldTreeHelpDayRewardListItem item = go.GetComponent<WorldTreeHelpDayRewardListItem>();
        
        if( item == null )
        {
            Debug.LogError("WorldTreeHelpDayRewardListItem Is Null");
            return;
        }

        // A row whose realIndex falls outside the list is hidden instead of bound.
        if(GameUtility.OutOfRange(realIndex, TableWorldTreeList))
        {
            go.SetActive(false);
            return;
        }

        go.SetActive(true);

        item.OnEnter(TableWorldTreeList[realIndex]);
    }
}
