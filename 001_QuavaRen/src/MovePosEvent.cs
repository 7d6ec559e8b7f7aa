/*
 * Applies one move-to-position command: unless the owner is already within 0.01 of the target, it
 * faces and moves the owner toward that point and enters the requested state if needed. Players
 * snap their rotation while other units turn smoothly, and the event removes itself on entry.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 특정 위치로의 이동
/// </summary>
public class MovePosEvent : CharEvent
{
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		Vector3 posXZ = GetParam<Vector3>(0);
		Vector3 velocityXYZ = GetParam<Vector3>(1);
		Type stateType = GetParam<Type>(2);
		estateCode stateCode = GetParam<estateCode>(3);

		if (Owner.GetDistance(posXZ) < 0.01f)
		{
			return;
		}

		Vector3 curdir = Owner.GetForward();
		Vector3 dir = Owner.GetDirFromPos(posXZ);
		// A nearly zero direction falls back to the current forward, so rotation and movement
		// never receive a zero vector.
		if (dir.sqrMagnitude < 0.01f)
		{
			dir = curdir;
		}
		SetRotation(posXZ, curdir, dir);

		Owner.SetMoveDirection(dir);
		Owner.SetMoveVelocity(velocityXYZ);

		if (Owner.IsCurrentState(stateType) == false ||	Owner.IsCurrentStateName(stateCode) == false)
		{
			List<object> param = new List<object>();
			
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
	}

	private void SetRotation(Vector3 pos, Vector3 curdir, Vector3 dir)
	{
		if (IsPc())
		{
			Owner.SetRotation(dir);
		}
		else
		{
			Owner.SetRotationToDirWithSmooth(dir, 6.0f);
		}
	}

	private bool IsPc()
	{
		return (Owner.UnitType & GameUnitType.Player) != 0;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		Remove();
	}
}
