/*
 * Shared base for the AI patterns. AI_Phase holds phase settings with default values.
 * AIPatternDefault keeps the controlled character, its target, the current and previous AI state,
 * and the stuck-detection fields that subclasses drive. Init binds the character and configures
 * its path finder. SetAnimState forwards animation changes and maps damage, KO and death onto AI
 * states through the virtual ChangeAIState, which changes nothing here until a subclass overrides
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AI_Phase
{
    public int INDEX = 1;
    public int CODENAME = 1;

    public int AI_PHASE_1_ANI = 0;

    public bool AI_PHASE_1_BOOLEAN = true;
    public float AI_PHASE_1_CONDITION_LESS_HP_PERCENT = 10000f;
    public int AI_PHASE_1_AI = 1;

    public int AI_PHASE_2_BOOLEAN = 0;
    public int AI_PHASE_2_CONDITION_LESS_HP_PERCENT = 0;
    public int AI_PHASE_2_ANI = 0;
    public int AI_PHASE_2_AI = 0;

    public int AI_PHASE_3_BOOLEAN = 0;
    public int AI_PHASE_3_CONDITION_LESS_HP_PERCENT = 0;
    public int AI_PHASE_3_ANI = 0;
    public int AI_PHASE_3_AI = 0;
}

public class AIPatternDefault : IAIPattern
{
    protected AI_Phase AIPhase = new AI_Phase();

    protected CharBase CastingChar;
    protected Table_MOB MobSet;
    protected List<Table_SKILL_ACTIVE> SkillInfoSetList;
    protected Table_AI_INFO AISet;
    protected Table_AI_SKILL_CONDITION AILessSkillSet;
    protected Table_AI_SKILL_CONDITION AIOverSkillSet;

    // 현재 AI상태
    protected AIState CurrentAIState = AIState.Spawn;
    /// <summary>
    /// None means there is no earlier state to return to, and ChangePrevState then returns false.
    /// </summary>
    protected AIState PrevAIState = AIState.None;

    protected float Sight = 100f;	 　　// 검출 반경
    protected estateCode CastingAniState; // 준비된 공격 
    /// <summary>
    /// This initializer reads the VData global config when the pattern is constructed, so that
    /// singleton must already be loaded; the value is scaled by 0.01, so 300 gives 3.
    /// </summary>
    protected float SpwanTime = Singleton<VData>.Instance.GlobalConfig.spawn_Wait_Time * 0.01f;	// 스파운 후 몬스터의 대기 시간

    protected PathFindManager PathFindMng;
    protected CharBase TargetChar;
    protected GameObject TargetObj;
    protected GameObject TargetPosObj;
    protected int ReserveSkill;

    protected float FollowTime;	 // 추격시간
    protected float WaitTime; // 대기시간
    /// <summary>
    /// DamageWaitTime is reset to this each time a damage animation starts.
    /// </summary>
    public const float damageWaitTime = 0.02f;
    protected float DamageWaitTime;  // 데미지 대기시간

    protected bool IsCastingEnd = false;
    protected bool DamageAniEnd = false;

    /// <summary>
    /// Stuck-detection state: UpdateFollowObject overrides write it, and ReturnPathReset clears all
    /// of it together.
    /// </summary>
    protected Vector3 PrevPos = Vector3.zero;
    protected Vector3 PrevMoveDir = Vector3.zero;
    protected float RemainMovedistance = 0f;
    protected float TargetWaitTime = 0f;    // 목표지점 도착 확인 Time
    protected float AvoidTime = 0f;         // 회피 방향 시간 확인 Time
    protected bool IsBlockPath = false;
    protected bool IsAvoid = false;

    public AIPatternDefault()
    {

    }

    public virtual void Init(CharBase charBase, Table_MOB mob_Set)
    {
        CastingChar = charBase;

        PathFindMng = CastingChar.getPathFindMng();
        PathFindMng.SetReFindPathTime(0.2f);
        // The speed is a float copied once here, so later changes to MoveSpeed don't reach the
        // path finder unless it is assigned again.
        PathFindMng.speed = CastingChar.MoveSpeed;
    }

    public virtual void Update()
    {

    }

    protected void AILog(string str)
    {

    }

    public bool SetAnimState(estateCode aniState)
    {
        if (CastingChar == null)
            return false;

        // The AI state changes only when the character accepted the animation change.
        bool isChange = CastingChar.SetAnimState(aniState);

        if (isChange == true)
        {
            if (aniState == estateCode.DAMAGE || aniState == estateCode.DAMAGE_RUN)
            {
                DamageWaitTime = damageWaitTime;
                // The base ChangeAIState ignores the request, so Damage only takes effect in a
                // subclass that accepts it.
                ChangeAIState(AIState.Damage);
            }
            else if (aniState == estateCode.KO)
            {
                ChangeAIState(AIState.KO);
            }
            else if (aniState == estateCode.DEATH ||
                aniState == estateCode.KO_DEATH)
            {
                ChangeAIState(AIState.Death);
                if (TargetPosObj != null)
                {
                    // The position marker object is destroyed when the character dies.
                    GameObject.Destroy(TargetPosObj);
                }
            }
        }

        return isChange;
    }

    protected bool SetTargetChar(CharBase charBase)
    {
        if (charBase == null)
            return false;

        TargetChar = charBase;

        return true;
    }

    protected bool SetTargetObj(GameObject obj)
    {
        if (obj == null)
            return false;

        TargetObj = obj;

        return true;
    }

    protected bool IsExistTargetChar()
    {
        if (TargetChar == null)
            return false;
        if (TargetChar.active)
            return false;
        if (TargetChar.IsDeath == true)
            return false;

        return true;
    }

    protected bool IsExistTargetObj()
    {
        if (TargetObj == null)
            return false;

        return true;
    }

    protected bool CheckNextPhase()
    {
        return false;
    }

    protected bool IsInSightTarget()
    {
        List<IElement> elements = null;

        if (elements == null || elements.Count < 1)
            return false;

        float iDistance = 999f;
        for (int i = 0; i < elements.Count; ++i)
        {
            CharBase cb = elements[i] as CharBase;
            if(cb == null)
                continue;
            if (cb.getState <= CHA_STATE.READY)
                continue;
            if (cb.AllianceID == CastingChar.AllianceID)
                continue;
            if (cb.IsDeath == true)
                continue;

            if (Vector3.Distance(cb.getTrans.position, CastingChar.getTrans.position) < iDistance)
            {
                TargetChar = cb;
                return true;
            }
        }

        return false;
    }

    protected float GetTargetDistance()
    {
        // Returns a sentinel of 9999 when there is no target.
        if (TargetChar == null)
            return 9999f;

        return Vector3.Distance(TargetChar.getTrans.position, CastingChar.getTrans.position);
    }

    protected virtual bool ChangeAIState(AIState aiState)
    {
        // The base version accepts every request without recording anything; subclasses make the
        // actual transition.
        return true;
    }

    protected void ReturnPathReset()
    {
        // Clears every stuck-detection field, so the next follow starts from scratch.
        PrevPos = Vector3.zero;
        PrevMoveDir = Vector3.zero;
        RemainMovedistance = 0f;
        TargetWaitTime = 0f;
        AvoidTime = 0f;
        IsBlockPath = false;
        IsAvoid = false;
    }

    protected virtual bool ChangePrevState()
    {
        if (PrevAIState == AIState.None)
            return false;

        CurrentAIState = PrevAIState;
        // Only one step of history is kept: after a restore PrevAIState is None, so a second call
        // returns false.
        PrevAIState = AIState.None;

        return true;
    }

    protected virtual int SelectSkill()
    {
        return 0;
    }

    protected bool CanSkillDistance()
    {
        Table_SKILL_ACTIVE skillActive = null;

        // Slots 1 to 4 map to SkillInfoSetList indices 0 to 3; any other ReserveSkill value,
        // including 0, leaves skillActive null and returns false.
        if (ReserveSkill == 1)
        {
            skillActive = SkillInfoSetList[0];
        }
        else if (ReserveSkill == 2)
        {
            skillActive = SkillInfoSetList[1];
        }
        else if (ReserveSkill == 3)
        {
            skillActive = SkillInfoSetList[2];
        }
        else if (ReserveSkill == 4)
        {
            skillActive = SkillInfoSetList[3];
        }

        if (skillActive == null)
            return false;

        float distance = GetTargetDistance();
        // Both bounds are table values in hundredths: min 100 and max 500 accept distances from
        // 1.0 to 5.0.
        if (distance < skillActive.skill_Distance_Min * 0.01f ||
            distance > skillActive.skill_Distance_Max * 0.01f)
        {
            return false;
        }

        RaycastHit hit;
        // The ray starts 0.5 above the caster, and because the up offset is added to the direction
        // as well, it aims at a point 1.0 above the target.
        Vector3 rayDir = TargetChar.getTrans.position - CastingChar.getTrans.position + Vector3.up * 0.5f;
        // The mask covers layer 12 and the obstacle layer, and the first hit decides the result.
        // An obstacle blocks the skill, any other masked collider within 50 units allows it, and
        // no hit at all returns false.
        int skillHitLayer = (1 << 12) | 
                (1 << (int)GameConf.layer_Obstacle);

        if (Physics.Raycast(CastingChar.getTrans.position + Vector3.up * 0.5f, rayDir, out hit, 50f, skillHitLayer))
        {
            if (hit.collider.gameObject.layer == (int)GameConf.layer_Obstacle)
                return false;

            AILog("Current distance = " + GetTargetDistance() + "  DISTANCE_CHECK_VALUE = " + AISet.target_Distance_Check_Value + " <Can Skill Distance!!> ");

            return true;
        }

        return false;
    }

    protected virtual void UpdateFollowObject()
    {

    }
}
