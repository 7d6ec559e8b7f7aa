/*
 * Resolves one hit of a skill. Init copies the caster's stats, passives and aim into this object,
 * then starts a coroutine on the GameStateManager singleton that runs the hit as a one-shot
 * hitbox, a moving bullet or a timed trap. Unity trigger callbacks fill AddDamageCharList with
 * units that pass the layer, liveness, target-type and shape checks. AddDamage walks that list,
 * rolls miss, critical and stun, builds a SkillHitResult1 for each target and sends it through
 * AddEvent. Chance values are rolled against [0, 10000), percentages are scaled by 0.0001, and
 * table times, speeds and distances by 0.01. Three seconds after the hit logic ends, Destroy
 * clears effects and lists and hands the object back to BattlePoolManager.
 */
#define UNITY_EDITOR
using System.Collections.Generic;
using TorlavioDebug = Debug;

using UnityEngine;
using UnityEngine.UI;

public class SkillHitInfo1 : MonoBehaviour
{
    /// <summary>
    /// Copy of the caster's passive and buff values taken in Init. Passives 32, 9, 12 and 8 read
    /// this copy, while the other passives query the caster's or the target's live manager at hit
    /// time.
    /// </summary>
    public Dictionary<eOPTION_LIST, float> PassiveBuffDictionary = null;

    //여기에 추가하지 말고 
    // 시전자 관련해서는 SkillPack에 추가해주세요. 타켓유닛에 추가할거면 타겟유닛에 추가해주세요.
    private CharUnit CastingUnit = null;
    /// <summary>
    /// Table row that picks hit type, shape, targeting, timings, effects and sounds. Init sets it,
    /// and AddDamage, the coroutine and every trigger callback read it.
    /// </summary>
    private Table_SKILL_HIT_DATA SkillHitData = null;
    /// <summary>
    /// Supplies the skill's damage multiplier, the sp value used by passive_29, the skill type
    /// checked for normal-attack passives and the animation state code checked by passive_34.
    /// </summary>
    private SkillPack SkillPack = null;


    /// <summary>
    /// Caster's unit type captured in Init; IsTargetUnit compares it with the target's type for
    /// ENEMY and ALLY targeting.
    /// </summary>
    private GameUnitType CastingUnitType = GameUnitType.None;
    private GameUnitType EnemyFlags = GameUnitType.None;

    /// <summary>
    /// Helper transform created once and kept across pool reuse. Init first uses it to place the
    /// hit at the offset, then, when the bullet has an angle course, to work out the bullet
    /// direction under the caster.
    /// </summary>
    private GameObject SkillDirObj = null;
    private int SkillUniqNum = 0;
    /// <summary>
    /// Seconds the coroutine waits before any hit logic runs.
    /// </summary>
    private float StartDelay = 0.0f;
    /// <summary>
    /// Remaining lifetime in seconds for bullets and traps; the coroutine counts it down each
    /// frame. Hitbox hits never read it.
    /// </summary>
    private float Duration = 0.0f;
    /// <summary>
    /// Seconds before a trap arms. OnTriggerStay ignores traps until this falls to 0.2 s or less,
    /// so targets are collected just before the trap first deals damage.
    /// </summary>
    private float TrapExplodeDelay = 0.0f;
    /// <summary>
    /// Set when the caster is a BOSS, NAMED or RADEBOSS monster; such casters skip the miss roll in
    /// AddDamage.
    /// </summary>
    private bool IsBossMob = false;

    /// <summary>
    /// Caster position at Init. It is the pull origin, and the source of the hit direction when no
    /// Collider child exists.
    /// </summary>
    private Vector3 CastingPos = Vector3.zero;
    /// <summary>
    /// Caster forward at Init; the default hit direction and the axis for the CIRCULA angle test.
    /// </summary>
    private Vector3 FowardDir = Vector3.zero;
    /// <summary>
    /// Normalized travel direction for bullets: either the caster's forward or the angle-course
    /// direction computed in Init.
    /// </summary>
    private Vector3 BulletDir = Vector3.zero;
    /// <summary>
    /// Units that can currently be damaged. Trigger callbacks add and remove them, AddDamage reads
    /// them in list order, and the trap loop clears the list after each damage tick.
    /// </summary>
    private List<CharUnit> AddDamageCharList = new List<CharUnit>();
    /// <summary>
    /// Handle of the hit coroutine. It runs on the GameStateManager instance, so it can only be
    /// stopped through that same instance.
    /// </summary>
    private Coroutine CorHitColliderCheck = null;
    /// <summary>
    /// Pierce-bullet cooldowns keyed by target Status.ID. A unit is hit again only once its Time
    /// drops to zero or below.
    /// </summary>
    private Dictionary<string, BulletDamageInfo1> BulletDamageDictionary = new Dictionary<string, BulletDamageInfo1>();

    /// <summary>
    /// Effects created as children of this hit, which is only the bullet effect; Destroy removes
    /// any that are still alive.
    /// </summary>
    private List<GameObject> ChildEffectList = new List<GameObject>();

    private bool IsVisible = true;

    /// <summary>
    /// Caster level at Init. It is the level argument for the caster's own hit-rate lookup in
    /// passive_9 and for the resist values in the formula log.
    /// </summary>
    public int AttackerLevel { get; private set; }

    /// <summary>
    /// The caster stats below are frozen at Init and exposed read-only. AddDamage passes this
    /// object, not the caster, to the CalculationHelper formulas, so hits late in a bullet's or
    /// trap's life are built from cast-time values.
    /// </summary>
    public float FinalHp { get; private set; }
    /// <summary>
    /// Caster HP ratio at Init. IsCritical compares it with 1 for passive_8, so a caster who loses
    /// HP after casting still gets the bonus for this hit.
    /// </summary>
    public float CurrentHpPersent { get; private set; }

    public float FinalAttPower { get; private set; }
    public float FinalDefaultDamage { get; private set; }

    public float FinalHit { get; private set; }
    public float BaseHitRate { get; private set; }
    public float CalculationHitRate { get; private set; }
    public float PassiveHitRate { get; private set; }
    public float FinalHitRatePercent { get; private set; }


    /// <summary>
    /// Includes the passive_32 and passive_34 critical-damage bonuses chosen in Init.
    /// </summary>
    public float FinalCriticalHit { get; private set; }
    public float BaseCriticalHitRate { get; private set; }
    public float CalculationlCriticalHitRate { get; private set; }
    public float PassiveCriticalHit { get; private set; }
    public float PassiveCriticalHitRate { get; private set; }
    public float FinalCriticalHitRatePercent { get; private set; }

    /// <summary>
    /// Elemental attack powers at cast time; in this class they only appear in the formula log,
    /// while the element formulas receive this object.
    /// </summary>
    public float FinalFireAttPower { get; private set; }
    public float FinalWaterAttPower { get; private set; }
    public float FinalWindAttPower { get; private set; }
    public float FinalGroundAttPower { get; private set; }

