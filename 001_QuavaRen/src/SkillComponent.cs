/*
 * Holds the outcome of one skill hit on a target, for later use. SetCHitBoxTarget copies the
 * per-element damage, flags and reaction from a QuavaRen.CHitBoxTarget. SetHitData adds the
 * knockback and trigger values from the skill hit-data table. BulletDamageInfo1 pairs a unit id
 * with a time.
 */
using UnityEngine;

public class SkillHitResult1
{
    public bool IsCritical;
    public bool IsMiss;
    public bool IsPlayer;
    public int CurHP;
    public eTRIGGER_FUNCTION_TYPE FunctionType;
    public float FunctionValue;
    public int ElementDamage;
    public int ElementFireDamage;
    public int ElementGroundDamage;
    public int ElementWaterDamage;
    public int ElementWindDamage;
    public int FinalDamage;
    public float HPRate;
    public float KnockBackDistance;
    public float KnockDownDistance;
    public int NormalDamage;
    public Vector3 PullCastPosition = Vector3.zero;
    public eTRIGGER_REACTION_TYPE ReactionType;
    public int ReactionEffectIndex;
    public float ReactionValue;
    public int RecoveryHp;
    public Vector3 DamageMoveDir = Vector3.zero;

    /// <summary>
    /// FinalDamage is normal damage plus the four element damages. For example, 100 normal, 20 fire
    /// and 10 water give 130. A total of 0 or less marks a miss, and this method only ever sets
    /// IsMiss to true.
    /// </summary>
    public void SetCHitBoxTarget(QuavaRen.CHitBoxTarget hitBoxTarget)
    {
        NormalDamage = hitBoxTarget.damageNormal;
        ElementFireDamage = hitBoxTarget.damage_element_fire;
        ElementWaterDamage = hitBoxTarget.damage_element_water;
        ElementGroundDamage = hitBoxTarget.damage_element_ground;
        ElementWindDamage = hitBoxTarget.damage_element_wind;
        ElementDamage = ElementFireDamage + ElementWaterDamage + ElementGroundDamage + ElementWindDamage;
        FinalDamage = NormalDamage + ElementDamage;
        if (FinalDamage <= 0)
            IsMiss = true;
        IsCritical = hitBoxTarget.critical_hit;
        CurHP = hitBoxTarget.currentHP;
        ReactionType = hitBoxTarget.reaction_type;
        // Stun wins over move block. If neither is set, FunctionType keeps its previous value.
        if (hitBoxTarget.stun)
        {
            FunctionType = eTRIGGER_FUNCTION_TYPE.STURN;
        }
        else if (hitBoxTarget.move_block)
        {
            FunctionType = eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK;
        }
        // The caster position is kept only for pull reactions.
        if (hitBoxTarget.reaction_type == eTRIGGER_REACTION_TYPE.PULL)
        {
            PullCastPosition = hitBoxTarget.position;
        }
    }

    /// <summary>
    /// The table values are scaled by 0.01, so a trigger_Function_Value of 150 gives 1.5. If the
    /// row is missing, an error is logged and every field is left unchanged.
    /// </summary>
    public void SetHitData(int hitdataTemplateID)
    {
        var skillHitDataTable = TableManager.Get<Table_SKILL_HIT_DATA>(hitdataTemplateID);
        if (skillHitDataTable == null)
        {
            Debug.LogError(string.Format("Haven't a hit-data. {0}", hitdataTemplateID));
            return;
        }
        KnockBackDistance = skillHitDataTable.knock_Back_Distance;
        KnockDownDistance = skillHitDataTable.knock_Down_Distance;
        FunctionValue = skillHitDataTable.trigger_Function_Value * 0.01f;
        ReactionValue = skillHitDataTable.trigger_Reaction_Value * 0.01f;
        if (skillHitDataTable.reaction_Effect != null)
        {
            ReactionEffectIndex = skillHitDataTable.reaction_Effect.index;
        }
    }
}

public class BulletDamageInfo1
{
    public string CharUnitID;
    public float Time;
}
