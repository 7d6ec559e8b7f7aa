/*
 * Shows one harvest help row per tree grade. On the first OnEnter only, InitWorldTreeHelpList
 * keeps the first entry of each run of equal grades from the given list. The filtered list is then
 * kept for later calls. RenewalItem sizes the wrap list to it, and OnInitializeItem binds rows by
 * realIndex.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldTreeHelpHarvestFrame : MonoBehaviour
{
    List<Table_WORLDTREE_INFO>  TableWorldTreeList = new List<Table_WORLDTREE_INFO>();

    public UIScrollView         ScrollView;
    public UIWrapContent        WrapContent;

    public void OnEnter(List<Table_WORLDTREE_INFO> worldTreeList)
    {
        InitWorldTreeHelpList(worldTreeList);
        RenewalItem();
    }

    void InitWorldTreeHelpList(List<Table_WORLDTREE_INFO> worldTreeList)
    {
        // Once the list is built, later calls ignore their argument.
        if (GameUtility.IsNullOrEmpty(TableWorldTreeList) == false)
            return;

        int grade = 0;
        // grade starts at 0, so the first entry is taken unless its grade is 0. Grades 1,1,2,2,3
        // give the entries at positions 0, 2 and 4. A grade that comes back after a different one
        // is added again.
        for(int i = 0; i < worldTreeList.Count; ++i)
        {
            if(worldTreeList[i].worldtree_Grade != grade)
            {
                grade = worldTreeList[i].worldtree_Grade;
                TableWorldTreeList.Add(worldTreeList[i]);
            }
        }
    }

    void RenewalItem()
    {
        WrapContent.onInitializeItem = OnInitializeItem;

        WrapContent.minIndex = 0;
        WrapContent.maxIndex = TableWorldTreeList.Count - 1;

        NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        WorldTreeHelpHarvestListItem item = go.GetComponent<WorldTreeHelpHarvestListItem>();

        if (item == null)
        {
            Debug.LogError("WorldTreeHelpDayRewardListItem Is Null");
            return;
        }

        // A row whose realIndex falls outside the filtered list is hidden.
        if (GameUtility.OutOfRange(realIndex, TableWorldTreeList))
        {
            go.SetActive(false);
            return;
        }

        go.SetActive(true);

        item.OnEnter(TableWorldTreeList[realIndex]);
    }
}