    /// <summary>
    /// Must run before the hit does anything. It places the object, copies the caster's values,
    /// resolves aim, fires the summon event and only then starts the coroutine, so every field that
    /// the coroutine and the trigger callbacks read is already set. AddDamageCharList and
    /// ChildEffectList are emptied by Destroy, and the pierce dictionary at the end of the bullet
    /// loop, not here.
    /// </summary>
    public void Init(CharUnit castingCharUnit, Table_SKILL_HIT_DATA skillHitData, SkillPack skillPack, Vector3 skillOffset, float startDelay, int skillUniqNum)
    {
        CastingUnit = castingCharUnit;

        // The helper object outlives pooling, so it is created only on first use.
        if (SkillDirObj == null)
        {
            SkillDirObj = new GameObject("SkillDirObj");
        }
        // An earlier bullet with an angle course left it on that caster.
        SkillDirObj.transform.parent = gameObject.transform;

        SkillDirObj.transform.localPosition = skillOffset;

        // A nonzero offset moves the whole hit object onto the helper's world position, which is
        // the offset turned and scaled by this object's transform. The helper moves along with it
        // as a child.
        if (SkillDirObj.transform.localPosition != Vector3.zero)
        {
            gameObject.transform.position = SkillDirObj.transform.position;
        }


        // Copied into a new dictionary, so this hit keeps the values present at cast time even if
        // the caster's dictionary changes later.
        PassiveBuffDictionary = new Dictionary<eOPTION_LIST, float>(CastingUnit.GetPassiveAndBuffMng.GetPassiveBuffDictionary());

        StartDelay = startDelay;
        SkillHitData = skillHitData;
        SkillPack = skillPack;
        SkillUniqNum = skillUniqNum;

        CastingUnitType = CastingUnit.UnitType;
        EnemyFlags = CastingUnit.EnemyFlags;

        // Table lifetimes are in hundredths of a second: a bullet_Life_Time of 150 gives 1.5 s.
        // Hitbox hits leave Duration untouched.
        if (skillHitData.hit_Type == eHIT_TYPE.BULLET)
        {
            Duration = skillHitData.bullet_Life_Time * 0.01f;
        }
        else if (skillHitData.hit_Type == eHIT_TYPE.TRAP)
        {
            Duration = skillHitData.trap_Life_Time * 0.01f;
        }

        // Set for every hit type but only counted down in the TRAP branch; it uses the same 0.01
        // scale.
        TrapExplodeDelay = skillHitData.trap_Delay_Explode_Time * 0.01f;

        //시전자 정보
        AttackerLevel = CastingUnit.GetLevel();

        FinalHp = CalculationHelper.final_hp(CastingUnit);
        FinalDefaultDamage = CalculationHelper.fomula_default_damage(CastingUnit);
        FinalAttPower = CalculationHelper.final_attPower(CastingUnit);

        FinalHit = CalculationHelper.final_hit(CastingUnit);
        BaseHitRate = CastingUnit.Ability.GetBaseAbility(eOPTION_LIST.ability_hit_rate);
        CalculationHitRate = CalculationHelper.calculation_hit_rate(CastingUnit);
        // Sum of the caster's ability value, its passive and buff value, and the premium buff, all
        // for the same option.
        FinalHitRatePercent = CastingUnit.Ability.GetAbility(eOPTION_LIST.final_hit_rate_percent)
                            + CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_hit_rate_percent)
                            + CalculationHelper.GetPremiumBuff(CastingUnit, eOPTION_LIST.final_hit_rate_percent);
        PassiveHitRate = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_hit_rate);        

        FinalCriticalHit = 0.0f;
        // Collects critical-damage bonuses from passives; final_critical_hit receives their sum.
        float skillNormalAdjustCritical = 0.0f;
        float skillStanceAdjustCritical = 0.0f;

        //패시브 32
        //자신의 최대 HP 50%이하인 상태에서 치명피해 @itemability 상승한다
        if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_32) && CastingUnit.Status.GetHpRatio() <= 0.5f )
        {
            float validPassive_32Value = PassiveBuffDictionary[eOPTION_LIST.passive_32];
            skillNormalAdjustCritical += validPassive_32Value;

            Debug.Log("<<PassiveLog>> passive_32 value = " + validPassive_32Value + " before crihit=" + CalculationHelper.final_critical_hit(CastingUnit, 0.0f), GameLogType.Passive);
            Debug.Log("<<PassiveLog>> passive_32 value = " + validPassive_32Value + " after  crihit=" + CalculationHelper.final_critical_hit(CastingUnit, validPassive_32Value), GameLogType.Passive);
        }

        //패시브 34
        //자신의 주무장이 단검 또는 양손검 장착시 고유 기술의 치명피해 @itemabilit y상승한다
        if (CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_34) && (int)SkillPack.SkillAniData.statecode >= 501 && (int)SkillPack.SkillAniData.statecode <= 504)
        {
            float validPassive_34Value = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_34);
            skillNormalAdjustCritical += validPassive_34Value;
            Debug.Log("<<PassiveLog>> passive_34 value = " + validPassive_34Value + " before  crihit=" + CalculationHelper.final_critical_hit(CastingUnit, 0.0f), GameLogType.Passive);
            Debug.Log("<<PassiveLog>> passive_34 value = " + validPassive_34Value + " after  crihit=" + CalculationHelper.final_critical_hit(CastingUnit, validPassive_34Value), GameLogType.Passive);
        }

        // Both passives add into one argument: passive_32 at 300 and passive_34 at 200 pass 500 to
        // final_critical_hit.
        FinalCriticalHit = CalculationHelper.final_critical_hit(CastingUnit, skillNormalAdjustCritical) + skillStanceAdjustCritical;
        BaseCriticalHitRate = CastingUnit.Ability.GetBaseAbility(eOPTION_LIST.ability_critical_hit_rate);
        CalculationlCriticalHitRate = CalculationHelper.calculation_critical_hit_rate(CastingUnit);
        FinalCriticalHitRatePercent = CastingUnit.Ability.GetAbility(eOPTION_LIST.final_critical_hit_rate_percent)
                                    + CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.final_critical_hit_rate_percent)
                                    + CalculationHelper.GetPremiumBuff(CastingUnit, eOPTION_LIST.final_critical_hit_rate_percent);
        PassiveCriticalHitRate = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.ability_critical_hit_rate);

        FinalFireAttPower = CalculationHelper.final_fire_attack_power(CastingUnit);
        FinalWaterAttPower = CalculationHelper.final_water_attack_power(CastingUnit);
        FinalWindAttPower = CalculationHelper.final_wind_attack_power(CastingUnit);
        FinalGroundAttPower = CalculationHelper.final_ground_attack_power(CastingUnit);

        // Copy of the HP ratio that IsCritical uses for passive_8.
        CurrentHpPersent = CastingUnit.Status.GetHpRatio();
        IsVisible = CastingUnit.IsVisible;
        CastingPos = CastingUnit.GetPosition();
        FowardDir = CastingUnit.GetForward();

        // A zero angle course means the bullet flies along the caster's forward.
        if (SkillHitData.bullet_Angle_Course == Vector3.zero)
        {
            BulletDir = FowardDir;
        }
        else
        {
            // The course is a local point under the caster, so it turns with the caster, and the
            // direction runs from the caster to that point. For example, a course of (1,0,1) on an
            // unscaled caster facing world +Z gives a direction 45° to its right.
            SkillDirObj.transform.parent = CastingUnit.transform;
            SkillDirObj.transform.localPosition = SkillHitData.bullet_Angle_Course;
            BulletDir = SkillDirObj.transform.position - CastingUnit.GetPosition();
            BulletDir.Normalize();
        }

        // Only monster casters of BOSS, NAMED or RADEBOSS grade set IsBossMob.
        MonsterUnit monsterUnit = CastingUnit as MonsterUnit;
        if (monsterUnit != null)
        {
            if (monsterUnit.MobStatus.TableInfo.grade == eGRADE.BOSS ||
                monsterUnit.MobStatus.TableInfo.grade == eGRADE.NAMED ||
                monsterUnit.MobStatus.TableInfo.grade == eGRADE.RADEBOSS)
            {
                IsBossMob = true;
            }
        }

        // Summon fires before the coroutine starts, so the start delay does not hold it back.
        Summon();

        // The coroutine belongs to the GameStateManager singleton instead of this component, so
        // its lifetime follows that manager; StopHitColliderCheck ends it early.
        CorHitColliderCheck = MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartHitColliderCheck());
    }

    /// <summary>
    /// Stops the hit coroutine through the same singleton that started it, and does nothing if Init
    /// never ran. Effects and pooling are left alone, because Destroy only runs at the end of the
    /// coroutine.
    /// </summary>
    public void StopHitColliderCheck()
    {
        if (CorHitColliderCheck != null)
        {
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StopCoroutine(CorHitColliderCheck);
        }
    }

    /// <summary>
    /// Broadcasts the table row as a SkillSummon event when summon_Group is positive; zero or a
    /// negative value means no summon.
    /// </summary>
    private void Summon()
    {
        if (SkillHitData.summon_Group > 0)
        {
            GameStateManager.SendEventMessage("SkillSummon", SkillHitData);
        }
    }

    /// <summary>
    /// Tears the hit down before pooling. It clears targets, destroys the child effects it tracked
    /// and any Angle1 or Angle2 children, empties the particle and sound containers, then releases
    /// the object to BattlePoolManager if that manager exists.
    /// </summary>
    private void Destroy()
    {
        AddDamageCharList.Clear();
        for (int i = 0; i < ChildEffectList.Count; i++)
        {
            GameObject childEffectObj = ChildEffectList[i];
            if (childEffectObj != null)
            {
                ResManager.Destroy(childEffectObj);
            }
        }
        ChildEffectList.Clear();

        // Unity's overloaded null checks skip the child lookups when this component or its object
        // has already been destroyed.
        if (this != null && gameObject != null && transform != null)
        {
            Transform Angle1 = transform.FindChild("Angle1");
            Transform Angle2 = transform.FindChild("Angle2");

            if (Angle1 != null)
            {
                ResManager.Destroy(Angle1.gameObject);
                Angle1 = null;
            }
            if (Angle2 != null)
            {
                ResManager.Destroy(Angle2.gameObject);
                Angle2 = null;
            }
        }

        if (ParticleContainer != null)        
            ParticleContainer.RemoveAll();

        if (SfxContainer != null)
            SfxContainer.RemoveAll();

        // Without a valid pool manager the object is neither released nor destroyed here.
        if (MonoSingletonWithCreate<BattlePoolManager>.IsValid() == true)
        {
            MonoSingletonWithCreate<BattlePoolManager>.Instance.ReleaseObject(gameObject);
        }
    }

    /// <summary>
    /// Drives one hit from start to cleanup. HITBOX deals damage once. BULLET moves each frame and
    /// calls AddDamage until it hits or its lifetime ends. TRAP waits, then either explodes once or
    /// deals damage at fixed intervals. All three then wait 3 s before Destroy.
    /// </summary>
    private IEnumerator<WaitForSeconds> StartHitColliderCheck()
    {
        if (StartDelay > 0.0f)
        {
            yield return new WaitForSeconds(StartDelay);
        }

        // The 0.02 s wait lets OnTriggerEnter collect overlapping units before the single
        // AddDamage. HITBOX ignores OnTriggerStay, so only entries picked up by OnTriggerEnter
        // count. The 0.5 s wait only delays cleanup.
        if (SkillHitData.hit_Type == eHIT_TYPE.HITBOX)
        {
            yield return new WaitForSeconds(0.02f);
            AddDamage();
            yield return new WaitForSeconds(0.5f);
        }
        else if (SkillHitData.hit_Type == eHIT_TYPE.BULLET)
        {
            // The bullet effect is a tracked child effect, so Destroy removes it if it is still
            // alive after the flight.
            GameObject bulletEffect = CreateEffect(SkillHitData.bullet_Effect, true);
            
            // Expects a child named Collider. Its transform carries the visual effect and is
            // turned to face the flight direction.
            Transform collider = gameObject.transform.FindChild("Collider");
            
            // The look point is set to the collider's height, so the collider turns only around
            // the vertical axis even if BulletDir has a vertical part.
            Vector3 lookPos = gameObject.transform.position + BulletDir * 5.0f;                        
            lookPos.y = collider.transform.position.y;            

            bulletEffect.transform.parent = collider.transform;
            // Attached one unit above the collider in its local space, with no extra rotation, so
            // the effect follows the collider's facing.
            bulletEffect.transform.localPosition = Vector3.up;
            bulletEffect.transform.localRotation = Quaternion.identity;
            bulletEffect.GetComponentInChildren<ParticleSystem>().Play();

            collider.LookAt(lookPos);

            bool isCollision = false;

            PlaySFX(SkillHitData.bullet_Sound);
            
            // Speed is scaled by 0.01 per second: a bullet_Speed of 1000 moves 10 units per
            // second, so a 1.5 s Duration covers about 15 units.
            while (Duration > 0.0f)
            {
                Duration -= Time.deltaTime;
                gameObject.transform.position += BulletDir * Time.deltaTime * SkillHitData.bullet_Speed * 0.01f;

                //관통 일때 별개로 처리
                if (SkillHitData.bullet_Spear_Type == true)
                {
                    // Pierce bullets keep a cooldown for each listed unit. A new unit gets Time 0,
                    // so it is hit this frame, and known units count down by deltaTime. AddDamage
                    // then resets the timer of each unit it hits to bullet_Damage_Check_Time *
                    // 0.01 s; a value of 30 gives a hit every 0.3 s while the unit stays inside.
                    for (int i = 0; i < AddDamageCharList.Count; i++)
                    {
                        CharUnit charUnit = AddDamageCharList[i];

                        if (BulletDamageDictionary.ContainsKey(charUnit.Status.ID))
                        {
                            BulletDamageInfo1 bdi = BulletDamageDictionary[charUnit.Status.ID];
                            bdi.Time -= Time.deltaTime;
                        }
                        else
                        {
                            BulletDamageInfo1 bdi = new BulletDamageInfo1();
                            bdi.CharUnitID = charUnit.Status.ID;
                            bdi.Time = 0.0f;
                            BulletDamageDictionary.Add(bdi.CharUnitID, bdi);
                        }
                    }

                    AddDamage();
                }
                //단일일 때 
                else
                {
                    // A single-target bullet stops on the first frame in which AddDamage processes
                    // any target, a miss included, because AddDamage reports processed targets
                    // rather than damage dealt. It then plays the explosion at the bullet effect's
                    // pose, destroys the bullet effect and leaves the loop.
                    if (AddDamage())
                    {
                        GameObject bulletExplodeEffect = CreateEffect(SkillHitData.bullet_Explode_Effect );

                        if (bulletExplodeEffect != null) 
                        {
                            bulletExplodeEffect.transform.position = bulletEffect.transform.position;
                            bulletExplodeEffect.transform.rotation = bulletEffect.transform.rotation;
                            bulletExplodeEffect.GetComponentInChildren<ParticleSystem>().Play();

                            if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid() == true)
                            {
                                MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(bulletExplodeEffect));
                            }
                        }

                        if (bulletEffect != null)
                        {
                            ResManager.Destroy(bulletEffect);
                        }

                        // isCollision keeps the code after the loop from spawning a remove effect
                        // or destroying the bullet effect a second time.
                        isCollision = true;
                        PlaySFX(SkillHitData.bullet_Explode_Sound);

                        break;
                    }
                }                

                // Yields one frame, so movement and Time.deltaTime stay tied to frames.
                yield return null;
            }

            //초기화
            BulletDamageDictionary.Clear();

            // Reached when the lifetime ran out without a single-target hit, which covers every
            // pierce bullet. The remove effect and its sound play only if the table names an
            // effect.
            if (bulletEffect != null && isCollision == false)
            {
                if (this != null && gameObject != null && SkillHitData.bullet_Remove_Effect != null && SkillHitData.bullet_Remove_Effect != string.Empty)
                {
                    GameObject bulletDestroyEffect = CreateEffect(SkillHitData.bullet_Remove_Effect);
                    bulletDestroyEffect.transform.position = bulletEffect.transform.position;
                    bulletDestroyEffect.transform.rotation = bulletEffect.transform.rotation;
                    bulletDestroyEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid() == true)
                    {
                        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(bulletDestroyEffect));
                    }

                    PlaySFX(SkillHitData.bullet_Remove_Sound);
                }

                ResManager.Destroy(bulletEffect);
            }
        }
        else if (SkillHitData.hit_Type == eHIT_TYPE.TRAP)
        {
            // Trap effects are placed at the Collider child; the start and life effects sit one
            // unit above it.
            Transform collider = gameObject.transform.FindChild("Collider");

            GameObject trapStartEffect = null;
            if (this != null && gameObject != null && SkillHitData.trap_Start_Effect != null && SkillHitData.trap_Start_Effect != string.Empty)
            {
                trapStartEffect = CreateEffect(SkillHitData.trap_Start_Effect);
                trapStartEffect.transform.position = collider.position + Vector3.up;
                trapStartEffect.GetComponentInChildren<ParticleSystem>().Play();

                if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid() == true)
                {
                    MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapStartEffect));
                }

                PlaySFX(SkillHitData.trap_Start_Sound);
            }

            // Counting down TrapExplodeDelay also opens OnTriggerStay, which starts collecting
            // targets once the remaining delay is 0.2 s or less.
            while (TrapExplodeDelay > 0.0f)
            {
                TrapExplodeDelay -= Time.deltaTime;
                yield return null;
            }
            
            GameObject trapEffect = null;
            // A trap_Damage_Check_Time of zero or less makes the trap explode once with a single
            // AddDamage. A positive value makes it deal damage repeatedly for Duration seconds.
            if (SkillHitData.trap_Damage_Check_Time <= 0)
            {
                if (this != null && gameObject != null && SkillHitData.trap_Explode_Effect != null && SkillHitData.trap_Explode_Effect != string.Empty )
                {
                    GameObject trapEndEffect = CreateEffect(SkillHitData.trap_Explode_Effect);
                    trapEndEffect.transform.position = collider.position;
                    trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid() == true)
                    {
                        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
                    }

                    PlaySFX(SkillHitData.trap_Explode_Sound);
                }

                AddDamage();
            }
            else
            {
                if (this != null && gameObject != null && SkillHitData.trap_Life_Effect != null && SkillHitData.trap_Life_Effect != string.Empty)
                {
                    trapEffect = CreateEffect(SkillHitData.trap_Life_Effect);
                    trapEffect.transform.position = collider.position + Vector3.up;
                    trapEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid() == true)
                    {
                        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapEffect));
                    }
                }

                // Starts at zero, so the first frame's subtraction makes it negative and the first
                // damage tick happens at once.
                float currnetTime = 0.0f;

                while (Duration > 0.0f)
                {
                    Duration -= Time.deltaTime;
                    currnetTime -= Time.deltaTime;
                    // After each tick the list is cleared and OnTriggerStay refills it with units
                    // still inside, so each unit is hit once per interval. For example,
                    // trap_Damage_Check_Time 50 with trap_Life_Time 200 ticks near 0, 0.5, 1.0 and
                    // 1.5 s, with one more possible at the end depending on frame timing.
                    if (currnetTime < 0.0f)
                    {
                        AddDamage();
                        AddDamageCharList.Clear();
                        currnetTime = SkillHitData.trap_Damage_Check_Time * 0.01f;
                    }
                    yield return null;
                }

                // After the timed phase the explode effect plays, but no further damage is dealt.
                if (this != null && gameObject != null && SkillHitData.trap_Explode_Effect != null && SkillHitData.trap_Explode_Effect != string.Empty)
                {
                    GameObject trapEndEffect = CreateEffect(SkillHitData.trap_Explode_Effect);
                    trapEndEffect.transform.position = collider.position;
                    trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();

                    if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid() == true)
                    {
                        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
                    }

                    PlaySFX(SkillHitData.trap_Explode_Sound);
                }
            }
        }

        // Every hit type waits 3 s here before Destroy hands the object back to the pool.
        yield return new WaitForSeconds(3.0f);
        Destroy();
    }

    private ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();

    /// <summary>
    /// Sounds attached through PlaySFX; Destroy clears them with RemoveAll.
    /// </summary>
    private SoundContainer SfxContainer = new SoundContainer();
    /// <summary>
    /// Plays a table sound by its index on this transform; a null table entry is ignored.
    /// </summary>
    private void PlaySFX(Table_Code sfx)
    {
        if (null != SfxContainer && null != sfx)
            SfxContainer.Attach((int)sfx.index, this.transform, false);
    }

    /// <summary>
    /// Instantiates an effect from the Effect resources. Child effects go into ChildEffectList for
    /// Destroy; other effects are handed to GameMain's removal list when GameMain is valid, and
    /// otherwise are not tracked here.
    /// </summary>
    private GameObject CreateEffect(string name, bool isChildEffect = false)
    {
        GameObject gameObject = ResManager.LoadAndInstantiate("Effect", name, false, true);
        if (isChildEffect == true)
        {
            ChildEffectList.Add(gameObject);
        }
        else if (MonoSingleton<GameMain>.IsValid() == true)
        {
            MonoSingleton<GameMain>.Instance.AddRemoveObject(gameObject);
        }

        return gameObject;
    }

    /// <summary>
    /// Waits until none of the effect's particle systems is playing, checking each frame, then
    /// destroys the effect. isEffectEnd is set while any system still plays, which keeps the loop
    /// waiting. Destroyed systems are skipped, so an effect whose systems are all gone is removed
    /// on the next check.
    /// </summary>
    private IEnumerator<WaitForEndOfFrame> StartEffectCheck(GameObject effect)
    {
        ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();
        if (particles == null)
        {
            yield break;
        }
        // An effect with no particle systems is not destroyed here.
        if (particles.Length == 0)
        {
            yield break;
        }

        while (true)
        {
            bool isEffectEnd = false;
            if (particles == null)
                yield break;
            for (int i = 0; i < particles.Length; i++)
            {
                ParticleSystem paricle = particles[i];

                if (paricle == null) continue;
                if (paricle.isPlaying == true)
                {
                    isEffectEnd = true;
                    break;
                }
            }
            if (isEffectEnd == true)
            {
                yield return null;
            }
            else
            {
                break;
            }
        }

        if (effect != null)
        {
            ResManager.Destroy(effect);
        }
    }

    /// <summary>
    /// Resolves damage for the listed targets in list order and returns true if at least one target
    /// was processed, even if every processed target missed. At most taget_Hit_Count targets are
    /// processed, and skipped targets do not use up the count. For example, a count of 2 with three
    /// live targets hits the first two, and a count of 0 processes none. HitRecovery runs at the
    /// end in every case.
    /// </summary>
    private bool AddDamage()
    {
        bool isAddDamage = false;
        float addDamageCount = SkillHitData.taget_Hit_Count;
        int validHitCount = 0;

        for (int i = 0; i < AddDamageCharList.Count; i++)
        {
            //최대 타격수에 도달했으면 강제 종료
            if (addDamageCount <= 0)
            {
                break;
            }

            CharUnit targetUnit = AddDamageCharList[i];

            // Units that died or were deactivated while still in the list are skipped without
            // using the hit count.
            if (targetUnit == null || targetUnit.gameObject.activeSelf == false || targetUnit.IsDied() == true)
            {
                continue;
            }

            /** 관통일 경우 검색 */
            BulletDamageInfo1 bdi = null;
            // For pierce bullets a unit still on cooldown is skipped. Otherwise its cooldown
            // restarts before the hit is resolved, so even a miss puts the unit back on cooldown.
            if (SkillHitData.bullet_Spear_Type == true && BulletDamageDictionary.ContainsKey(targetUnit.Status.ID) == true)
            {
                bdi = BulletDamageDictionary[targetUnit.Status.ID];
                if (bdi.Time > 0.0f)
                {
                    continue;
                }
                bdi.Time = SkillHitData.bullet_Damage_Check_Time * 0.01f;
            }            

            SkillHitResult1 hitResult = new SkillHitResult1();

            if (SkillHitData.reaction_Effect != null)
            {
                hitResult.ReactionEffectIndex = SkillHitData.reaction_Effect.index;
            }
            // The reaction starts as the table's trigger type and may be changed to LIGHT below,
            // for knock-down resistance or for OBJECT-grade monsters.
            hitResult.ReactionType = SkillHitData.trigger_Reaction_Type;

            //플레이어는 강제로 리액션 100퍼센트로  패시브 17번 효과에서 플레이어만 넉백함 (그렇지 않으면 아군 유니티셀이 넉백되서 CC문제 발생가능)
            if ( targetUnit.UnitType == GameUnitType.Player)
            {
                hitResult.ReactionValue = 1.0f;
            }
            else
            { 
                // The table's reaction value is in hundredths: 150 becomes 1.5.
                hitResult.ReactionValue = SkillHitData.trigger_Reaction_Value * 0.01f;
            }

            //넉백 넉다운 처리
            if (hitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK || hitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_BACK_MOVE
                                                                            || hitResult.ReactionType == eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_KNOCK_BACK)
            {
                // Knock-back distance uses the same 0.01 scale: 300 gives 3 units.
                hitResult.KnockBackDistance = SkillHitData.knock_Back_Distance * 0.01f;
            }
            else if (hitResult.ReactionType == eTRIGGER_REACTION_TYPE.KNOCK_DOWN || hitResult.ReactionType == eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_KNOCK_DOWN)
            {
                // A knock-down resistance of 100 or more turns the knock-down into a LIGHT
                // reaction with no distance.
                if (CalculationHelper.final_knock_down_resist_rate(targetUnit) >= 100)
                {
                    hitResult.ReactionType = eTRIGGER_REACTION_TYPE.LIGHT;
                }
                else
                {
                    hitResult.KnockDownDistance = SkillHitData.knock_Down_Distance * 0.01f;
                }
            }
            //당기기 처리
            else if (hitResult.ReactionType == eTRIGGER_REACTION_TYPE.PULL || hitResult.ReactionType == eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_PULL)
            {
                // The pull point lies on the line from the caster toward the target,
                // trigger_Reaction_Value * 0.01 units from the cast position; a value of 200 puts
                // it 2 units out.
                Vector3 pullDir = targetUnit.GetPosition() - CastingPos;
                pullDir.Normalize();
                hitResult.PullCastPosition = CastingPos + pullDir * (float)SkillHitData.trigger_Reaction_Value * 0.01f;
            }
            //기능 타입
            if (SkillHitData.trigger_Function_Type == eTRIGGER_FUNCTION_TYPE.STURN)
            {
				// The table's stun chance is reduced by the target's stun resistance and rolled in
				// IsStun; if the roll fails, FunctionType keeps its default value.
				if( IsStun(SkillHitData.trigger_Function_Rate, CalculationHelper.final_stun_resit_rate(targetUnit)) )
				{
					hitResult.FunctionType = SkillHitData.trigger_Function_Type;
                    hitResult.FunctionValue = SkillHitData.trigger_Function_Value * 0.01f;
				}
            }
            //기능 타입
            else if (SkillHitData.trigger_Function_Type == eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK)
            {
                // MOVE_BLOCK applies with no chance roll and uses the same 0.01 scale for its
                // value.
                hitResult.FunctionType = SkillHitData.trigger_Function_Type;
                hitResult.FunctionValue = SkillHitData.trigger_Function_Value * 0.01f;
            }

            //패시브 20
            //일반 공격으로 @use_pdp 확률로 대상을 기절 시킨다
            float passive21_decreaseDepencePercent = 0.0f;
            // Passives 20 and 21 apply only to NORMALATTACK skills. passive_20 is skipped while
            // the reaction is still KNOCK_DOWN, but a knock-down already turned into LIGHT by
            // resistance can still stun, and a successful roll replaces any function type set
            // above.
            if (SkillPack.skill_info.skill_Type == eSKILL_TYPE.NORMALATTACK)
            {
                if (CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_20) && hitResult.ReactionType != eTRIGGER_REACTION_TYPE.KNOCK_DOWN )
                {
                    float stunRate = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_20);
                    if (IsStun(stunRate, CalculationHelper.final_stun_resit_rate(targetUnit), true) == true)
                    {
                        hitResult.FunctionType = eTRIGGER_FUNCTION_TYPE.STURN;
                        hitResult.FunctionValue = 1.0f; //이값은 기절 시간
                    }
                }

                //패시브 21
                //일반 공격 시 대상의 방어력을 감소시킨다
                if (CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_21))
                {
                    // Passed to final_defPower_rate as the defence reduction for this target.
                    passive21_decreaseDepencePercent = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_21);
                    Debug.Log("<<PassiveLog>> passive_21 decreaseDefenceRate =" + passive21_decreaseDepencePercent, GameLogType.Passive);
                }
            }

            float skillDamageRate = 0.0f;
            // IsBossMob describes the caster: boss-grade casters never miss, while every other
            // caster rolls its hit rate against the target's evade rate.
            if (IsBossMob == true)
            {
                hitResult.IsMiss = false; //보스몹일시 강제히트
            }
            else
            {
                hitResult.IsMiss = IsMiss(CalculationHelper.final_hit_rate(this, targetUnit.GetLevel()), targetUnit);
            }

            // A miss cancels the critical and any stun or move block, and it leaves
            // skillDamageRate at 0, which is still passed to the damage formulas below.
            if (hitResult.IsMiss == true)
            {
                hitResult.IsCritical = false;
                hitResult.FunctionType = eTRIGGER_FUNCTION_TYPE.NONE;
            }
            else
            {
                hitResult.IsCritical = IsCritical(CalculationHelper.final_critical_hit_rate(this, targetUnit.GetLevel()), targetUnit);
                // Both factors scale the table percent: damage_Percent 15000 with SkillPack.damage
                // 1 gives a rate of 1.5.
                skillDamageRate = SkillHitData.damage_Percent * 0.0001f * SkillPack.damage;
            }

            //피격 방향

            Vector3 damageMoveDir = Vector3.zero;
            // With back_Direction_Bool set, the push direction runs level from the Collider child,
            // or from the cast position if that child is missing, toward the target. Otherwise
            // every target is pushed along the caster's cast-time forward.
            if (SkillHitData.back_Direction_Bool == true)
            {
                Transform collider = gameObject.transform.FindChild("Collider");
                if (collider != null)
                {
                    damageMoveDir = targetUnit.GetPosition() - collider.position;
                }
                else
                {
                    damageMoveDir = targetUnit.GetPosition() - CastingPos;
                }
                damageMoveDir.y = 0;
                damageMoveDir.Normalize();

            }
            else
            {
                damageMoveDir = FowardDir;
            }

            hitResult.DamageMoveDir = damageMoveDir;

            //기본 공식
            float tragetDefPower = CalculationHelper.final_defPower_rate(targetUnit, targetUnit.GetLevel(), passive21_decreaseDepencePercent);
            // Base damage comes from the cast-time attacker (this), the target's defence after
            // passive_21, and the skill rate. The steps below then change it in this order:
            // critical bonuses, the net rate adjustment, then passive_5.
            float originDamagae = CalculationHelper.FomulaDamage(this, tragetDefPower, skillDamageRate);

            if (hitResult.IsCritical == true)
            {
                //치명타 시 대미지 1.5배
                originDamagae *= 1.5f;

                //패시브 9번 치명타 시 대미지 @itemability%만큼 상승.
                if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_9))
                {
                    // The added fraction is final_hit_rate(this, AttackerLevel) * value * 0.0001
                    // of the damage so far, using the caster's own level for the hit-rate lookup.
                    float validPassive_9Value = PassiveBuffDictionary[eOPTION_LIST.passive_9];
                    Debug.Log("<<PassiveLog>> passive_9 value =" + validPassive_9Value + " | originDamage =" + originDamagae + " | finalDamage =" + (originDamagae + originDamagae * ((CalculationHelper.final_hit_rate(this, this.AttackerLevel) * validPassive_9Value) * 0.0001f)), GameLogType.Passive);
                    originDamagae += originDamagae * ((CalculationHelper.final_hit_rate(this, this.AttackerLevel) * validPassive_9Value) * 0.0001f);
                }

                //패시브 12번 치명타 시 주무장의 공격력 @itemability%만큼 추가 데미지를 준다
                if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_12))
                {
                    float validPassive_12Value = PassiveBuffDictionary[eOPTION_LIST.passive_12];
                    // passive_12 adds a flat amount: weapon power 2000 with a value of 1500 adds
                    // 2000 * 1500 * 0.0001 = 300.
                    float equipWeponPower = CalculationHelper.GetWeaponAttPower(this.CastingUnit);
                    Debug.Log("<<PassiveLog>> passive_12 value =" + validPassive_12Value + " | WeaponAtt =" + equipWeponPower + " | originDamage =" + originDamagae + " | finalDamage =" + (originDamagae + equipWeponPower * validPassive_12Value * 0.0001f), GameLogType.Passive);
                    originDamagae += equipWeponPower * validPassive_12Value * 0.0001f;
                }

                //패시브 1번 치명타로 공격 받을 시 대미지 @itemability%만큼 감소. 최대30%
                if (targetUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_1))
                {
                    // passive_1 on the target removes value/10000 of the damage so far; a value of
                    // 1000 cuts 1000 damage to 900.
                    float validPassive_1Value = targetUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_1);
                    Debug.Log("<<PassiveLog>> passive_1 value =" + validPassive_1Value + " | originDamage =" + originDamagae + " | finalDamage =" + (originDamagae - originDamagae * validPassive_1Value * 0.0001f), GameLogType.Passive);
                    originDamagae -= originDamagae * validPassive_1Value * 0.0001f;
                }

                //패시브 15번 치명타 시 HP를 @itemability% 회복한다
                if (this.CastingUnit != null && this.CastingUnit.IsDied() == false && this.CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_15))
                {
                    // The heal uses the damage after passive_1 but before the rate and passive_5
                    // steps below: 2000 damage with a value of 500 heals 100 HP, truncated to an
                    // int.
                    float validPassive_15Value = this.CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_15);
                    int recoveryHP = (int)(originDamagae * validPassive_15Value * 0.0001f);
                    this.CastingUnit.Status.SetAddHp(recoveryHP);

                    if( MonoSingleton<GameUIManger>.Instance != null )
                        MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();

                    Debug.Log("<<PassiveLog>> passive_15 value =" + validPassive_15Value + " | Damage =" + originDamagae + " | recoveryHP =" + recoveryHP, GameLogType.Passive);
                }
            }

            //대상 피격 데미지 계산
            float hideDamageRate = 0.0f;

            //패시브 24
            //대상이 자신의 최대 HP 50%이하인 상태에서 받는 일반 대미지를 @itemability%만큼 감소시킨다.
            float decreaseNomalDamageRate = 0.0f;
            // Both sums below are in units of 0.01 % and are applied together as one net rate once
            // every contribution is known.
            if (targetUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_24) && targetUnit.Status.GetHpRatio() <= 0.5f)
            {
                decreaseNomalDamageRate += targetUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_24);
            }

            //패시브 26
            //대상의 HP가 50%이하인 상태에서 대미지를 @itemability%만큼 증가시킨다.
            if (this.CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_26) && targetUnit.Status.GetHpRatio() <= 0.5f)
            {
                hideDamageRate += this.CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_26);
            }

            //히드라기능 처리. 이친구는 HP가 단 1이더라도 강제 히드라 시킴
            if (this.CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.hide_damage))
            {
                // A fixed 2000, which becomes +20 % in the net adjustment below.
                hideDamageRate += 2000.0f;
            }

            // passive_38 adds its value only on critical hits.
            if (this.CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_38) && hitResult.IsCritical == true)
            {
                hideDamageRate += this.CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_38);
            }

            //패시브 39
            //@use_pddt% 확률로 피해 감소.
            if (targetUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_39))
            {
                float decreaseDamageRate = targetUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_39);
                // Rolls in [0, 10000), so a value of 2500 triggers about a quarter of the time. On
                // success the target takes 20 % less through the net rate, and if the caster is
                // alive and this hit did not miss, 20 % of the damage so far is sent back to the
                // caster as a LIGHT hit.
                float randomValue = UnityEngine.Random.Range(0, 10000.0f);

                if (randomValue < decreaseDamageRate)
                {
                    decreaseNomalDamageRate += 2000.0f;

                    if (this.CastingUnit.IsDied() == false && hitResult.IsMiss == false)
                    {
                        SkillHitResult1 shit = new SkillHitResult1();

                        shit.NormalDamage = (int)(originDamagae * 0.2f);
                        shit.FinalDamage = shit.NormalDamage;
                        // A predicted HP carried by the event; it is not clamped at zero.
                        shit.CurHP = this.CastingUnit.Status.CurHp - shit.FinalDamage;
                        shit.ReactionType = eTRIGGER_REACTION_TYPE.LIGHT;
                        
                        this.CastingUnit.AddEvent( typeof(ChangeDamageCtrlStateLocalEvent), shit );
                    }
                }
            }
            // Net adjustment: the damage grows by (hide − decrease) * 0.0001 of itself. For
            // example, 1000 damage with hide_damage (2000) and passive_24 at 500 becomes 1000 +
            // 1000 * 1500 * 0.0001 = 1150. The result is floored at 0, so large reductions cannot
            // turn damage negative.
            if (hideDamageRate != 0 || decreaseNomalDamageRate != 0)
            {
                float validOriginDamage = originDamagae;

                originDamagae += (originDamagae * (hideDamageRate - decreaseNomalDamageRate) * 0.0001f);
                originDamagae = Mathf.Max(0, originDamagae);

                // The logs are labelled passive_24 and passive_26 but show the combined totals.
                if (decreaseNomalDamageRate > 0.0f)
                    Debug.Log("<<PassiveLog>> passive_24 originDamage =" + validOriginDamage + " | Damage =" + originDamagae + " | decreaseNomalDamageRate =" + decreaseNomalDamageRate, GameLogType.Passive);

                if (hideDamageRate > 0.0f)
                    Debug.Log("<<PassiveLog>> passive_26 originDamage =" + validOriginDamage + " | Damage =" + originDamagae + " | decreaseNomalDamageRate =" + hideDamageRate, GameLogType.Passive);
            }


            //속성공식
            float fomulaElementDamage = CalculationHelper.ElementDamage(this, targetUnit, skillDamageRate);
            
            float fomulaFireDamage = CalculationHelper.FomulaFireDamage(this, targetUnit, skillDamageRate);
            float fomulaWaterDamage = CalculationHelper.FomulaWaterDamage(this, targetUnit, skillDamageRate);
            float fomulaGroundDamage = CalculationHelper.FomulaGroundDamage(this, targetUnit, skillDamageRate);
            float fomulaWindDamage = CalculationHelper.FomulaWindDamage(this, targetUnit, skillDamageRate);

            //패시브 5  HP 20%이하인 상태에서 받는 피해를 @use_dp만큼 감소시킨다.
            if (targetUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_5) && targetUnit.Status.GetHpRatio() <= 0.2f)
            {
                float reductionDamage = targetUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_5);
                float reductionDamageRate = (reductionDamage * 0.0001f);

                originDamagae -= (originDamagae * reductionDamageRate);
                fomulaElementDamage -= (fomulaElementDamage * reductionDamageRate);

                fomulaFireDamage -= (fomulaFireDamage * reductionDamageRate);
                fomulaWaterDamage -= (fomulaWaterDamage * reductionDamageRate);
                fomulaGroundDamage -= (fomulaGroundDamage * reductionDamageRate);
                fomulaWindDamage -= (fomulaWindDamage * reductionDamageRate);
            }

            // Casting to int drops the fraction: 1234.9 becomes 1234.
            hitResult.NormalDamage = (int)originDamagae;

            hitResult.ElementDamage = (int)fomulaElementDamage;
            hitResult.ElementFireDamage = (int)fomulaFireDamage;
            hitResult.ElementWaterDamage = (int)fomulaWaterDamage;
            hitResult.ElementGroundDamage = (int)fomulaGroundDamage;
            hitResult.ElementWindDamage = (int)fomulaWindDamage;

            // OBJECT-grade monsters always take exactly 1 damage with a LIGHT reaction, whatever
            // was computed above.
            if (targetUnit.UnitType == GameUnitType.Monster)
            {
                MonsterUnit targetMosterUnit = targetUnit as MonsterUnit;
                if (targetMosterUnit.MobStatus.GetGrade() == eGRADE.OBJECT)
                {
                    hitResult.NormalDamage = 1;
                    hitResult.ElementDamage = 0;
                    hitResult.ReactionType = eTRIGGER_REACTION_TYPE.LIGHT;
                }
            }
            // The fire, water, ground and wind values are not added here; FinalDamage is normal
            // damage plus the combined element damage.
            hitResult.FinalDamage = hitResult.NormalDamage + hitResult.ElementDamage;


            //패시브 25  공격을 회피했을 때 최대 HP의 @itemability%만큼 HP를 회복한다
            if (targetUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_25) && hitResult.IsMiss == true)
            {
                // passive_25 heals the target by value/10000 of its final HP on a miss: 5000 HP
                // and a value of 300 give 150.
                float passive_25Value = targetUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_25);
                int recoveryHP = (int)(CalculationHelper.final_hp(targetUnit) * passive_25Value * 0.0001f);
                RecoveryHP(recoveryHP, targetUnit);

                Debug.Log("<<PassiveLog>> passive_25 value =" + passive_25Value + " | recoveryHP =" + recoveryHP + " | targetUnitFinal_hp =" + CalculationHelper.final_hp(targetUnit), GameLogType.Passive);
            }

            //레벨 기반 HP 회복
            if (SkillHitData.hp_Heal > 0.0f)
            {
                //Lev 기반은 전체 힐이아니라 각각적용되는 힐입니다->각타격당 힐
                RecoveryHP((int)((targetUnit.Status.MaxHp * SkillHitData.hp_Heal) * 0.0001f), targetUnit);
            }

            //공식 테스트용
            Debug.Log(CastingUnit.gameObject.name + " Attacker DefaultDamage=" + FinalDefaultDamage
                        + "   FinalAttPower=" + FinalAttPower
                        + "   MaxDamage=" + CalculationHelper.FomulaMaxDamage(this, tragetDefPower, skillDamageRate)
                        + "   MinDamage=" + CalculationHelper.FomulaMinDamage(this, tragetDefPower, skillDamageRate)
                        + "   FireAtt=" + FinalFireAttPower + "   WarterAtt=" + FinalWaterAttPower + "   WindAtt=" + FinalWindAttPower + "   GroundAtt=" + FinalGroundAttPower
                        + "   Skill_Damage_Percent=" + SkillPack.skill_info.damage_Percent
                        + "   Hit_Date_Damage_Percent=" + SkillHitData.damage_Percent, GameLogType.Fomula);
            
            //테스트용
            Debug.Log(targetUnit.gameObject.name + " Target NormalDef=" + tragetDefPower
                            + "   FireResist=" + CalculationHelper.final_fire_resist_power_rate(targetUnit, this.AttackerLevel)
                            + "   WarterResist=" + CalculationHelper.final_water_resist_power_rate(targetUnit, this.AttackerLevel)
                            + "   WindResist=" + CalculationHelper.final_wind_resist_power_rate(targetUnit, this.AttackerLevel)
                            + "   GroundResist=" + CalculationHelper.final_ground_resist_power_rate(targetUnit, this.AttackerLevel), GameLogType.Fomula);
            
            Debug.Log("fomula_damage" + hitResult.NormalDamage
                            + "   fomula_element_damage=" + hitResult.ElementDamage
                            + "    fomula_SUM_DAMAGE= " + hitResult.FinalDamage, GameLogType.Fomula);

            //소식 브로드 캐스트
            bool isAuraMode = false;
            // True when the caster is the current Avatar, matched by Status.ID; it is passed as
            // the fourth AddEvent argument.
            if (CastingUnit != null && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
            {
                isAuraMode = (CastingUnit.Status.ID == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.ID);
            }
            // A prediction from the target's current HP that is not clamped, so overkill gives a
            // negative value.
            hitResult.CurHP = targetUnit.Status.CurHp - hitResult.FinalDamage;
            targetUnit.AddEvent( typeof(ChangeDamageCtrlStateLocalEvent), hitResult, null,  isAuraMode);

            //지속개수 계산
            targetUnit.GetPassiveAndBuffMng.Add(SkillHitData); //슈퍼아머는 중복방지를 위해 스킬히트데이터로 카운팅 못함.

            //결과 HitCount만큼 처리

            if (hitResult.IsMiss == false && hitResult.FinalDamage > 0)
            {
                // Only non-missed hits with positive damage count toward HitRecovery, although
                // misses still used up the hit count.
                validHitCount++;
            }

            //시전자가 플레이어면 해당 스킬이 게임 중 첫 피격일 경우 스킬 포인트 추가
            if (CastingUnit.UnitType == GameUnitType.Player)
            {
                // CheckSkillActiveHit receives this cast's unique number and the skill's
                // over-drive point value on every processed hit by a player caster.
                PlayerUnit castPlayerUint = CastingUnit as PlayerUnit;
                if (castPlayerUint != null)
                {
                    castPlayerUint.CheckSkillActiveHit(SkillUniqNum, SkillPack.skill_info.over_Drive_Pve_Skill_Point);
                }
            }

            //대상이 몹사망시 시전자가 살아있으면 해당 스킬에 대한 패시브가 있으면 처리

            if (targetUnit.IsDied() && CastingUnit != null && CastingUnit.IsDied() == false)
            {
                //패시브 19번  적 사망 시  SP를  @itemability%만큼 회복합니다 (고유 기술 제외)
                if (CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_19))
                {
                    // passive_19 restores SP as a fraction of the final normal damage: 1500 damage
                    // with a value of 200 gives 30 SP.
                    float passive19Value = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_19);
                    int recoveryValue = (int)(originDamagae * passive19Value * 0.0001f);
                    CastingUnit.Status.SetAddSp(recoveryValue);

                    if( MonoSingleton<GameUIManger>.Instance != null )
                        MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();

                    Debug.Log("<<PassiveLog>> passive_19 value =" + passive19Value + " | Damage =" + originDamagae + " | recoverySP =" + recoveryValue, GameLogType.Passive);
                }

                //패시브 29번 적 사망 시  자신의 고유 기술 소진 AP의  @itemability%만큼 SP 회복한다
                if (CastingUnit.GetPassiveAndBuffMng.ContainsKey(eOPTION_LIST.passive_29))
                {
                    float passive29Value = CastingUnit.GetPassiveAndBuffMng.GetValue(eOPTION_LIST.passive_29);
                    // passive_29 uses the skill's sp value instead of damage: sp 400 with a value
                    // of 2500 gives 100 SP.
                    int recoveryValue = (int)(SkillPack.sp * passive29Value * 0.0001f);
                    CastingUnit.Status.SetAddSp(recoveryValue);

                    Debug.Log("<<PassiveLog>> passive_29 value =" + passive29Value + " | recoverySP =" + recoveryValue, GameLogType.Passive);

                    if( MonoSingleton<GameUIManger>.Instance != null )
                        MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();
                }
            }

            // Runs for every processed target, hit or miss, so both the cap and the return value
            // treat misses like hits.
            isAddDamage = true;
            addDamageCount--;
        }

        HitRecovery(validHitCount);
        return isAddDamage;
    }

    /// <summary>
    /// Heals a living caster by the table's per-hit HP and SP rates times the number of valid hits,
    /// then refreshes its HUD, and the player panel too when the caster is the Avatar. For example,
    /// hit_Hp_Heal 100, three valid hits and MaxHp 5000 give 100 * 3 * 0.0001 * 5000 = 150 HP. With
    /// zero valid hits the heals are 0 but the HUD still refreshes.
    /// </summary>
    private void HitRecovery(int validHitCount)
    {
        if (CastingUnit != null && CastingUnit.IsDied() == false)
        {
            if (SkillHitData.hit_Hp_Heal > 0)
            {
                //HP보정은 전체 힐이아니라 각각적용되는 힐입니다->각타격당 힐                
                float tempRecovery = SkillHitData.hit_Hp_Heal * (float)validHitCount * 0.0001f * CastingUnit.Status.MaxHp;
                RecoveryHP((int)tempRecovery, CastingUnit);
            }
            if (SkillHitData.hit_Sp_Heal > 0)
            {
                //SP보정은 전체 힐이아니라 각각적용되는 힐입니다->각타격당 힐   
                float tempRecovery = SkillHitData.hit_Sp_Heal * (float)validHitCount * 0.0001f * CastingUnit.Status.MaxSp;
                CastingUnit.Status.SetAddSp((int)tempRecovery);
            }

            CastingUnit.Status.UpdateHUD(CastingUnit);
            if(CastingUnit == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar && MonoSingleton<GameUIManger>.Instance != null)
            {
                MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();
                MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();
            }
        }
    }

	/// <summary>
	/// 대상 유닛을 스턴시키는 여부 판단 1~10000
	/// </summary>
	/// <param name="castStunRate"></param>
	/// <returns>target</returns>
	private bool IsStun(float castStunRate, float targetStunResist, bool showPassiveLog = false)
	{
		// Resistance is subtracted from the chance. A net value of 10000 or more always stuns, 0
		// or less never does, and anything between stuns when the roll is below it. For example,
		// 3000 against 1000 resistance stuns about 20 % of the time. showPassiveLog only adds a
		// log line.
		float finalStunRate = castStunRate - targetStunResist;

		float randomValue = UnityEngine.Random.Range(0.0f, 10000.0f);
        if (showPassiveLog)
        {
            Debug.Log("<<PassiveLog>> passive_20 stunRate =" + castStunRate
                            + "  targetStunResist = " + targetStunResist
                            + "  randomValue = " + randomValue, GameLogType.Passive);
        }

        if (finalStunRate >= 10000)
        {
            return true;
        }

        if (finalStunRate <= 0)
        {
            return false;
        }

        if (finalStunRate > randomValue)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 대상 유닛을 공격했는지 여부 판단 1~10000
    /// </summary>
    /// <param name="castCharHitRate"></param>
    /// <returns>target</returns>
    private bool IsMiss(float castCharHitRate, CharUnit targetUnit)
    {
        // Returns true for a miss. The net hit chance is the caster's rate minus the target's
        // evade rate: 10000 or more always hits, 0 or less always misses, and anything between
        // hits when the roll is below it. For example, 9000 against 1500 evade hits about 75 % of
        // the time.
        float finalEvadeRate = CalculationHelper.final_evade_rate(targetUnit, targetUnit.GetLevel());
        float finalHitRate = castCharHitRate - finalEvadeRate;

        float randomValue = UnityEngine.Random.Range(0.0f, 10000.0f);

        Debug.Log("<Hit Rate> " + CastingUnit.gameObject.name + "  Attacker HitRate=" + castCharHitRate
                                        + "  |  " + targetUnit.gameObject.name + "   Target EvadeRate=" + finalEvadeRate
                                        + "  |  FinalHitRate=" + finalHitRate + "    RandomValue= " + randomValue, GameLogType.Fomula2);

        if (finalHitRate >= 10000)
        {
            return false;
        }

        if (finalHitRate <= 0)
        {
            return true;
        }

        if (finalHitRate > randomValue)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 대상 유닛을 치명타 공격했는지 여부 판단 1~10000
    /// </summary>
    /// <param name="castCharCriRate"></param>
    /// <returns></returns>
    private bool IsCritical(float castCharCriRate, CharUnit targetUnit)
    {
        // The net chance is the caster's rate minus the target's critical evade, plus passive_8
        // when the cast-time HP ratio was full; the same thresholds as IsMiss then apply. For
        // example, 2000 minus 500 evade plus 1000 from passive_8 gives about 25 %. The roll
        // happens before passive_8 is added, which does not change the outcome.
        float finalEvadeCriRate = CalculationHelper.final_critical_evade_rate(targetUnit, targetUnit.GetLevel());
        float finalCriRate = castCharCriRate - finalEvadeCriRate;

        float randomValue = UnityEngine.Random.Range(0.0f, 10000.0f);

        //패시브 8 HP가 가득 찬 상태에서 치명타율이 @itemability만큼 상승한다.
        if (PassiveBuffDictionary.ContainsKey(eOPTION_LIST.passive_8) && CurrentHpPersent >= 1)
        {
            float validPassive_8Value = PassiveBuffDictionary[eOPTION_LIST.passive_8];
            Debug.Log("<<PassiveLog>> passive_8 value =" + validPassive_8Value + " | OriginCritical =" + finalCriRate + " | Final Critical =" + (finalCriRate + validPassive_8Value), GameLogType.Passive);
            finalCriRate += validPassive_8Value;
        }

        Debug.Log("<Critical> " + this.CastingUnit.gameObject.name + "  Attacker CriticalRate=" + castCharCriRate
                                        + "  |  " + targetUnit.gameObject.name + "   Target CriticalEvadeRate=" + finalEvadeCriRate
                                        + "  |  FinalCriticalRate=" + finalCriRate + "    RandomValue= " + randomValue, GameLogType.Fomula2);

        if (finalCriRate >= 10000)
        {
            return true;
        }

        if (finalCriRate <= 0)
        {
            return false;
        }

        if (finalCriRate > randomValue)
        {
            return true;
        }

        return false;
    }

    private bool CheckLayer(Collider collider)
    {
        // Only colliders on layers 12 or 13 pass; the trigger callbacks ignore every other
        // collider.
        if (collider.gameObject.layer == 12 || collider.gameObject.layer == 13)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Finds the unit through the collider's PathFindManager. A dead unit is also removed from the
    /// target list, so AddDamage stops seeing it, and null is returned.
    /// </summary>
    private CharUnit GetCharUnit(Collider collider)
    {
        PathFindManager pathFindManager = collider.gameObject.GetComponent<PathFindManager>();
        if (pathFindManager == null)
            return null;

        CharUnit targetUnit = pathFindManager.CharUnit;
        if (targetUnit == null)
            return null;

        if (targetUnit.IsDied() == true)
        {
            if (AddDamageCharList.Contains(targetUnit) == true)
            {
                AddDamageCharList.Remove(targetUnit);
            }
            return null;
        }

        return targetUnit;
    }

    private bool IsTargetUnit(CharUnit targetUnit)
    {
        // ENEMY accepts any unit of a different unit type and ALLY any unit of the same type. SELF
        // accepts only the caster's own object while the caster is alive, and any other target
        // type accepts nobody.
        if (SkillHitData.taget_Type == eTAGET_TYPE.ENEMY)
        {
            if (CastingUnitType != targetUnit.UnitType)
            {
                return true;
            }
        }
        else if (SkillHitData.taget_Type == eTAGET_TYPE.ALLY)
        {
            if (CastingUnitType == targetUnit.UnitType)
            {
                return true;
            }
        }
        else if (SkillHitData.taget_Type == eTAGET_TYPE.SELF)
        {
            //내가 시전자이고 죽지 앟았다면
            //시체가 공격하는 바보는 없다.
            if(CastingUnit != null && CastingUnit.IsDied() == false) 
            { 
                //그리고 트리거된 유닛의 게임오브젝트가 시전자의 게임오브젝트와 동일하면 히트처리
                if (CastingUnit.gameObject == targetUnit.gameObject)
                {
                    return true;
                }
            }
        }

        return false;
    }
    private void OnTriggerEnter(Collider collider)
    {
        // Collects targets for hitbox hits and bullets, while traps rely on OnTriggerStay instead.
        // A pierce bullet takes only its first unit here and picks up the rest through
        // OnTriggerStay. QUADRANGLE accepts every valid unit, and CIRCULA also checks the angle.
        if (SkillHitData.hit_Type == eHIT_TYPE.TRAP)
        {
            return;
        }

        if (CheckLayer(collider) == true)
        {
            if (SkillHitData.bullet_Spear_Type == true && AddDamageCharList.Count > 0)
            {
                return;
            }

            CharUnit targetUnit = GetCharUnit(collider);

            //virtualMapManager 일경우엔 인그라운드,어웨이그라운드 겹칠시 몬스터가 무한펑
            //처리하도록 리턴한다.
            if (targetUnit == null)
            {
                return;
            }

            if (IsTargetUnit(targetUnit) == false)
            {
                return;
            }

            if (SkillHitData.hit_Shape == eHIT_SHAPE.QUADRANGLE)
            {
                if (AddDamageCharList.Contains(targetUnit) == false)
                {
                    AddDamageCharList.Add(targetUnit);
                }
            }
            else if (SkillHitData.hit_Shape == eHIT_SHAPE.CIRCULA)
            {
                Vector3 dirOfTarget = transform.position - collider.gameObject.transform.position;
                dirOfTarget.Normalize();

                float dotValue = Vector3.Dot(FowardDir, dirOfTarget);
                // The cone test accepts when dot(forward, direction from the hit to the target) is
                // at least 1 − angle/180, because dirOfTarget points from the target to the hit.
                // For example, angle 180 accepts the front half (dot ≥ 0), angle 90 needs dot ≥
                // 0.5, and 360 skips the test.
                float validAngle = ((1.0f / 180.0f) * (float)SkillHitData.angle) - 1;

                if (SkillHitData.angle == 360 || dotValue <= validAngle)
                {
                    if (AddDamageCharList.Contains(targetUnit) == false)
                    {
                        AddDamageCharList.Add(targetUnit);
                    }
                }
            }
        }
    }

    private void OnTriggerStay(Collider collider)
    {
        // Keeps adding units that stay inside, for pierce bullets and for traps close to arming;
        // HITBOX and single-target bullets ignore it. There is no angle test here, so a CIRCULA
        // hit accepts any valid unit that stays inside.
        if (SkillHitData.hit_Type == eHIT_TYPE.HITBOX)
        {
            return;
        }

        if (SkillHitData.hit_Type == eHIT_TYPE.BULLET && SkillHitData.bullet_Spear_Type == false)
        {
            return;
        }

        // Traps start collecting once their remaining delay is 0.2 s or less, so the first damage
        // sees units that were already inside.
        if (SkillHitData.hit_Type == eHIT_TYPE.TRAP && TrapExplodeDelay > 0.2f)
        {
            return;
        }

        if (CheckLayer(collider) == true)
        {
            CharUnit targetUnit = GetCharUnit(collider);

            //virtualMapManager 일경우엔 인그라운드,어웨이그라운드 겹칠시 몬스터가 무한펑
            //처리하도록 리턴한다.
            if (targetUnit == null)
            {
                return;
            }

            if (IsTargetUnit(targetUnit) == false)
            {
                return;
            }

            if (SkillHitData.hit_Shape == eHIT_SHAPE.QUADRANGLE)
            {
                if (AddDamageCharList.Contains(targetUnit) == false)
                {
                    AddDamageCharList.Add(targetUnit);
                }
            }
            else if (SkillHitData.hit_Shape == eHIT_SHAPE.CIRCULA)
            {
                //지속형(함정/장판형) 스킬의 경우 트리거가 최초 1회만 걸리기 때문에 트리거 체크로직을 그대로 활용하기 위해 넣은 부분임.
                if (AddDamageCharList.Contains(targetUnit) == false)
                {
                    AddDamageCharList.Add(targetUnit);
                }
            }
        }
    }

    /// <summary>
    /// Runs for every hit type and removes units that leave the trigger; a unit that leaves before
    /// AddDamage runs is not hit.
    /// </summary>
    private void OnTriggerExit(Collider collider)
    {
        if (CheckLayer(collider) == true)
        {
            CharUnit targetUnit = GetCharUnit(collider);

            //virtualMapManager 일경우엔 인그라운드,어웨이그라운드 겹칠시 몬스터가 무한펑
            //처리하도록 리턴한다.
            if (targetUnit == null)
            {
                return;
            }

            if (AddDamageCharList.Contains(targetUnit) == true)
            {
                AddDamageCharList.Remove(targetUnit);
            }
        }
    }

    /// <summary>
    /// Adds HP to the unit and sends a result carrying the HP after the heal and the amount healed,
    /// with the fourth AddEvent argument set to true.
    /// </summary>
    private void RecoveryHP(int addHp, CharUnit unit)
    {
        unit.Status.SetAddHp(addHp);
        SkillHitResult1 hitResult = new SkillHitResult1();
        hitResult.CurHP = unit.Status.CurHp;
        hitResult.RecoveryHp = addHp;

        unit.AddEvent( typeof(ChangeDamageCtrlStateLocalEvent), hitResult, null, true );
    }
}
