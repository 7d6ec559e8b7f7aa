/*
 * While the owner is in an attack control state, this hands that state the skill pack matching the
 * animation event's state code when parameters are set. On exit it clears the skill move with
 * null. Owners in other control states are left alone.
 */
using UnityEngine;

public class OnSkillMoveEvent : CharEvent
{
	public			OnSkillMoveEvent()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );

		OnMove();
	}

	//-------------------------

	protected void	OnMove()
	{
		const int		AniEventCheck = 501;

		//-----

		AniClipEventData	data = GetParam<AniClipEventData>(0);
		CharCtrlState		ctrlState = Owner.GetCurrentCtrlState();

		CharCtrlState_Attack	attackState = ctrlState as CharCtrlState_Attack;
		if (null != attackState)
		{
			// The skill number is the state code minus 501; for example, state code 505 maps to
			// SkillNum value 4.
			int				skillType = (int)data.stateCode - AniEventCheck;
			SkillPack		skillPack = Owner.GetSkillPack((SkillNum)skillType );

			attackState.SetSkillMove(skillPack);
		}
	}

	protected void	OffMove()
	{
		CharCtrlState		ctrlState = Owner.GetCurrentCtrlState();

		CharCtrlState_Attack	attackState = ctrlState as CharCtrlState_Attack;
		if (null != attackState)
		{
			attackState.SetSkillMove(null);
		}
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffMove();
	}
}
