/*
 * Shows one weekly PvP rank reward row: a localized rank description and two reward slots. Each
 * slot gets an icon for its reward type and an "x"-prefixed count with thousands separators.
 */
using System;
using UnityEngine;

public class PvPLobbyRankRewardWeeklyListItem : MonoBehaviour
{
	[Serializable]
	public class UIRewardPoint
	{
		public UISprite SpritePoint;
		public UILabel LabelPoint;

        public void SetPoint(eREWARD_TYPE type, int count)
        {
            // For reward types other than these four, the sprite name is not changed and keeps its
            // previous value.
            if (type == eREWARD_TYPE.GOLD)
            {
                SpritePoint.spriteName = "icon_gold_001";
            }
            else if (type == eREWARD_TYPE.CASH)
            {
                SpritePoint.spriteName = "icon_jam_002";
            }
            else if (type == eREWARD_TYPE.ACTION_POINT)
            {
                SpritePoint.spriteName = "icon_key_001";
            }
            else if (type == eREWARD_TYPE.RANK_POINT)
            {
                SpritePoint.spriteName = "icon_pvppoint_001";
            }

            LabelPoint.text = "x" + GameUtility.GetCommaThreeDigits(count);
        }
	}

    public UILabel LabelRank;
    public UIRewardPoint RewardPoint1;
    public UIRewardPoint RewardPoint2;

    public void OnEnter(Table_PVP_RANK_REWARD rewardData)
    {
        LabelRank.text = TableHelper.GetText(rewardData.reward_Desc.index);
        RewardPoint1.SetPoint(rewardData.reward_Type_1, rewardData.reward_Count_1);
        RewardPoint2.SetPoint(rewardData.reward_Type_2, rewardData.reward_Count_2);
    }
}
