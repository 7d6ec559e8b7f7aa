/*
 * Applies one direction-based move command: it flattens direction and velocity onto the XZ plane,
 * turns and moves the owner, and enters the requested state if the owner is not already in it. For
 * the local avatar it then arms half-auto input, for 1.5 as a client or 0.1 as host, and a host
 * also reports the new direction through its run sender. The event removes itself as soon as it is
 * entered.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 방향이 있는 이동
/// </summary>
public class MoveDirEvent : CharEvent
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		Vector3 dirXZ = GetParam<Vector3>(0);
		Vector3 velocityXYZ = GetParam<Vector3>(1);
		Type stateType = GetParam<Type>(2);
		estateCode stateCode = GetParam<estateCode>(3);


		dirXZ.y = 0.0f;
		velocityXYZ.y = 0.0f;

		Owner.SetRotationToDirWithSmooth(dirXZ, 30.0f);
		Owner.SetMoveDirection(dirXZ);
		Owner.SetMoveVelocity(velocityXYZ);

		if (Owner.IsCurrentState(stateType) == false || Owner.IsCurrentStateName(stateCode) == false)
		{
			List<object> param = new List<object>();
			
			// Parameters from index 3 on, starting with the state code itself, are forwarded to
			// the new state.
			for (int i = 3; i < stateParams.Length; ++i)
			{
				param.Add(stateParams[i]);
			}
			
			if (param.Count > 0)
			{
				Owner.AddStateImmediately(stateType, param.ToArray());
			}
			else
			{
				Owner.AddStateImmediately(stateType);
			}
		}

		PostInput();
		CheckNetwork();
	}

	protected void PostInput()
	{
		PlayerUnit PcUnit = Owner as PlayerUnit;
		
		if (PcUnit != null && PcUnit.IsAvatar && PcUnit.IsHostNetwork() == false)
		{
			PcUnit.SetHalfAutoEvent(1.5f);
		}
		else if (PcUnit != null && PcUnit.IsAvatar && PcUnit.IsHostNetwork())
		{
			PcUnit.SetHalfAutoEvent(0.1f);
		}
	}
	
	protected void CheckNetwork()
	{
		PlayerUnit PcUnit = Owner as PlayerUnit;
		
		if (PcUnit != null && PcUnit.IsAvatar && PcUnit.IsHostNetwork())
		{
			PcUnit.NtRunSender.SetMoveDirection();
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();
		Remove();
	}
}
