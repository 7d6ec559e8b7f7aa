/*
 * Shows one stage reward. Init sets the stage text from the text table at 11023 plus the stage
 * number, then sets the reward count and the icon and background that the challenge tower data
 * gives for that stage.
 */
using UnityEngine;

public class ChallengeTowerRewardInfo : MonoBehaviour
{		
    public UILabel Lb_Stage;
    public UILabel Lb_Count;
    public UITexture Tex_RewardIcon;
    public UISprite Spr_RewardBg;

    public void Init(Table_TOWER_OF_CHALLENGE_STAGE tableInfo)
    {
        Lb_Stage.text = TableHelper.GetText(11023 + tableInfo.stage_Number);
        Lb_Stage.MakePixelPerfect();
        Lb_Count.text = tableInfo.reward_Count.ToString();
        Tex_RewardIcon.mainTexture = Singleton<VData>.Instance.ChallengeTower.GetCurrentRewardIcon(tableInfo.stage_Number);
        Spr_RewardBg.spriteName = Singleton<VData>.Instance.ChallengeTower.GetCurrentRewardBgName(tableInfo.stage_Number);
    }
}
