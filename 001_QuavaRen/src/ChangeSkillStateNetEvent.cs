/*
 * Replays a skill use received over the network on the owner. It reads the skill index, position
 * and rotation, plus an optional spawn position and cool time, and resolves the skill and
 * animation tables. It stops if either table is missing or if the skill maps to no SkillNum.
 * Otherwise it notifies the owner, enters a combo or attack control state, spawns trap effects,
 * and interpolates the owner to the sent position and rotation. Like the other one-shot events, it
 * removes itself on entry.
 */
using UnityEngine;

public class ChangeSkillStateNetEvent : CharEvent
{
	public			ChangeSkillStateNetEvent() { }

	//-------------------------

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		int			activeSkillIndex = GetParam<int>(0);
		Vector3			position = GetParam<Vector3>(1);
		Vector3			sendRotation = GetParam<Vector3>(2);
		Vector3			testPosition = GetParam<Vector3>(3);
		Vector3			spawnPosition = Vector3.zero;
		float			skillCoolTime = 0.0f;
		// Parameters 4 and 5 are optional; without them, the spawn position stays at the origin
		// and the cool time stays at zero.
		if (HasParam(4))
		{
			spawnPosition = GetParam<Vector3>(4);
		}
		if (HasParam(5))
		{
			skillCoolTime = GetParam<float>(5);
		}

		Table_SKILL_ACTIVE skillTable = TableManager.Get<Table_SKILL_ACTIVE>(activeSkillIndex);
		if (skillTable == null)
		{
			return;
		}

		Table_ANI_DATA aniTable = TableManager.Get<Table_ANI_DATA>(skillTable.ani_Codename.index);
		if (aniTable == null)
		{
			return;
		}

		SkillNum skillNum = SkillManager.GetSkillNumFromTable(skillTable);
		if (skillNum == SkillNum.None)
		{
			Debug.LogError(string.Format("Error invalid skill type, active skill index : {0}, state : {1}", activeSkillIndex, aniTable.statecode));
			return;
		}

		// 네트워크 모드라면 몬스터 스킬 이벤트 수신.
		Owner.ReceiveNetworkMessage(new object[] { "UseSkill" });

		SetSkillCtrlState(skillNum, skillCoolTime);
		// Target-hit skills place their traps at the sent spawn position, and all other skills
		// place them at the owner's current position.
		if (skillTable.skill_Type == eSKILL_TYPE.TARGET_HIT)
		{
			SetTrapEffect(skillTable, spawnPosition, sendRotation);
		}
		else
		{
			SetTrapEffect(skillTable, Owner.GetPosition(), sendRotation);
		}

		SetInterpolation(skillTable, aniTable.statecode, position, sendRotation);
	}

	protected void	SetInterpolation(Table_SKILL_ACTIVE skillTable, estateCode aniState, Vector3 position, Vector3 rotation)
	{
		float	aniTime = Owner.GetAniTime(aniState);

		// Table times are scaled by 0.01. For example, a move start of 20 and end of 80 gives a
		// move time of 0.6 starting at 0.2. The move time is at least 0.1 and the start is never
		// below zero.
		float	moveTime = Mathf.Max((skillTable.move_End_Time - skillTable.move_Start_Time) * 0.01f, 0.1f);
		float	startTime = Mathf.Max(skillTable.move_Start_Time * 0.01f, 0.0f);


		Owner.SetInterpolation(position, Mathf.Max(moveTime, 0.1f), startTime);
		Owner.SetRotation(Quaternion.Euler(rotation));
	}

	protected void	SetSkillCtrlState(SkillNum skillNum, float skillCoolTime)
	{
		// Combo skills enter the combo state with only the skill number. Other skills enter the
		// attack state with a true flag and the cool time.
		if (SkillManager.IsCombo(skillNum))
		{
			Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Combo), new object[] { skillNum });
		}
		else
		{
			Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Attack), new object[] { skillNum, true, skillCoolTime });
		}
	}

	protected void	SetTrapEffect(Table_SKILL_ACTIVE skillTable, Vector3 position, Vector3 rotation)
	{
		// Entries with no hit data, no codename or no table row are skipped, and only TRAP hit
		// types spawn effects.
		for (int index = 0; index < skillTable.hit_Data.Count; ++index)
		{
			if (skillTable.hit_Data[index] == null ||
				skillTable.hit_Data[index].hit_Data_Codename == null)
			{
				continue;
			}

			Table_SKILL_HIT_DATA	hitData = TableManager.Get<Table_SKILL_HIT_DATA>(skillTable.hit_Data[index].hit_Data_Codename.index);
			if (hitData == null)
			{
				continue;
			}

			if (hitData.hit_Type == eHIT_TYPE.TRAP)
			{
				// Each trap hit spawns at least one TrapEffect. Copy n is offset by n times the
				// offset position and delayed by n times the scaled offset time plus the scaled
				// make time. For example, a count of 3, offset time 50 and make time 10 give
				// delays of 0.1, 0.6 and 1.1.
				int		offsetCount = Mathf.Max(1, hitData.trap_Offset_Count);
				Vector3	offsetPos = hitData.trap_Offset_Position;
				float	offsetTime = hitData.trap_Offset_Time * 0.01f;
				for (int count = 0; count < offsetCount; ++count)
				{
					Owner.AddEvent(typeof(TrapEffect), new object[] { hitData, position, rotation,
																		offsetPos * count,
																		(offsetTime * count) + (skillTable.hit_Data[index].hit_Data_Make_Time * 0.01f)
					});
				}
			}
		}
	}

    public override void OnEnter()
    {
        base.OnEnter();
        Remove();
    }
}
