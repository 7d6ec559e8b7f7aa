/// <summary>
/// CharCtrlState_Auto's search: the nearest enemy in the scene (GameUnitManager).
/// </summary>
public partial class CharCtrlState_Auto
{
	partial void FindTarget(ref GameUnit target)
	{
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid())
			target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetNearestEnemyUnit(Owner, SearchRange);
	}
}
