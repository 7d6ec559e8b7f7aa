/*
 * Network hit handling that places knock back, knock down and pull reactions at the hit box target
 * position given in parameter 1. If that parameter is missing, it logs an error and uses the
 * owner's position instead.
 */
using UnityEngine;
using QuavaRen;

public class ChangeDamageCtrlStateNetEvent : ChangeDamageCtrlStateEvent
{
	public	ChangeDamageCtrlStateNetEvent() : base() { }

	protected override Vector3	GetMovingPosition(SkillHitResult1 hitInfo)
	{
		if (IsKnockBackTrigger(hitInfo.ReactionType) || IsKnockDownTrigger(hitInfo.ReactionType) || IsPullTrigger(hitInfo.ReactionType))
		{
			CHitBoxTarget	hitBoxTarget = GetParam<CHitBoxTarget>(1);
			if (null != hitBoxTarget)
			{
				return hitBoxTarget.position;
			}
			else
			{
				Debug.LogError("Error reaction postition."); 
			}
		}

		return Owner.GetPosition();
	}
}
