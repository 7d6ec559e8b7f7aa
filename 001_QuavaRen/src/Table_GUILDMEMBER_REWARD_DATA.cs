/*
 * Holds one reward entry as type, code and count; Table_WORLDTREE_INFO keeps these in a list.
 */
using UnityEngine;

public class Table_GUILDMEMBER_REWARD_DATA
{
	public eREWARD_TYPE guildmember_Rewardtype;
	public Table_Code guildmember_Rewardcodename;
	public int guildmember_Reward_Count;
}
