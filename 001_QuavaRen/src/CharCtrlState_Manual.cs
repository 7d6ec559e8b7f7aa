using UnityEngine;

/// <summary>
/// Hand control. The avatar runs while its pad is held; any other unit (a network player or
/// monster) waits here for the server's moves (NetworkRunReceiver).
/// </summary>
public partial class CharCtrlState_Manual : CharCtrlState
{
	//===============================================================
	public CharCtrlState_Manual()
		: base()
	{ }

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand(estateCode.IDLE, false);
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (Owner.IsDied() || Owner.IsAuto)
		{
			SetNextState(typeof(CharCtrlState_Ready));
			return;
		}

		if (GetPadDirection(Owner) != Vector3.zero)
		{
			SetNextState(typeof(CharCtrlState_Run));
		}
	}

	/// <summary>
	/// The pad's direction for the avatar taking input (zero for any other unit or no pad).
	/// </summary>
	public static Vector3 GetPadDirection(CharUnit unit)
	{
		bool isInput = unit != null && unit.IsAvatar;
		IsInputUnit(unit, ref isInput);
		if (!isInput || !TouchInputManager.IsValid())
			return Vector3.zero;

		TouchInputManager input = TouchInputManager.Instance;

		Vector3 dir = input.Dir;
		dir.y = 0.0f;
		return dir;
	}

	// CharCtrlState_Manual.Player.cs
	static partial void IsInputUnit(CharUnit unit, ref bool isInput);
}
