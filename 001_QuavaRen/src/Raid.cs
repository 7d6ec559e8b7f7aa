/*
 * Enumerations name raid entry states, raid difficulty modes, and world-tree help and inventory
 * tabs.
 */
using UnityEngine;

public enum RaidEnterState
{
	OutRoomAndInRoom,
	OnlyInRoom,
}

public enum RaidMode
{
	Normal,
	Hard,
	Expert,
}

public enum WorldTreeHelpTab
{
	WorldTreeGrow,
	DayReward,
	FruitHarvest,
}

public enum WorldTreeInvenItemTab
{
	None,
	All,
	Weapon,
	Protect,
	Acc,
}
