/*
 * Shows one tree grade's name and the icon for its guild harvest reward.
 */
using UnityEngine;

public class WorldTreeHelpHarvestListItem : MonoBehaviour
{
    Table_WORLDTREE_INFO            TableTreeData;

    public UILabel                  LabelTitle;
    public UICommonRewardIcon       RewardIcon;

    public void OnEnter(Table_WORLDTREE_INFO treeData)
    {
        TableTreeData = treeData;
        Renewal();
    }

    void Renewal()
    {
        LabelTitle.text = TableHelper.GetText(TableTreeData.worldtree_Name_String.index);

        // The icon is hidden when the reward code does not match an item in Table_ITEM_INFO.
        // Otherwise it shows the guild reward type, code and count.
        Table_ITEM_INFO item = TableManager.Get<Table_ITEM_INFO>(TableTreeData.guild_Rewardcodename.index);
        
        if (item == null)
        {
            RewardIcon.gameObject.SetActive(false);
            return;
        }

        RewardIcon.gameObject.SetActive(true);
        RewardIcon.SetIcon(TableTreeData.guild_Rewardtype, TableTreeData.guild_Rewardcodename, TableTreeData.guild_Reward_Count);
    }
}
