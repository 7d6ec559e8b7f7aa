/// <summary>
/// CharCtrlState's move speed from the unit's abilities (CalculationHelper).
/// </summary>
public partial class CharCtrlState
{
	/// <summary>
	/// The unit's final move speed, hundredths in the tables (0 while a move block holds it).
	/// </summary>
	partial void GetFinalMoveSpeed(ref float speed)
	{
		// A unit without a status has no abilities to move by.
		if (Owner.Ability != null)
			speed = CalculationHelper.final_moveSpeed(Owner) * 0.01f;
	}
}
