/*
 * Local hit handling. It skips everything for invincible owners or for an avatar under the combat
 * invincibility cheat, and it turns super-armor-break reactions into their plain forms. It lets
 * super armor or full resistance absorb knock reactions, and lets a monster switch phase instead
 * of reacting to the hit.
 */
using UnityEngine;

public class ChangeDamageCtrlStateLocalEvent : ChangeDamageCtrlStateEvent
{
	public	ChangeDamageCtrlStateLocalEvent() : base() { }

	protected override void	SetDamageProcessing()
	{
		//아바타의 무적 처리
		CheatCombat	cheat = DevCheatManager.GetCheat<CheatCombat>();
		// Ordinary invincibility blocks damage for every owner, while the cheat covers only the
		// avatar.
		if (Owner.IsInvincible.Value == false && !(Owner.IsAvatar && cheat != null && cheat.IsInvincible))
		{
			base.SetDamageProcessing();
		}
	}

	protected override bool	IsSuperAmor(SkillHitResult1 hitInfo)
	{
		// Break reactions pierce super armor: they are rewritten to their plain form and return
		// false, so SetKnockState still handles them.
		if (hitInfo.ReactionType == eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_KNOCK_BACK)
		{
			hitInfo.ReactionType = eTRIGGER_REACTION_TYPE.KNOCK_BACK;
			return false;
		}
		else if (hitInfo.ReactionType == eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_KNOCK_DOWN)
		{
			hitInfo.ReactionType = eTRIGGER_REACTION_TYPE.KNOCK_DOWN;
			return false;
		}
		else if (hitInfo.ReactionType == eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_PULL)
		{
			hitInfo.ReactionType = eTRIGGER_REACTION_TYPE.PULL;
			return false;
		}

		bool	anyResist = false;
		MonsterUnit		monsterUnit = Owner as MonsterUnit;
		if (monsterUnit != null)
		{
			Table_MOB	tableMOB = monsterUnit.MobStatus.TableInfo;
			// The table resist applies only when all four resist flags are set.
			anyResist = (tableMOB.knockback_Resist && tableMOB.knockback_Down_Resit && tableMOB.stun_Resit && tableMOB.pull_Resit);
		}
		if (Owner.GetCurrentState().IsAniSuperArmor == true || Owner.IsSuperAmor.Value || anyResist)
		{
			hitInfo.DamageMoveDir = Vector3.zero;
			hitInfo.KnockBackDistance = 0.0f;
			hitInfo.KnockDownDistance = 0.0f;
			hitInfo.ReactionType = eTRIGGER_REACTION_TYPE.LIGHT;
			hitInfo.ReactionValue = 0.0f;
			return true;
		}
		return false;
	}

	protected override bool	CheckPhase()
	{
		if (this.Owner.UnitType == GameUnitType.Monster)
		{
			MonsterUnit		monsterUnit = Owner as MonsterUnit;
			if (null == monsterUnit)
			{
				return false;
			}

			// When the monster's phase changes, the phase change state for the new phase replaces
			// any hit reaction.
			if (monsterUnit.MobStatus.CheckPhaseChange())
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_PhaseChange), new object[] { monsterUnit.MobStatus.CurPhase });
				return true;
			}
		}

		return false;
	}
}
