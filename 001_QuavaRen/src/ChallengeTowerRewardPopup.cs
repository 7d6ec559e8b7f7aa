/*
 * Lays out the reward list of one tower level in rows of five. Init clones one row per five
 * stages, spaced RowInterval apart downward. It then hands each stage's table row to its row at a
 * position from one to five, and hides the divider line of the row that holds the last stage.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class ChallengeTowerRewardPopup : MonoBehaviour {

    public UILabel Lb_TitleOutLine;
    public UILabel Lb_TitleShdow;
    public UIGrid Grid;
    public ChallengeTowerRewardRow RewardRow;

    public float RowInterval = 138f;

    public void Init(Table_TOWER_OF_CHALLENGE tableInfo)
    {
        Lb_TitleOutLine.text = TableHelper.GetText(11047);
        Lb_TitleShdow.text = TableHelper.GetText(11047);
        int rewardCount = tableInfo.stage_List.Count;
        // This is the ceiling of count over five: 12 rewards give 11 / 5 + 1 = 3 rows, and 10 give
        // 2. Zero rewards still yield 1 empty row, since -1 / 5 truncates to 0.
        int rowCount = (rewardCount - 1) / 5 + 1;

        List<ChallengeTowerRewardRow> rowList = new List<ChallengeTowerRewardRow>();

        for (int i = 0; i < rowCount; i++)
        {
            ChallengeTowerRewardRow row = Instantiate(RewardRow);
            row.transform.parent = Grid.transform;
            row.transform.localScale = RewardRow.transform.localScale;
            row.transform.localPosition = Vector3.down * RowInterval * i;
            row.gameObject.SetActive(true);
            row.RowNum = i + 1;
            rowList.Add(row);
        }

        for (int i = 0; i < rewardCount; i++)
        {
            int realRowNum = (i / 5) + 1;
            ChallengeTowerRewardRow row = rowList[realRowNum - 1];
            Table_TOWER_OF_CHALLENGE_STAGE stageTableInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(tableInfo.stage_List[i].index);
            int realCount = (i % 5) + 1;
            row.CreateRewardInfo(i + 1, realCount, stageTableInfo);
            if (i + 1 == rewardCount)
            {
                row.LineEnable(false);
            }
        }
    }

    public void OnClickClose()
    {
        UIStateManager.SendEventMessage("CloseRewardPopup");
    }
}
