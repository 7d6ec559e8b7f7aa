/*
 * Runs one skill hit from cast to cleanup. Init records the caster's stats, position and facing,
 * works out a travel direction, and starts StartHitColliderCheck on GameStateManager's coroutine
 * runner. That coroutine plays the shape chosen by hit_Type: a one-shot hit box, a moving bullet
 * that pierces or stops at its first hit, or a trap that explodes once or ticks. It calls
 * AddDamage at the moments each shape needs. Trigger callbacks fill AddDamageCharList with living
 * enemies on layers 12 and 13. AddDamage turns each listed target into a SkillHitResult through
 * hit, critical, stun and passive rolls and the damage formulas. When the coroutine finishes it
 * calls Destroy(), which removes tracked effects and the object itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Targets arrive only through Unity trigger callbacks, so this GameObject needs a collider that
/// raises trigger events. Bullet and trap effects look up a child named CylinderMesh, and Destroy()
/// also looks for optional children named Angle1 and Angle2.
/// </summary>
public class SkillHitInfo : MonoBehaviour
{
    /// <summary>
    /// AddDamage reads and writes the caster's passive buff manager, equipment, HP and SP at hit
    /// time, so these are live values, unlike the stat snapshot below.
    /// </summary>
    private CharBase CastingChar;
    /// <summary>
    /// Table row that drives every branch: hit type and shape, lifetimes, speeds, effects, sounds
    /// and damage values. Time values are multiplied by 0.01 before use, so 150 means 1.5 seconds.
    /// </summary>
    private Table_SKILL_HIT_DATA HitInfoSet;
    /// <summary>
    /// Supplies the skill type checked for normal-attack passives, the damage multiplier used in
    /// skillFinalDamage, and the SP cost that passive_29 refunds.
    /// </summary>
    private SkillPack SkillPack;
    /// <summary>
    /// Copied from the caster in Init. Both trigger callbacks ignore characters that have the same
    /// value.
    /// </summary>
    private AllianceCode AllianceID;
    /// <summary>
    /// Child created in Init at the skill offset. Only its world position is used, to place this
    /// object.
    /// </summary>
    private GameObject SkillDirObj;

    /// <summary>
    /// Private copy of the passives handed to Init, so later changes to the caller's dictionary do
    /// not affect this hit. Most values are scaled by 0.0001 when used.
    /// </summary>
    private Dictionary<eOPTION_LIST, float> PassiveBuffDictionary;
    /// <summary>
    /// Per-target hit cooldowns for piercing bullets, keyed by CharBase.Index. New entries start at
    /// 0, so a new target is hit at once, and AddDamage resets an entry after each hit. Cleared
    /// when the bullet loop ends.
    /// </summary>
    private Dictionary<int, BulletDamageInfo> BulletDamageDictionary; 
    /// <summary>
    /// Targets that can take damage right now. OnTriggerEnter and OnTriggerStay add them and
    /// OnTriggerExit removes them, and AddDamage walks the list in insertion order. Ticking traps
    /// clear it after each tick, so a target is hit again only if OnTriggerStay reports it again.
    /// </summary>
    private List<CharBase> AddDamageCharList = new List<CharBase>();
    /// <summary>
    /// Effects created with isChildEffect set. Destroy() removes any of them that still exist.
    /// </summary>
    private List<GameObject> ChildEffectList = new List<GameObject>(); 

    #region Dynamic Data
    /// <summary>
    /// Caster stats captured once in Init. Every hit of this instance uses the values from cast
    /// time, even if the caster's buffs, gear or HP change later.
    /// </summary>
    private float FinalDefaultDamage;
    private float FinalAttPower;
    private float FinalHitRate;
    private float FinalChitRate;
    private float FinalHp;
    private float FinalFireAttPower;
    private float FinalWaterAttPower;
    private float FinalWindAttPower;
    private float FinalGroundAttPower;

    /// <summary>
    /// Caster HP as a fraction at cast time. The passives compare it with 0.2, 0.5 and 1.0.
    /// </summary>
    private float CurrentHpPersent;
    #endregion

    /// <summary>
    /// Seconds to wait before any hit logic begins.
    /// </summary>
    private float StartDelay;
    /// <summary>
    /// Remaining lifetime in seconds for bullets and ticking traps, counted down each frame. It
    /// stays 0 for hit boxes, which never read it.
    /// </summary>
    private float Duration;
    /// <summary>
    /// Seconds before a trap arms. OnTriggerStay ignores traps while this is above 0.
    /// </summary>
    private float TrapExplodeDelay;
    /// <summary>
    /// Caster position at cast time. When back_Direction_Bool is set, the knock direction is
    /// measured from here.
    /// </summary>
    private Vector3 CastingPos;
    private Vector3 FowardDir;
    /// <summary>
    /// Unit vector the bullet travels along, fixed once in Init.
    /// </summary>
    private Vector3 BulletDir;

    /// <summary>
    /// Fills every field that the coroutine and the trigger callbacks read, and ends by starting
    /// the coroutine, so it must run once before any hit logic. passiveBuffDictionary must not be
    /// null, because the Dictionary copy constructor rejects null.
    /// </summary>
    public void Init(CharBase castingChar, Table_SKILL_HIT_DATA hitInfo_Set, SkillPack skillPack,
        Vector3 skillOffset, float startDelay, Dictionary<eOPTION_LIST, float> passiveBuffDictionary)
    {
        CastingChar = castingChar;

        // The offset is applied as a child's local position, so it is measured in this object's
        // own axes and rotation.
        SkillDirObj = new GameObject("SkillDirObj");
        SkillDirObj.transform.parent = gameObject.transform;
        SkillDirObj.transform.localPosition = skillOffset;

        // With a non-zero offset the whole hit object is moved to the child's world position. A
        // zero offset leaves the object where it was spawned.
        if (SkillDirObj.transform.localPosition != Vector3.zero)
        {
            gameObject.transform.position = SkillDirObj.transform.position;
        }

        PassiveBuffDictionary = new Dictionary<eOPTION_LIST, float>(passiveBuffDictionary);
        BulletDamageDictionary = new Dictionary<int, BulletDamageInfo>(); 
        StartDelay = startDelay;
        HitInfoSet = hitInfo_Set;
        SkillPack = skillPack;
        AllianceID = castingChar.AllianceID;

        // Lifetimes come in hundredths of a second: bullet_Life_Time 250 gives 2.5 s. HITBOX
        // leaves Duration at its default of 0.
        if (hitInfo_Set.hit_Type == eHIT_TYPE.BULLET)
        {
            Duration = hitInfo_Set.bullet_Life_Time * 0.01f;
        }
        else if (hitInfo_Set.hit_Type == eHIT_TYPE.TRAP)
        {
            Duration = hitInfo_Set.trap_Life_Time * 0.01f;
        }

        // Read for every hit type, but only traps and OnTriggerStay use it.
        TrapExplodeDelay = hitInfo_Set.trap_Delay_Explode_Time * 0.01f;

        // Snapshot of the caster's computed stats; see the Dynamic Data fields.
        FinalDefaultDamage = castingChar.getCalculationMng.final_defaultDamage;
        FinalAttPower = castingChar.getCalculationMng.final_attPower;
        FinalHitRate = castingChar.getCalculationMng.final_hitRate;
        FinalChitRate = castingChar.getCalculationMng.final_chitRate;
        FinalHp = castingChar.getCalculationMng.final_hp;
        FinalFireAttPower = castingChar.getCalculationMng.final_fire_attack_power;
        FinalWaterAttPower = castingChar.getCalculationMng.final_water_attack_power;
        FinalWindAttPower = castingChar.getCalculationMng.final_wind_attack_power;
        FinalGroundAttPower = castingChar.getCalculationMng.final_ground_attack_power;
        CurrentHpPersent = CastingChar.getCalculationMng.c_hpPercent;

        CastingPos = castingChar.getTrans.position;
        FowardDir = castingChar.FowordDir;

        // A zero course means the bullet flies straight along the caster's facing.
        if (HitInfoSet.bullet_Angle_Course == Vector3.zero)
        {
            BulletDir = FowardDir;
        }
        else
        {
            // A temporary child of the caster, placed at bullet_Angle_Course, turns that local
            // offset into a world direction that follows the caster's rotation. The object is
            // destroyed right after it is read. Example: course (1,0,1) on an unrotated, unscaled
            // caster gives a direction of about (0.707,0,0.707).
            GameObject bulletDirObj = new GameObject("BulletDirObj");
            bulletDirObj.transform.parent = CastingChar.getTrans;
            bulletDirObj.transform.localPosition = HitInfoSet.bullet_Angle_Course;

            BulletDir = bulletDirObj.transform.position - CastingChar.getTrans.position;
            BulletDir.Normalize();

            Object.Destroy(bulletDirObj);
        }

        // The coroutine runs on GameStateManager rather than on this component, so destroying this
        // object does not stop it. It ends itself by calling Destroy().
        GameStateManager.Instance.StartCoroutine(StartHitColliderCheck());
    }

    /// <summary>
    /// Private cleanup with no arguments. Calls elsewhere that pass an object, such as
    /// Destroy(bulletEffect), resolve to Unity's Object.Destroy instead. This method empties the
    /// target list, removes tracked child effects that still exist, then the optional Angle1 and
    /// Angle2 children, and finally the hit object, all through ResManager.
    /// </summary>
    private void Destroy()
    {
        AddDamageCharList.Clear();

        for (int i = 0; i < ChildEffectList.Count; i++)
        {
            GameObject newChildEffect = ChildEffectList[i];

            if (newChildEffect != null)
            {
                ResManager.Destroy(newChildEffect);
            }
        }

        Transform angleTr1 = transform.FindChild("Angle1");
        Transform angleTr2 = transform.FindChild("Angle2");

        if (angleTr1 != null) ResManager.Destroy(angleTr1.gameObject);
        if (angleTr2 != null) ResManager.Destroy(angleTr2.gameObject);

        ResManager.Destroy(gameObject);
    }

    /// <summary>
    /// Drives the hit over time according to hit_Type and always finishes with Destroy(). A
    /// hit_Type that matches no branch goes straight to cleanup after the start delay.
    /// </summary>
    private IEnumerator StartHitColliderCheck()
    {
        if (StartDelay > 0f)
        {
            yield return new WaitForSeconds(StartDelay);
        }

        // Hit box: the 0.1 s wait lets OnTriggerEnter collect the targets overlapping the box,
        // then damage is dealt exactly once. The 0.5 s wait afterwards only delays cleanup.
        if (HitInfoSet.hit_Type == eHIT_TYPE.HITBOX)
        {
            yield return new WaitForSeconds(0.1f);
            AddDamage();
            yield return new WaitForSeconds(0.5f);
        }
        else if (HitInfoSet.hit_Type == eHIT_TYPE.BULLET)
        {
            // Registered as a child effect, so Destroy() removes it if the loop leaves it alive.
            // It sits on CylinderMesh one unit up, so it moves with the bullet. The prefab must
            // contain a ParticleSystem, because Play is called on the result without a check.
            GameObject bulletEffect = CreateEffect(HitInfoSet.bullet_Effect, true);
            bulletEffect.transform.parent = gameObject.transform.FindChild("CylinderMesh").transform;
            bulletEffect.transform.localPosition = Vector3.up;
            bulletEffect.transform.rotation = gameObject.transform.rotation;
            bulletEffect.GetComponentInChildren<ParticleSystem>().Play();

            bool isCollision = false;

            SoundManager.Instance.PlaySFX(HitInfoSet.bullet_Sound, transform);

            // Each frame the bullet spends lifetime, moves, then tries to deal damage.
            // bullet_Speed is in hundredths of a unit per second, so 800 moves 8 units per second.
            while (Duration > 0f)
            {
                Duration -= Time.deltaTime;
                gameObject.transform.position = gameObject.transform.position + BulletDir * Time.deltaTime * HitInfoSet.bullet_Speed * 0.01f;

                // Piercing bullet: it keeps flying, and hits each target in range again whenever
                // that target's own cooldown runs out.
                if (HitInfoSet.bullet_Spear_Type)
                {
                    for (int i = 0; i < AddDamageCharList.Count; i++)
                    {
                        CharBase target = AddDamageCharList[i];

                        // Targets already tracked count their cooldown down by this frame's time.
                        // New targets get Time 0, so AddDamage can hit them this same frame.
                        if (BulletDamageDictionary.ContainsKey(target.Index) == true)
                        {
                            BulletDamageInfo newBdi = BulletDamageDictionary[target.Index];
                            newBdi.Time -= Time.deltaTime;
                        }
                        else
                        {
                            BulletDamageInfo newBdi = new BulletDamageInfo();
                            newBdi.CharBaseIndex = target.Index;
                            newBdi.Time = 0f;

                            BulletDamageDictionary.Add(newBdi.CharBaseIndex, newBdi);
                        }
                    }

                    // The explode sound plays on any frame where at least one target took damage.
                    // No explode effect is spawned, and the loop continues.
                    if (AddDamage())
                    {
                        SoundGripper sfx = SoundManager.Instance.PlaySFX(HitInfoSet.bullet_Explode_Sound);
                        if (sfx != null)
                        {
                            sfx.SetPosition(transform.position);
                        }
                    }
                }
                else if (AddDamage())
                {
                    // Non-piercing bullet: on the first frame AddDamage hits anyone, the bullet
                    // spawns its explosion where the visual is, removes the visual, flags the
                    // collision and leaves the loop. A single bullet therefore damages at most
                    // taget_Hit_Count targets, once.
                    GameObject bulletExplodeEffect = CreateEffect(HitInfoSet.bullet_Explode_Effect);
                    bulletExplodeEffect.transform.position = bulletEffect.transform.position;
                    bulletExplodeEffect.transform.rotation = gameObject.transform.rotation;
                    bulletExplodeEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (TitleManager.IsValid())
                    {
                        // Effects not marked as child effects are cleaned up only by
                        // StartEffectCheck, and that runs only when TitleManager is valid.
                        TitleManager.Instance.StartCoroutine(StartEffectCheck(bulletExplodeEffect));
                    }

                    if (bulletEffect != null)
                    {
                        Destroy(bulletEffect);
                    }

                    // Tells the code after the loop not to play the lifetime-ended effect.
                    isCollision = true;

                    SoundGripper sfx = SoundManager.Instance.PlaySFX(HitInfoSet.bullet_Explode_Sound);
                    if (sfx != null)
                    {
                        sfx.SetPosition(transform.position);
                    }

                    break;
                }

                yield return null;
            }

            //딕셔너리 비워주기
            BulletDamageDictionary.Clear();

            // Reached when the lifetime ran out without a stopping hit, which includes every
            // piercing bullet. The visual is removed and, if configured, the removal effect and
            // sound play in its place.
            if (bulletEffect != null && isCollision == false)
            {
                // Object.Destroy is deferred to the end of the frame, so bulletEffect's transform
                // can still be read a few lines below.
                Destroy(bulletEffect);

                if (HitInfoSet.bullet_Remove_Effect != null && HitInfoSet.bullet_Remove_Effect != string.Empty)
                {
                    GameObject bulletDestroyEffect = CreateEffect(HitInfoSet.bullet_Remove_Effect);
                    if (bulletDestroyEffect != null)
                    {
                        bulletDestroyEffect.transform.position = bulletEffect.transform.position;
                        bulletDestroyEffect.transform.rotation = gameObject.transform.rotation;
                        bulletDestroyEffect.GetComponentInChildren<ParticleSystem>().Play();

                        if (TitleManager.IsValid())
                        {
                            TitleManager.Instance.StartCoroutine(StartEffectCheck(bulletDestroyEffect));
                        }
                    }

                    SoundGripper sfx = SoundManager.Instance.PlaySFX(HitInfoSet.bullet_Remove_Sound);
                    if (sfx != null)
                    {
                        sfx.SetPosition(transform.position);
                    }
                }
            }
        }
        else if (HitInfoSet.hit_Type == eHIT_TYPE.TRAP)
        {
            // Trap: an optional start effect and sound, then an arming delay, then either a single
            // explosion or repeated damage ticks.
            GameObject trapStartEffect = null;
            if (HitInfoSet.trap_Start_Effect != null && HitInfoSet.trap_Start_Effect != string.Empty)
            {
                trapStartEffect = CreateEffect(HitInfoSet.trap_Start_Effect);
                trapStartEffect.transform.position = gameObject.transform.FindChild("CylinderMesh").transform.position + Vector3.up;
                trapStartEffect.GetComponentInChildren<ParticleSystem>().Play();

                if (TitleManager.IsValid())
                {
                    TitleManager.Instance.StartCoroutine(StartEffectCheck(trapStartEffect));
                }

                SoundManager.Instance.PlaySFX(HitInfoSet.trap_Start_Sound, transform);
            }

            // Counted down frame by frame. While it is above 0, OnTriggerStay adds no targets.
            while (TrapExplodeDelay > 0f)
            {
                TrapExplodeDelay -= Time.deltaTime;
                yield return null;
            }

            GameObject trapEffect = null;
            // A check time of 0 or less means a single explosion: effect and sound, a 0.25 s wait,
            // then one AddDamage over the targets OnTriggerStay has gathered since arming.
            if (HitInfoSet.trap_Damage_Check_Time <= 0)
            {
                if (HitInfoSet.trap_Explode_Effect != null && HitInfoSet.trap_Explode_Effect != string.Empty)
                {
                    GameObject trapEndEffect = CreateEffect(HitInfoSet.trap_Explode_Effect);
                    trapEndEffect.transform.position = gameObject.transform.FindChild("CylinderMesh").transform.position;
                    trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (TitleManager.IsValid())
                    {
                        TitleManager.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
                    }

                    SoundGripper sfx = SoundManager.Instance.PlaySFX(HitInfoSet.trap_Explode_Sound);
                    if (sfx != null)
                    {
                        sfx.SetPosition(transform.position);
                    }
                }


                yield return new WaitForSeconds(0.25f);

                AddDamage();
            }
            else
            {
                // Ticking trap: a looping life effect, then damage every trap_Damage_Check_Time
                // hundredths of a second until the trap's lifetime runs out.
                if (HitInfoSet.trap_Life_Effect != null && HitInfoSet.trap_Life_Effect != string.Empty)
                {
                    trapEffect = CreateEffect(HitInfoSet.trap_Life_Effect);
                    trapEffect.transform.position = gameObject.transform.FindChild("CylinderMesh").transform.position + Vector3.up;
                    trapEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (TitleManager.IsValid())
                    {
                        TitleManager.Instance.StartCoroutine(StartEffectCheck(trapEffect));
                    }
                }

                // Starts at 0, so it goes negative on the first frame and the first tick happens
                // immediately. Example: check time 50 and trap_Life_Time 300 give a tick at once,
                // then about one every 0.5 s over 3 s.
                float currnetTime = 0f;
                while (Duration > 0f)
                {
                    Duration -= Time.deltaTime;
                    currnetTime -= Time.deltaTime;

                    if (currnetTime < 0f)
                    {
                        // Clearing after each tick means a target is hit on the next tick only if
                        // OnTriggerStay reports it again. The explode sound plays on every tick,
                        // whether or not anyone was hit.
                        AddDamage();
                        AddDamageCharList.Clear();
                        currnetTime = HitInfoSet.trap_Damage_Check_Time * 0.01f;

                        SoundGripper sfx = SoundManager.Instance.PlaySFX(HitInfoSet.trap_Explode_Sound);
                        if (sfx != null)
                        {
                            sfx.SetPosition(transform.position);
                        }
                    }

                    yield return null;
                }

                // Closing explosion visual when the lifetime ends. No damage is dealt here.
                if (HitInfoSet.trap_Explode_Effect != null && HitInfoSet.trap_Explode_Effect != string.Empty)
                {
                    GameObject trapEndEffect = CreateEffect(HitInfoSet.trap_Explode_Effect);
                    trapEndEffect.transform.position = gameObject.transform.FindChild("CylinderMesh").transform.position;
                    trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (TitleManager.IsValid())
                    {
                        TitleManager.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
                    }
                }
            }
        }

        // Every hit type ends here, including an unrecognised hit_Type after the start delay.
        Destroy();
    }

    /// <summary>
    /// Loads the named prefab from the Effect group and instantiates it. Child effects are
    /// remembered for Destroy(); others must be cleaned up by the caller, which here is
    /// StartEffectCheck.
    /// </summary>
    private GameObject CreateEffect(string name, bool isChildEffect = false)
    {
        GameObject newEffect = ResManager.LoadAndInstantiate("Effect", name);

        if (isChildEffect)
        {
            ChildEffectList.Add(newEffect);
        }

        return newEffect;
    }

    /// <summary>
    /// Waits until none of the effect's particle systems is playing, then destroys the effect. An
    /// effect with no particle systems returns at once and is not destroyed here.
    /// </summary>
    private IEnumerator StartEffectCheck(GameObject effect)
    {
        ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();

        if (particles == null)
        {
            yield break;
        }

        if (particles.Length == 0)
        {
            yield break;
        }

        while (true)
        {
            // Set to true when any system is still playing, which keeps the loop waiting another
            // frame.
            bool isEffectEnd = false;

            if (particles == null)
            {
                yield break;
            }


            for (int i = 0; i < particles.Length; ++i)
            {
                ParticleSystem paricle = particles[i];

                // A particle system destroyed in the meantime compares equal to null and is
                // skipped, so it counts as finished.
                if (paricle == null)
                {
                    continue;
                }

                if (paricle.isPlaying)
                {
                    isEffectEnd = true;
                    break;
                }
            }

            if (isEffectEnd)
            {
                yield return null;
            }
            else
            {
                break;
            }
        }

        // Checked because the effect may have been destroyed while the loop was waiting.
        if (effect != null)
        {
            ResManager.Destroy(effect);
        }
    }

    /// <summary>
    /// Damages the targets in AddDamageCharList, at most taget_Hit_Count per call, and returns true
    /// if at least one target received a SkillHitResult. For each target it works out the reaction
    /// and stun, rolls hit and critical, computes normal damage through FomulaDamage, and applies
    /// passives from both sides. It then adds element damage and hands the result to
    /// target.AddDamage. Targets skipped as null, inactive, invincible or still on piercing
    /// cooldown do not use up the count.
    /// </summary>
    private bool AddDamage()
    {
        bool isResult = false;
        // Only successful hits lower this count. With a count of 0 or less nothing is hit and the
        // method returns false.
        float remainTargetCount = HitInfoSet.taget_Hit_Count;

        for (int i = 0; i < AddDamageCharList.Count; i++)
        {
            if (remainTargetCount <= 0)
            {
                break;
            }
            CharBase target = AddDamageCharList[i];

            if (target == null || target.active == false || target.Invincibe)
            {
                continue;
            }

            BulletDamageInfo newBdi;
            // Piercing cooldown: the target is skipped while its timer is positive. Otherwise the
            // timer is reset to bullet_Damage_Check_Time hundredths of a second (30 gives 0.3 s)
            // and the hit goes ahead.
            if (HitInfoSet.bullet_Spear_Type && BulletDamageDictionary.ContainsKey(target.Index))
            {
                newBdi = BulletDamageDictionary[target.Index];

                //시간이 다 되지 않았으면 지나간다.
                if (newBdi.Time > 0f)
                {
                    continue;
                }

                newBdi.Time = HitInfoSet.bullet_Damage_Check_Time * 0.01f;
            }

            SkillHitResult result = new SkillHitResult();
            result.ReactionType = HitInfoSet.trigger_Reaction_Type;
            // The reaction value is converted from hundredths.
            result.ReactionValue = HitInfoSet.trigger_Reaction_Value * 0.01f;

            if (result.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK || result.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK_MOVE)
            {
                result.KnockBackDistance = HitInfoSet.knock_Back_Distance;
            }
            else if (result.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_DOWN)
            {
                //넉다운 저항율이 100퍼센트 이상이면 강제로 가격 당함으로 처리한다.
                if (target.getCalculationMng.final_knockdownResistRate >= 100f)
                {
                    result.ReactionType = eTRIGGER_REACTION_TYPE.LIGHT;
                }
                else
                {
                    result.KnockDownDistance = HitInfoSet.knock_Down_Distance;
                }
            }

            // Skill stun applies only when the row's function type is STURN and IsStun passes.
            // Rates and resists are in units of 1/10000, and FunctionValue is converted from
            // hundredths.
            if (HitInfoSet.trigger_Function_Type == eTRIGGER_FUNCTION_TYPE.STURN &&
                IsStun(HitInfoSet.trigger_Function_Rate, target.getCalculationMng.final_stunResistRate))
            {
                result.FunctionType = HitInfoSet.trigger_Function_Type;
                result.FunctionValue = HitInfoSet.trigger_Function_Value * 0.01f;
            }

            //패시브 처리 - 패시브로 인해 결과가 변한다.
            float decreaseDefenceRate = 0f;
            // Caster passives for normal attacks only. passive_20 adds its own stun roll, skipped
            // on knockdowns, with FunctionValue 1. passive_21 gives the defence-decrease rate that
            // FomulaMaxDamage uses.
            if (SkillPack.skill_info.skill_Type == eSKILL_TYPE.NORMALATTACK)
            {
                if (CastingChar.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_20) && result.ReactionType != eTRIGGER_REACTION_TYPE.KNOCK_DOWN)
                {
                    float stunRate = CastingChar.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_20);
                    if (IsStun(stunRate, target.getCalculationMng.final_stunResistRate, true))
                    {
                        result.FunctionType = eTRIGGER_FUNCTION_TYPE.STURN;
                        result.FunctionValue = 1f;
                    }
                }

                if (CastingChar.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_21))
                {
                    decreaseDefenceRate = CastingChar.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_21);
                    Debug.Log("<<PassiveLog>> passive_21 decreaseDefenceRate =" + decreaseDefenceRate, GameLogType.Passive);
                }
            }

            // skillFinalDamage = damage_Percent / 10000 × SkillPack.damage, so 15000 and 1 give
            // 1.5. On a miss it stays 0, so FomulaDamage below yields only 95–100% of
            // FinalDefaultDamage and element damage is 0. The result still carries IsMiss for
            // target.AddDamage.
            float skillFinalDamage = 0f;
            result.IsMiss = IsMiss(FinalHitRate, target);
            if (result.IsMiss == false)
            {
                result.IsCritical = IsCritical(FinalChitRate, target);

                skillFinalDamage = (((float)HitInfoSet.damage_Percent) * 0.0001f) * SkillPack.damage;
            }
            else
            {
                result.IsCritical = false;
            }

            Vector3 moveDir = Vector3.zero;

            // Push direction: away from the cast position when back_Direction_Bool is set,
            // otherwise the caster's facing at cast time.
            if (HitInfoSet.back_Direction_Bool)
            {
                moveDir = target.getTrans.position - CastingPos;
                moveDir.Normalize();
            }
            else
            {
                moveDir = FowardDir;
            }

            result.DamageMoveDir = moveDir;
            
            // Super armor cancels all movement and turns any reaction into a zero-strength LIGHT
            // one. A stun set above is kept.
            if (target.superArmor == true)
            {
                result.DamageMoveDir = Vector3.zero;
                result.KnockBackDistance = 0f;
                result.KnockDownDistance = 0f;
                result.ReactionType = eTRIGGER_REACTION_TYPE.LIGHT;
                result.ReactionValue = 0f;
            }

            // The target's live defence, not a snapshot.
            float finalDefence = target.getCalculationMng.final_defPower;

            #region PassiveLog
            // Target passive_17, when the target is at 20% HP or less, raises defence by
            // value/10000 of itself: defence 500 with 2000 becomes 600. Caster passive_4, read
            // from the copied dictionary, then lowers defence by the caster's final_hp ×
            // value/10000.
            if (target.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_17) && target.getCalculationMng.c_hpPercent <= 0.2f)
            {
                float passive = target.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_17);
                Debug.Log("<<PassiveLog>> passive_17 value =" + passive + " | originDef =" + target.getCalculationMng.final_defPower + " | finalDef =" + (finalDefence + finalDefence * passive * 0.0001f)
                    + "| currentHpPercent = " + target.getCalculationMng.c_hpPercent,
                    GameLogType.Passive);
                finalDefence += finalDefence * passive * 0.0001f;
            }

            if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_4))
            {
                float passive = PassiveBuffDictionary[eOPTION_LIST.passive_4];
                Debug.Log("<<PassiveLog>> passive_4 value =" + passive + " | target origin Def =" + finalDefence + " |  target final Def =" + (finalDefence - (FinalHp * passive * 0.0001f)),
                    GameLogType.Passive);

                finalDefence -= (FinalHp * passive * 0.0001f);
            }
            #endregion

            // Clamped so that a negative defence cannot inflate the damage formula.
            finalDefence = Mathf.Max(0f, finalDefence);

            // Normal damage is a random value between the min and max formulas; see FomulaDamage.
            float attackDamage = FomulaDamage(finalDefence, skillFinalDamage, decreaseDefenceRate);

            if (result.IsCritical == true)
            {
                // A critical multiplies damage by 1.5, then applies in this order: caster
                // passive_9 (also scaled by FinalHitRate), caster passive_12 (a flat bonus from
                // the weapon's mainAbilityValue), target passive_1 (a reduction), and caster
                // passive_15 (heals the caster). The order matters, because each step works on the
                // damage left by the one before.
                attackDamage *= 1.5f;

                #region PassiveLog
                if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_9))
                {
                    float passive = PassiveBuffDictionary[eOPTION_LIST.passive_9];
                    Debug.Log("<<PassiveLog>> passive_9 value =" + passive + " | originDamage =" + attackDamage + " | finalDamage =" + (attackDamage + attackDamage * FinalHitRate * passive * 0.0001f),
                        GameLogType.Passive);
                    attackDamage += (attackDamage * (FinalHitRate * passive * 0.0001f));
                }

                if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_12))
                {
                    float passive = PassiveBuffDictionary[eOPTION_LIST.passive_12];
                    float weaponAtt = CastingChar.getEquipMng().getEquip(eEQUIP_SLOT.WEAPON).mainAbilityValue;
                    Debug.Log("<<PassiveLog>> passive_12 value =" + passive + " | WeaponAtt =" + weaponAtt + " | originDamage =" + attackDamage + " | finalDamage =" + (attackDamage + weaponAtt * passive * 0.0001f),
                        GameLogType.Passive);
                    attackDamage += weaponAtt * passive * 0.0001f;
                }

                if (target.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_1))
                {
                    float passive = target.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_1);
                    Debug.Log("<<PassiveLog>> passive_1 value =" + passive + " | originDamage =" + attackDamage + " | finalDamage =" + (attackDamage - attackDamage * passive * 0.0001f),
                        GameLogType.Passive);
                    attackDamage -= attackDamage * passive * 0.0001f;
                }

                if (CastingChar != null && CastingChar.IsDeath == false)
                {
                    if (CastingChar.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_15))
                    {
                        float passive = CastingChar.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_15);
                        // Heal = damage × value/10000, added to c_hp and clamped to [0, final_hp].
                        // RecoveryHp reports it truncated to an int.
                        float recovryHp = attackDamage * passive * 0.0001f;
                        result.RecoveryHp = (int)recovryHp;

                        #region CalculationManager
                        CalculationManager calm = CastingChar.getCalculationMng;
                        calm.c_hp = Mathf.Clamp(calm.c_hp + recovryHp, 0f, calm.final_hp);
                        #endregion

                        GameUIManger.Instance.playerInfo.UpdateHp();

                        Debug.Log("<<PassiveLog>> passive_15 value =" + passive + " | Damage =" + attackDamage + " | recoveryHP =" + recovryHp,
                            GameLogType.Passive);
                    }
                } 
                #endregion


            }

            // Both rates apply only when the target is at 50% HP or less. In the formula the
            // target's passive_24 lowers the damage and the caster's passive_26 raises it: damage
            // × (1 + (p26 − p24)/10000). Example: p26 2000 and p24 500 give ×1.15. The result is
            // clamped at 0.
            float decreaseNomalDamageRate = 0f;
            float increaseNomalDamageRate = 0f;
            if (target.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_24) && target.getCalculationMng.c_hpPercent <= 0.5f)
            {
                increaseNomalDamageRate += target.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_24);
            }

            if (CastingChar.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_26) && target.getCalculationMng.c_hpPercent <= 0.5f)
            {
                decreaseNomalDamageRate += CastingChar.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_26);
            }

            if (decreaseNomalDamageRate != 0f || increaseNomalDamageRate != 0f)
            {
                float originDamage = attackDamage;
                attackDamage += attackDamage * (decreaseNomalDamageRate - increaseNomalDamageRate) * 0.0001f;
                attackDamage = Mathf.Max(0, attackDamage);

                if (increaseNomalDamageRate > 0f)
                {
                    Debug.Log("<<PassiveLog>> passive_24 originDamage =" + originDamage + " | Damage =" + attackDamage + " | decreaseNomalDamageRate =" + increaseNomalDamageRate, GameLogType.Passive);
                }

                if (decreaseNomalDamageRate > 0f)
                {
                    Debug.Log("<<PassiveLog>> passive_26 originDamage =" + originDamage + " | Damage =" + attackDamage + " | increaseNomalDamage =" + decreaseNomalDamageRate, GameLogType.Passive);
                }
            }

            // Element damage uses the same skillFinalDamage, so it is 0 on a miss. Criticals and
            // the HP-based modifiers above do not change it.
            float elementDamage = GetElementDamage(target, skillFinalDamage);

            #region PassiveLog
            // Target passive_5, when the target is at 20% HP or less, cuts both normal and element
            // damage by value/10000.
            if (target.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_5) && target.getCalculationMng.c_hpPercent <= 0.2f)
            {
                float originDamage = attackDamage + elementDamage;
                float passive = target.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_5);
                attackDamage -= attackDamage * passive * 0.0001f;
                elementDamage -= elementDamage * passive * 0.0001f;
                Debug.Log("<<PassiveLog>> passive_5 value =" + passive + "  OriginDamage = " + originDamage + "    finalDamage = " + (attackDamage + elementDamage),
                    GameLogType.Passive);
            }

            #endregion

            // Each part is truncated separately before summing: 123.9 and 45.7 give 123 + 45 =
            // 168.
            result.NormalDamage = (int)attackDamage;
            result.ElementDamage = (int)elementDamage;
            result.FinalDamage = result.NormalDamage + result.ElementDamage;

            #region PassiveLog
            // Target passive_25 heals the target on a miss, by the caster's live attack power ×
            // value/10000. RecoveryHp is added to rather than replaced.
            if (target.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_25) && result.IsMiss == true)
            {
                float passive = target.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_25);
                float recovryHp = CastingChar.getCalculationMng.final_attPower * passive * 0.0001f;
                result.RecoveryHp += (int)recovryHp;

                #region CalculationManager
                CalculationManager calm = target.getCalculationMng;
                calm.c_hp = Mathf.Clamp(calm.c_hp + recovryHp, 0f, calm.final_hp);
                #endregion

                GameUIManger.Instance.playerInfo.UpdateHp();

                Debug.Log("<<PassiveLog>> passive_25  attacker AttPower=" + CastingChar.getCalculationMng.final_attPower
                    + "  recoverRate = " + passive + "  beforeHP = " + target.getCalculationMng.c_hp + "   afterHP = " + (target.getCalculationMng.c_hp + recovryHp),
                    GameLogType.Passive);

            }
            #endregion

            // Diagnostic logs only. The formula calls here recompute min and max without rolling,
            // and do not change the result.
            Debug.Log(CastingChar.gameObject.name + " Attacker DefaultDamage=" + FinalDefaultDamage + "   FinalAttPower=" + FinalAttPower +
                "   MaxDamage=" + FomulaMaxDamage(finalDefence, skillFinalDamage, decreaseDefenceRate) + "   MinDamage=" + FomulaMinDamage(finalDefence, skillFinalDamage, decreaseDefenceRate) +
                "   FireAtt=" + FinalFireAttPower + "   WarterAtt=" + FinalWaterAttPower + "   WindAtt=" + FinalWindAttPower + "   GroundAtt=" + FinalGroundAttPower +
                "   Skill_Damage_Percent=" + SkillPack.skill_info.damage_Percent + "   Hit_Date_Damage_Percent=" + HitInfoSet.damage_Percent, GameLogType.Fomula);

            Debug.Log(target.gameObject.name + " Target NormalDef=" + finalDefence + "   FireResist=" + target.getCalculationMng.final_fire_resist_power_rate +
                "   WarterResist=" + target.getCalculationMng.final_water_resist_power_rate + "   WindResist=" + target.getCalculationMng.final_wind_resist_power_rate +
                "   GroundResist=" + target.getCalculationMng.final_ground_resist_power_rate, GameLogType.Fomula);

            Debug.Log("fomula_damage" + result.NormalDamage + "   fomula_element_damage=" + result.ElementDamage + "    fomula_SUM_DAMAGE= " + result.FinalDamage, GameLogType.Fomula);

            // Applies the result. The check below reads target.IsDeath after this call, so it sees
            // the effect of this hit.
            target.AddDamage(result);

            #region PassiveLog
            // Kill passives of a living caster, run for each target found dead after its hit.
            // passive_19 restores SP of attackDamage × value/10000, and passive_29 refunds
            // SkillPack.sp × value/10000. Both clamp c_sp to [0, final_sp].
            if (target.IsDeath && CastingChar != null && CastingChar.IsDeath == false)
            {
                if (CastingChar.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_19))
                {
                    float passive = CastingChar.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_19);
                    float recoverSp = attackDamage * passive * 0.0001f;

                    #region CalculationManager
                    CalculationManager calm = CastingChar.getCalculationMng;
                    calm.c_sp = Mathf.Clamp(calm.c_sp + recoverSp, 0f, calm.final_sp);
                    #endregion

                    GameUIManger.Instance.playerInfo.UpdateSp();
                    Debug.Log("<<PassiveLog>> passive_19 value =" + passive + " | Damage =" + attackDamage + " | recoverySP =" + recoverSp,
                        GameLogType.Passive);
                }

                if (CastingChar.getPassiveBuffMng.ContainsKey(eOPTION_LIST.passive_29))
                {
                    float passive = CastingChar.getPassiveBuffMng.GetValue(eOPTION_LIST.passive_29);
                    float returnSp = SkillPack.sp * passive * 0.0001f;

                    #region CalculationManager
                    CalculationManager calm = CastingChar.getCalculationMng;
                    calm.c_sp = Mathf.Clamp(calm.c_sp + returnSp, 0f, calm.final_sp);
                    #endregion

                    GameUIManger.Instance.playerInfo.UpdateSp();
                    Debug.Log("<<PassiveLog>> passive_29 useSP  =" + SkillPack.sp + " | returnSP =" + returnSp,
                        GameLogType.Passive);
                }
            }
            #endregion

            isResult = true;
            remainTargetCount--;
        }

        return isResult;
    }

    /// <summary>
    /// Rolls a chance in units of 1/10000: the caster's rate minus the target's resist. 10000 or
    /// more always stuns and 0 or less never does; otherwise it stuns when the difference beats a
    /// uniform roll in [0, 10000]. Example: 3000 − 1000 = 2000 is a 20% chance. The roll is taken
    /// even when the outcome is already decided, for the log.
    /// </summary>
    private bool IsStun(float castStunRate, float targetStunResist, bool showPassiveLog = false)
    {
        float rateResult = castStunRate - targetStunResist;

        float rndValue = Random.Range(0, 10000f);
        if (showPassiveLog)
        { 
            Debug.Log("<<PassiveLog>> passive_20 stunRate =" + castStunRate + "  targetStunResist = " + targetStunResist +
                "  randomValue = " + rndValue, GameLogType.Passive); 
        }

        if (rateResult >= 10000)
        {
            return true;
        }
        else if (rateResult <= 0)
        {
            return false;
        }
        //확률처리
        else if (rateResult > rndValue)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Same rule as IsStun, applied to pull rate against pull resist, without logging.
    /// </summary>
    private bool IsPull(float castPullRate, float targetPullResist)
    {
        float rateResult = castPullRate - targetPullResist;

        if (rateResult >= 10000)
        {
            return true;
        }
        else if (rateResult <= 0)
        {
            return false;
        }
        //확률처리
        else if (rateResult > Random.Range(0, 10000f))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns true for a miss. Hit chance = caster hit rate − target evade rate, in units of
    /// 1/10000: 9000 − 1500 = 7500 hits 75% of the time and misses 25%. 10000 or more never misses,
    /// and 0 or less always misses.
    /// </summary>
    private bool IsMiss(float castCharHitRate, CharBase target)
    {
        float rateResult = castCharHitRate - target.getCalculationMng.final_evadeRate;
        float rndValue = Random.Range(0, 10000f);
        Debug.Log("<Hit Rate> " + CastingChar.gameObject.name + "  Attacker HitRate=" + castCharHitRate +
            "  |  " + target.gameObject.name + "   Target EvadeRate=" + target.getCalculationMng.final_evadeRate +
            "  |  FinalHitRate=" + rateResult + "    RandomValue= " + rndValue, GameLogType.Fomula2);

        if (rateResult >= 10000)
        {
            return false;
        }
        else if (rateResult <= 0)
        {
            return true;
        }
        //확률처리
        else if (rateResult > rndValue)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Critical chance = caster critical rate − target critical evade, in units of 1/10000, then
    /// raised by flat passive points. passive_8 applies when the caster was at full HP at cast
    /// time, and passive_32 at 50% HP or less; both use the snapshot. The thresholds are the same
    /// as in IsStun.
    /// </summary>
    private bool IsCritical(float castCharCriRate, CharBase target)
    {
        float rateResult = castCharCriRate - target.getCalculationMng.final_cevadeRate;

        if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_8) && CurrentHpPersent >= 1.0f)
        {
            float passive = PassiveBuffDictionary[eOPTION_LIST.passive_8];
            Debug.Log("<<PassiveLog>> passive_8 value =" + passive + " | OriginCritical =" + rateResult + " | Final Critical =" + (rateResult + passive),
                GameLogType.Passive);
            rateResult = rateResult + passive;
        }

        if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_32) && CurrentHpPersent <= 0.5f)
        {
            float passive = PassiveBuffDictionary[eOPTION_LIST.passive_32];
            Debug.Log("<<PassiveLog>> passive_32 value =" + passive + " | OriginCritical =" + rateResult + " | Final Critical =" + (rateResult + passive),
                GameLogType.Passive);
            rateResult = rateResult + passive;
        }

        float rndValue = Random.Range(0, 10000f);
        Debug.Log("<Critical> " + CastingChar.gameObject.name + "  Attacker CriticalRate=" + castCharCriRate +
            "  |  " + target.gameObject.name + "   Target CriticalEvadeRate=" + target.getCalculationMng.final_cevadeRate +
            "  |  FinalCriticalRate=" + rateResult + "    RandomValue= " + rndValue, GameLogType.Fomula2);

        if (rateResult >= 10000)
        {
            return true;
        }
        else if (rateResult <= 0)
        {
            return false;
        }
        //확률처리
        else if (rateResult > rndValue)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Collects targets on entry for hit boxes and bullets; traps rely on OnTriggerStay only. Only
    /// layers 12 and 13 are treated as characters, and their object must carry a PathFindManager.
    /// </summary>
    private void OnTriggerEnter(Collider collider)
    {
        if (HitInfoSet.hit_Type == eHIT_TYPE.TRAP)
        {
            return;
        }

        if (collider.gameObject.layer == 12 || collider.gameObject.layer == 13)
        {

            CharBase target = collider.gameObject.GetComponent<PathFindManager>().getCharBase;

            if (target == null)
            {
                return;
            }

            //죽었으면
            if (target.IsDeath)
            {
                return;
            }

            //동일 진영이면
            if (AllianceID == target.AllianceID)
            {
                return;
            }

            // A piercing bullet that already has targets in range ignores new entries.
            // OnTriggerStay picks those up instead.
            if (HitInfoSet.bullet_Spear_Type && AddDamageCharList.Count > 0)
            {
                return;
            }

            if (HitInfoSet.hit_Shape == eHIT_SHAPE.QUADRANGLE)
            {
                if (AddDamageCharList.Contains(target) == false)
                {
                    AddDamageCharList.Add(target);
                }
            }
            else if (HitInfoSet.hit_Shape == eHIT_SHAPE.CIRCULA)
            {
                // Cone test for circular shapes: dir points from the collider to the hit centre,
                // and the threshold is angle/180 − 1 (0.0055555557 ≈ 1/180). With angle 180 the
                // threshold is 0, so only targets with a negative dot, those in front of the
                // centre along FowardDir, are added. Angle 360 gives 1 and accepts nearly
                // everything; angle 0 gives −1 and accepts none.
                Vector3 dir = transform.position - collider.gameObject.transform.position;
                dir.Normalize();

                float dotValue = Vector3.Dot(FowardDir, dir);
                float angle = ((float)HitInfoSet.angle) * 0.0055555557f - 1f;

                if (dotValue < angle && AddDamageCharList.Contains(target) == false)
                {
                    AddDamageCharList.Add(target);
                }
            }
        }
    }

    /// <summary>
    /// Adds targets on every physics step while they overlap, for piercing bullets and armed traps
    /// only. Unlike OnTriggerEnter, it skips the angle test for circular shapes and has no early
    /// exit for piercing bullets, so this is how later targets join a piercing bullet's list.
    /// </summary>
    private void OnTriggerStay(Collider collider)
    {
        if (HitInfoSet.hit_Type == eHIT_TYPE.HITBOX)
        {
            return;
        }

        if (HitInfoSet.hit_Type == eHIT_TYPE.BULLET && HitInfoSet.bullet_Spear_Type == false)
        {
            return;
        }


        if (HitInfoSet.hit_Type == eHIT_TYPE.TRAP && TrapExplodeDelay > 0f)
        {
            return;
        }

        if (collider.gameObject.layer == 12 || collider.gameObject.layer == 13)
        {

            CharBase target = collider.gameObject.GetComponent<PathFindManager>().getCharBase;

            if (target == null)
            {
                return;
            }

            //죽었으면
            if (target.IsDeath)
            {
                return;
            }

            //동일 진영이면
            if (AllianceID == target.AllianceID)
            {
                return;
            }

            if (HitInfoSet.hit_Shape == eHIT_SHAPE.QUADRANGLE)
            {
                if (AddDamageCharList.Contains(target) == false)
                {
                    AddDamageCharList.Add(target);
                }
            }
            else if (HitInfoSet.hit_Shape == eHIT_SHAPE.CIRCULA)
            {
                if (AddDamageCharList.Contains(target) == false)
                {
                    AddDamageCharList.Add(target);
                }
            }
        }
    }

    /// <summary>
    /// Removes a character that leaves the collider, so a piercing bullet stops hitting it and a
    /// later hit ignores it. Its BulletDamageDictionary entry stays, so it keeps its remaining
    /// cooldown if it comes back.
    /// </summary>
    private void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject.layer == 12 || collider.gameObject.layer == 13)
        {
            CharBase target = collider.gameObject.GetComponent<PathFindManager>().getCharBase;

            if (AddDamageCharList.Contains(target))
            {
                AddDamageCharList.Remove(target);
            }
        }
    }

    /// <summary>
    /// Sums the four element damages. Each is a random value between 95% and 100% of max(0, element
    /// attack × (1 − resist) × skillDamage), where resist is a fraction and 1 blocks everything.
    /// Example: fire attack 200, resist 0.25 and skillDamage 1 give 142.5 to 150. A null target
    /// gives 0.
    /// </summary>
    private float GetElementDamage(CharBase target, float skillDamage)
    {
        if (target == null)
        {
            return 0f;
        }

        float fomulaFireDamage = FomulaFireDamage(FomulaFireMinDamage(target.getCalculationMng.final_fire_resist_power_rate, skillDamage),
                                                    FomulaFireMaxDamage(target.getCalculationMng.final_fire_resist_power_rate, skillDamage));

        float fomulaWaterDamage = FomulaWaterDamage(FomulaWaterMinDamage(target.getCalculationMng.final_water_resist_power_rate, skillDamage),
                                                    FomulaWaterMaxDamage(target.getCalculationMng.final_water_resist_power_rate, skillDamage));

        float fomulaWindDamage = FomulaWindDamage(FomulaWindMinDamage(target.getCalculationMng.final_wind_resist_power_rate, skillDamage),
                                                    FomulaWindMaxDamage(target.getCalculationMng.final_wind_resist_power_rate, skillDamage));

        float fomulaGroundDamage = FomulaGroundDamage(FomulaGroundMinDamage(target.getCalculationMng.final_ground_resist_power_rate, skillDamage),
                                                    FomulaGroundMaxDamage(target.getCalculationMng.final_ground_resist_power_rate, skillDamage));

        return FomulaElementDamage(fomulaFireDamage, fomulaWaterDamage, fomulaWindDamage, fomulaGroundDamage);
    }

    #region Damage Fomula Functions
    /// <summary>
    /// Hit chance measured from a base of 10000, floored at 0.
    /// </summary>
    private float FomulaHitRate(float targetFinalEvadeRate)
    {
        float rate = 10000 + (FinalHitRate - targetFinalEvadeRate);

        return (rate < 0f) ? 0f : rate;
    }

    /// <summary>
    /// The lower bound is always 95% of FomulaMaxDamage.
    /// </summary>
    private float FomulaMinDamage(float targetFinalDefencePower, float skillDamage, float decreaseDefencRate)
    {
        return FomulaMaxDamage(targetFinalDefencePower, skillDamage, decreaseDefencRate) * 0.95f;
    }

    /// <summary>
    /// Max = FinalDefaultDamage + max(0, (attack − defence × (1 − dec/10000)) × skillDamage) /
    /// GlobalConfig.damage_Percent. Example: attack 1000, defence 400, dec 2500 give effective
    /// defence 300 and 700 × 1.5 = 1050, which is then divided by the config value. passive_2
    /// raises attack by value/10000 when the caster was at 20% HP or less at cast time. The default
    /// damage is added outside the clamp, so it remains even when defence outweighs attack.
    /// </summary>
    private float FomulaMaxDamage(float targetFinalDefencePower, float skillDamage, float decreaseDefencRate)
    {
        float finalAttackPower = FinalAttPower;

        if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_2) && CurrentHpPersent <= 0.2f)
        {
            float passive = PassiveBuffDictionary[eOPTION_LIST.passive_2];
            Debug.Log("<<PassiveLog>> passive_2 value =" + passive + " | OriginAttPower =" + finalAttackPower + " | Final AttPower =" + (finalAttackPower + finalAttackPower * passive * 0.0001f),
                GameLogType.Passive);
            finalAttackPower += finalAttackPower * passive * 0.0001f;
        }


        float returnValue = Mathf.Max(0, ((finalAttackPower - (targetFinalDefencePower * (1f - (decreaseDefencRate * 0.0001f))))
            * skillDamage)) / Singleton<VData>.Instance.GlobalConfig.damage_Percent;
        return FinalDefaultDamage + returnValue;
    }

    /// <summary>
    /// Float Random.Range can return either bound, so the result lies in [min, max]. The extra
    /// calls with a decrease rate of 0 only feed the comparison log.
    /// </summary>
    private float FomulaDamage(float targetFinalDefencePower, float skillDamage, float decreaseDefencRate)
    {
        float fomulaMinDamage = FomulaMinDamage(targetFinalDefencePower, skillDamage, decreaseDefencRate);
        float fomulaMaxDamage = FomulaMaxDamage(targetFinalDefencePower, skillDamage, decreaseDefencRate);

        if (decreaseDefencRate > 0f)
        {
            Debug.Log("<<PassiveLog>> originMinDamage =" + FomulaMinDamage(targetFinalDefencePower, skillDamage, 0f) + "  originMaxDamage = " + FomulaMaxDamage(targetFinalDefencePower, skillDamage, 0f)
                + "  MinDamage = " + fomulaMinDamage + "  MaxDamage = " + fomulaMaxDamage, GameLogType.Passive);
        }

        return Random.Range(fomulaMinDamage, fomulaMaxDamage);
    }

    private float FomulaCriticalRate(float targetFinalCriticalEvadeRate)
    {
        return (FinalHitRate - targetFinalCriticalEvadeRate);
    }

    private float FomulaFireMinDamage(float targetFinalFireResistPowerRate, float skillDamage)
    {
        return FomulaFireMaxDamage(targetFinalFireResistPowerRate, skillDamage) * 0.95f;
    }

    /// <summary>
    /// Resist above 1 would give a negative product, which is clamped to 0: attack 100 with resist
    /// 1.2 gives 0.
    /// </summary>
    private float FomulaFireMaxDamage(float targetFinalFireResistPowerRate, float skillDamage)
    {
        return Mathf.Max(0, (FinalFireAttPower * (1f - targetFinalFireResistPowerRate)) * skillDamage);
    }

    private float FomulaWaterMinDamage(float targetFinalWateResistPowerRate, float skillDamage)
    {
        return FomulaWaterMaxDamage(targetFinalWateResistPowerRate, skillDamage) * 0.95f;
    }

    private float FomulaWaterMaxDamage(float targetFinalWateResistPowerRate, float skillDamage)
    {
        return Mathf.Max(0, (FinalWaterAttPower * (1f - targetFinalWateResistPowerRate)) * skillDamage);
    }

    private float FomulaWindMinDamage(float targetFinalWindResistPowerRate, float skillDamage)
    {
        return FomulaWindMaxDamage(targetFinalWindResistPowerRate, skillDamage) * 0.95f;
    }

    private float FomulaWindMaxDamage(float targetFinalWindResistPowerRate, float skillDamage)
    {
        return Mathf.Max(0, (FinalWindAttPower * (1f - targetFinalWindResistPowerRate)) * skillDamage);
    }

    private float FomulaGroundMinDamage(float targetFinalGroundResistPowerRate, float skillDamage)
    {
        return FomulaGroundMaxDamage(targetFinalGroundResistPowerRate, skillDamage) * 0.95f;
    }

    private float FomulaGroundMaxDamage(float targetFinalGroundResistPowerRate, float skillDamage)
    {
        return Mathf.Max(0, (FinalGroundAttPower * (1f - targetFinalGroundResistPowerRate)) * skillDamage);
    }

    /// <summary>
    /// Each element is rolled on its own, so the four parts vary independently.
    /// </summary>
    private float FomulaFireDamage(float fomulaFireMinDamage, float fomulaFireMaxDamage)
    {
        return Random.Range(fomulaFireMinDamage, fomulaFireMaxDamage);
    }

    private float FomulaWaterDamage(float fomulaWaterMinDamage, float fomulaWaterMaxDamage)
    {
        return Random.Range(fomulaWaterMinDamage, fomulaWaterMaxDamage);
    }

    private float FomulaWindDamage(float fomulaWindMinDamage, float fomulaWindMaxDamage)
    {
        return Random.Range(fomulaWindMinDamage, fomulaWindMaxDamage);
    }

    private float FomulaGroundDamage(float fomulaGroundMinDamage, float fomulaGroundMaxDamage)
    {
        return Random.Range(fomulaGroundMinDamage, fomulaGroundMaxDamage);
    }

    /// <summary>
    /// Plain sum of the four rolled element parts, with no further clamp or scaling.
    /// </summary>
    private float FomulaElementDamage(float fomulaFireDamage, float fomulaWaterDamage, float fomulaWindDamage, float fomulaGroundDamage)
    {
        return fomulaFireDamage + fomulaWaterDamage + fomulaWindDamage + fomulaGroundDamage;
    }
    #endregion

}
