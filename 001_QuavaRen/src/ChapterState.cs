using System.Collections.Generic;

/// <summary>
/// One chapter of a dungeon (GameStateManager.AddSubState, parameter 0 the chapter's table index).
/// It reads its table row, then adds one SectorState sub-state per sector; leaving removes them.
/// DungeonManager asks it whether the chapter is clear.
/// </summary>
public class ChapterState : GameSubState_Base
{
	protected List<SectorState> Sectors = new List<SectorState>();

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		Sectors.Clear();
		SetMapInfo(GetParam<int>(0));
		SpawnAllSector();
	}

	protected virtual void SetMapInfo(int idx)
	{
	}

	protected virtual void SpawnAllSector()
	{
	}

	/// <summary>
	/// Sectors leave with their chapter, before the dungeon clears the map they stand on.
	/// </summary>
	public override void OnExit()
	{
		base.OnExit();

		for (int i = 0; i < Sectors.Count; ++i)
		{
			Owner.RemoveSubStateImmediately(Sectors[i]);
		}
		Sectors.Clear();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}

	/// <summary>
	/// The door (end box) of the first sector not yet cleared, which auto battle walks to; false
	/// when there is none.
	/// </summary>
	public bool GetNextDoor(ref UnityEngine.Vector3 door)
	{
		for (int i = 0; i < Sectors.Count; ++i)
		{
			if (!Sectors[i].IsOpened && Sectors[i].SectorInfo != null)
			{
				door = Sectors[i].SectorInfo.end_Box_Pos;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Never clear here: a chapter type that is won in play says when.
	/// </summary>
	public virtual bool IsClear()
	{
		return false;
	}
}
