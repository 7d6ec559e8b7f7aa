/*
 * Shows one tree level's title and the guild member rewards for that level. The title is the tree
 * name plus a level of at least two digits, so level 7 shows as "LV.07".
 */
using UnityEngine;

public class WorldTreeHelpDayRewardListItem : MonoBehaviour
{
    Table_WORLDTREE_INFO            TableTreeData;

    public UILabel                  LabelTitle;
    public UICommonRewardIcon[]     RewardIcons;

    public void OnEnter(Table_WORLDTREE_INFO treeData)
    {
        TableTreeData = treeData;
        Renewal();
    }

    void Renewal()
    {
        LabelTitle.text = string.Format("{0} LV.{1:00}", TableHelper.GetText(TableTreeData.worldtree_Name_String.index), TableTreeData.worldtree_Level);

        // The loop stops when either the reward group or the icon array runs out. Extra rewards
        // are not shown, and icons past the group's count are left as they were.
        for(int i = 0; i < TableTreeData.guildmember_Reward_Group.Count; ++i)
        {
            if (GameUtility.OutOfRange(i, RewardIcons))
                break;

            Table_GUILDMEMBER_REWARD_DATA table = TableTreeData.guildmember_Reward_Group[i];

            // A missing entry or code name hides that slot, and later rewards are not shifted into
            // it.
            if (table == null || table.guildmember_Rewardcodename == null)
            {
                RewardIcons[i].gameObject.SetActive(false);
                continue;
            }

            RewardIcons[i].gameObject.SetActive(true);
            RewardIcons[i].SetIcon(table.guildmember_Rewardtype, table.guildmember_Rewardcodename, table.guildmember_Reward_Count);
        }
    }
}
