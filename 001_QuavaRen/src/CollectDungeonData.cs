using System.Collections.Generic;
using UnityEngine;
using CDungeon = QuavaRen.CDungeon;

/// <summary>
/// The collection dungeon room the player is in: its table row, channel (RoomID), where the avatar
/// starts, the other players and the collectable objects spawned, which players are friends, and
/// today's collected counts. Init empties the room (on leaving) and keeps RoomID and today's counts.
/// </summary>
public class CollectDungeonData
{
	public int RoomID;
	public Table_COLLECTION_DUNGEON CDungeonData;
	public CDungeon.Collections TodayCollect = new CDungeon.Collections();
	public Vector3 AvatarStartPos;
	public List<PlayerUnit> UnitList = new List<PlayerUnit>();
	public List<CollectionUnit> ObjList = new List<CollectionUnit>();

	// friends' hero indices, as units spell them (Status.ID)
	private HashSet<string> FriendSet = new HashSet<string>();

	/// <summary>
	/// Empties the room. The dungeon's table row is the collection dungeon table's first row.
	/// </summary>
	public void Init()
	{
		UnitList.Clear();
		ObjList.Clear();
		FriendSet.Clear();
		AvatarStartPos = Vector3.zero;

		CDungeonData = null;
		using (Dictionary<int, TableData>.Enumerator it = TableManager.Get<Table_COLLECTION_DUNGEON>())
		{
			while (CDungeonData == null && it.MoveNext())
				CDungeonData = it.Current.Value as Table_COLLECTION_DUNGEON;
		}
	}

	public void AddUnit(PlayerUnit unit)
	{
		if (unit != null && !UnitList.Contains(unit))
			UnitList.Add(unit);
	}

	/// <summary>
	/// A player who left: out of the room's list and out of the game.
	/// </summary>
	public void RemoveUnit(PlayerUnit unit)
	{
		if (unit == null)
			return;

		UnitList.Remove(unit);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(unit);
	}

	public void AddObj(CollectionUnit obj)
	{
		if (obj != null && !ObjList.Contains(obj))
			ObjList.Add(obj);
	}

	public void RegisterFriend(long heroIndex)
	{
		FriendSet.Add(heroIndex.ToString());
	}

	public void RegisterFriend(List<CDungeon.HeroInfoSimple> list)
	{
		if (list == null)
			return;

		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] != null)
				FriendSet.Add(list[i].index.ToString());
		}
	}

	public bool IsFriend(PlayerUnit unit)
	{
		return unit != null && FriendSet.Contains(unit.Status.GetID().ToString());
	}

	/// <summary>
	/// Every other player who is not a friend.
	/// </summary>
	public bool IsEnemy(PlayerUnit unit)
	{
		return unit != null && !unit.IsAvatar && !IsFriend(unit);
	}
}
