/*
 * Builds one row of reward cells. The first cell reuses the RewardInfo template in place, and
 * later cells are clones shifted right by Interval; each cell is filled from a stage table row.
 */
using UnityEngine;

public class ChallengeTowerRewardRow : MonoBehaviour
{
    public int RowNum { get; set; }
    public ChallengeTowerRewardInfo RewardInfo;
    public UISprite Line;

    public float Interval = 138f;

    public void LineEnable(bool isEnable)
    {
        Line.enabled = isEnable;
    }

    public void CreateRewardInfo(int stage, int rewardInfoIndex, Table_TOWER_OF_CHALLENGE_STAGE tableInfo)
    {
        ChallengeTowerRewardInfo newInfo = null;
        if (rewardInfoIndex == 1)
        {
            newInfo = RewardInfo;
        }
        else
        {
            newInfo = Instantiate(RewardInfo);
            newInfo.transform.parent = RewardInfo.transform.parent;
            newInfo.transform.localScale = Vector3.one;
            // Position 3 lands 2 × 138 = 276 to the right of the template.
            newInfo.transform.localPosition = Vector3.right * Interval * (rewardInfoIndex - 1) + RewardInfo.transform.localPosition;
        }

        newInfo.gameObject.name = string.Format("Stage{0}Reward", stage);
        // Init below writes Lb_Stage from the text table, so the plain stage number set here is
        // replaced.
        newInfo.Lb_Stage.text = stage.ToString();
        newInfo.Lb_Count.text = tableInfo.reward_Count.ToString();
        newInfo.Init(tableInfo);
    }
}
