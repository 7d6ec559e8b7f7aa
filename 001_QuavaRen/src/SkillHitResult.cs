/*
 * Plain container for one skill hit's outcome: final, normal and element damage, healing, miss,
 * critical and player flags, an HP rate, knockback and pull data, and trigger reaction and
 * function values.
 */
using UnityEngine;

public class SkillHitResult
{
	public int FinalDamage;

	public int NormalDamage;

	public int ElementDamage;

	public int RecoveryHp;
	
	public bool IsMiss;
	
	public bool IsCritical;
	
	public bool IsPlayer;
	
	public float HPRate;
	
	public float KnockBackDistance = 0f;
	
	public float KnockDownDistance = 0f;
	
	public Vector3 DamageMoveDir = Vector3.zero;
	
	public Vector3 PullCastPosition = Vector3.zero;
	
	public eTRIGGER_REACTION_TYPE ReactionType;
	
	public eTRIGGER_FUNCTION_TYPE FunctionType;
	
	public float ReactionValue;
	
	public float FunctionValue;
}
