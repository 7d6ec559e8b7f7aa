/*
 * Moves a monster toward its attack target until the chosen skill is in range, then hands over to
 * the attack state with that skill. Each update first sends it to Ready if the monster is dead, or
 * if the target is gone, dead or hidden. Otherwise it either attacks or keeps running and chasing.
 * While running in auto mode it tracks how far it has moved. If it stays nearly still too long, it
 * switches to the path-retry state and passes on the same skill.
 */
using UnityEngine;

public class MonsterCtrlState_Chase : CharCtrlState_Chase
{
	// 패스파인드 보정 시간
	protected const float ReFindPathTime = 0.5f;

	protected const float CheckRadius = 0.2f;
	// 리패스
	protected Vector3 PrevPosition;
	protected float WaitTime;
    // 사용할 스킬
    protected SkillNum SelectSkill = SkillNum.None;

    //===============================================================
    public MonsterCtrlState_Chase()
        : base()
    { }

    //===============================================================
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        //---------------------------------
        if (HasParam(0))
        {
            // Parameter 0 is the skill picked by the skill-select state. With no parameter, the
            // skill and table entry from the previous entry stay in place.
            SelectSkill = GetParam<SkillNum>(0);
            MonsterStatus status = OwnerStatus as MonsterStatus;
            // The skill's enum value minus 4 indexes the status skill list, so only skills whose
            // value is at least 4 can be looked up here.
            SelectSkilITable = status.SkillInfoList[(int)SelectSkill - 4];
        }
    }

    //===============================================================
    public override void OnEnter()
    {
        base.OnEnter();
        //---------------------------------
    }

    //===============================================================
    public override void OnExit()
    {
        base.OnExit();
        //---------------------------------
    }

    //===============================================================
    public override void OnUpdate()
    {
        base.OnUpdate();
        //---------------------------------
        if (Owner.IsDied())
        {
            SetNextState(typeof(MonsterCtrlState_Ready));
            return;
        }

        // 타겟사망
        if (Owner.AtkTarget == null || Owner.AtkTarget.IsDied() || Owner.AtkTarget.IsHide)
        {
            // A hidden target gets a speech bubble only when none is already active, so later
            // frames don't restart it.
            if (Owner.AtkTarget != null && Owner.AtkTarget.IsHide && !Owner.IsContainEvent(typeof(SpeechBubbleEvent)))
            {
                Owner.RemoveAddEvent(typeof(SpeechBubbleEvent), TableHelper.GetMOBText(12660));
            }

            SetNextState(typeof(MonsterCtrlState_Ready));
            // NoBrainEvent is re-added with the monster's own wait time, and only then is the
            // attack target cleared.
            Owner.RemoveAddEvent(typeof(NoBrainEvent), (OwnerStatus as MonsterStatus).GetWaitTime());

            Owner.SetAttackTarget(null);
            return;
        }

        // 스킬 사용 가능 체크
        if (CanSkillDistance())
        {
            SetNextState(typeof(MonsterCtrlState_Attack), SelectSkill);
        }
        // 달리기(재계산)
        else
        {
            RunStateCommand(estateCode.RUN, false);
            UpdateChase();
            CheckWaiting();
        }
    }

    //===============================================================
    /// <summary>
    /// 대기상태 체크
    /// 특정 위치에서 오지 않음(못가고 있는가)
    /// </summary>
    private void CheckWaiting()
    {   // 수동모드
        // Manually controlled monsters are never sent to the path-retry state.
        if (false == Owner.IsAuto)
            return;

        // 벽이나 큰 장애물등에 부딫혀 Ready 상태로 가지 못했다
        if (Vector3.Distance(PrevPosition, Owner.GetPosition()) < CheckRadius)
        {   // 적에게 가지 못하고 있다
            // Progress is measured from the PrevPosition anchor, not from the last frame. Creeping
            // 0.05 per frame for three frames stays under 0.2 and keeps adding time. Once more
            // than 0.5 s has built up, the path retry starts.
            WaitTime += Owner.DeltaTime();
            if (WaitTime > ReFindPathTime)
                SetNextState(typeof(MonsterCtrlState_ReFindPath), SelectSkill);
        }
        else
        {
            // Getting 0.2 or more from the anchor restarts the timer and makes the current
            // position the new anchor.
            WaitTime = 0.0f;
            PrevPosition = Owner.GetPosition();
        }
    }
}
