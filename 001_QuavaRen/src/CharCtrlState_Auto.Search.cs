using UnityEngine;

/// <summary>
/// CharCtrlState_Auto's search: the nearest enemy in the scene (GameUnitManager), and the avatar's
/// way on through the chapter's sectors when none is left.
/// </summary>
public partial class CharCtrlState_Auto
{
	partial void FindTarget(ref GameUnit target)
	{
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid())
			target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetNearestEnemyUnit(Owner, SearchRange);
	}

	/// <summary>
	/// The avatar with no enemy left walks to the door of the chapter's first sector not yet
	/// cleared: out of that sector's start box (its monsters spawn) and, once the door is open, on
	/// through the next sector's start box. Another unit, or one with no such sector, stands idle.
	/// </summary>
	partial void MoveOn()
	{
		Vector3 door = Vector3.zero;
		ChapterState chapter = MonoSingletonWithCreate<DungeonManager>.IsValid() ? MonoSingletonWithCreate<DungeonManager>.Instance.GetGameProcessor<ChapterState>() : null;
		if (Owner != MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar || chapter == null || !chapter.GetNextDoor(ref door))
		{
			RunStateCommand(estateCode.IDLE, false);
			return;
		}

		RunStateCommand(estateCode.RUN, false);
		if (MoveToPosition(door, GetMoveSpeed()))
			RunStateCommand(estateCode.IDLE, false);
	}
}
