/*
 * Passes the selected raid and its group info to the left and right panels, and shows or hides
 * both together.
 */
using UnityEngine;

public class RaidDungeonInfo : MonoBehaviour
{
	public RaidDungeonInfoLeft RaidDungeonLeftFrame = null;
	public RaidDungeonInfoRight RaidDungeonRightFrame = null;

	public void OnEnter(Table_RAID selectTableRaid, QuavaRen.CRaidGroupInfo raidGroup)
	{
		RaidDungeonLeftFrame.OnEnter(selectTableRaid);
		RaidDungeonRightFrame.OnEnter(selectTableRaid, raidGroup);
	}
	public void SetVisible(bool visible)
	{
		RaidDungeonLeftFrame.SetVisible(visible);
		RaidDungeonRightFrame.SetVisible(visible);
	}
}
