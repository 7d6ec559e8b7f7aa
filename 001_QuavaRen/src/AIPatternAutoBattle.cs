/*
 * Drives the player character automatically through a per-frame state machine built on the fields
 * of AIPatternDefault. Each pass through Battle picks the nearest enemy and a random skill button
 * that holds a skill. FollowTarget then runs toward the target until it is within range. The range
 * is the reserved skill's, or the first skill pack's when no skill is reserved. Casting fires the
 * basic attack through the UI manager and returns to Battle. ChangetStateInputMove hands control
 * back for two seconds, and Damage transitions are refused so that hits don't break the loop.
 */
using UnityEngine;
using System.Collections.Generic;

public class AIPatternAutoBattle : AIPatternDefault
{
    /// <summary>
    /// Rebuilt on every SelectSkillButton call from the UI skill buttons that carry a skill pack;
    /// it exists only to draw the random pick.
    /// </summary>
    List<SkillButton> UseSkillButtonList;
    /// <summary>
    /// Null means the basic attack: IsCastingDistance then measures against DefaultAttack1, and
    /// Casting goes straight to the basic attack.
    /// </summary>
    SkillButton ReserveSkillButton = null;

    /// <summary>
    /// Skill pack 0 of the player's skill manager, read in Init; it supplies the fallback range
    /// when nothing is reserved.
    /// </summary>
    SkillPack DefaultAttack1 = null;
    float InputMoveTime = 0f;

    /// <summary>
    /// While this is positive, Casting uses the basic attack even when a skill is reserved;
    /// UpdateSkillCooltime counts it down toward zero.
    /// </summary>
    float SkillUseCoolTime = 0f;

    /// <summary>
    /// When true, Update returns at once, so the state machine freezes in its current state and the
    /// cooldown stops counting.
    /// </summary>
    public bool IsStopUpdate = false;

    public AIPatternAutoBattle()
    {
    }

    public override void Init(CharBase charBase, Table_MOB mob_Set)
    {
        // base.Init must run first, because it sets CastingChar and the path finder that every
        // state below relies on.
        base.Init(charBase, mob_Set);

        TargetObj = null;
        ChangeAIState(AIState.Battle);

        UseSkillButtonList = new List<SkillButton>();
        // Reads skill pack 0 from the VData player, not from charBase.
        DefaultAttack1 = Singleton<VData>.Instance.Player.skillMng.GetSkillPack(0);
    }

    public void ChangetStateInputMove()
    {
        // This goes through ChangeAIState, so the state being left is kept in PrevAIState.
        ChangeAIState(AIState.InputMove);
        // Update counts this down; at zero or below it returns to Battle and switches the UI
        // control mode back to AutoBattle.
        InputMoveTime = 2f;
    }

    public void ReviveEvent()
    {
        // Sets the state directly instead of through ChangeAIState and clears PrevAIState, so
        // ChangePrevState returns false until the next transition.
        CurrentAIState = AIState.Battle;
        PrevAIState = AIState.None;
    }

    SkillButton GetSkillButton(int skillNumber)
    {
        // skillNumber is 1-based: 1 maps to SkillButtons[0].
        return MonoSingleton<GameUIManger>.Instance.SkillButtons[skillNumber - 1];
    }

    void SelectSkillButton()
    {
        // While the ATTACK1 animation plays, the earlier reservation is kept as it was.
        if (CastingChar.GetAniState() == estateCode.ATTACK1)
            return;

        UseSkillButtonList.Clear();
        ReserveSkillButton = null;

        // The loop stops at Length-1, so the last entry of SkillButtons is never a candidate.
        for(int i=0; i < MonoSingleton<GameUIManger>.Instance.SkillButtons.Length-1; ++i)
        {
            SkillButton sb = MonoSingleton<GameUIManger>.Instance.SkillButtons[i];
            if (sb.SkillPack != null)
            {
                UseSkillButtonList.Add(sb);
            }
        }

        // With no skill-bearing buttons, ReserveSkillButton stays null and the basic attack is
        // used.
        if (UseSkillButtonList.Count <= 0)
            return;

        // The integer overload of Random.Range excludes its maximum: with 3 buttons, value is 0, 1
        // or 2.
        int value = Random.Range(0, UseSkillButtonList.Count);
        ReserveSkillButton = UseSkillButtonList[value];        
    }

    protected override bool ChangePrevState()
    {
        if (PrevAIState == AIState.None)
            return false;

        CurrentAIState = PrevAIState;
        // Unlike the base version, PrevAIState becomes Battle rather than None, so a later call
        // can still fall back to Battle.
        PrevAIState = AIState.Battle;

        return true;
    }

    protected override bool ChangeAIState(AIState aiState)
    {
        // Refusing Damage makes the damage branch of SetAnimState a no-op for this pattern; the
        // caller gets false.
        if (aiState == AIState.Damage)
            return false;

        if (PrevAIState != CurrentAIState)
        {
            // Records the state being left, so that ChangePrevState can return to it.
            PrevAIState = CurrentAIState;
        }
        CurrentAIState = aiState;

        return true; 
    }

    protected override void UpdateFollowObject()
    {
        // Without the path finder from Init there is nothing to steer.
        if (PathFindMng == null)
            return;
        if (CastingChar.GetAniState() >= estateCode.RUN &&
            CastingChar.GetAniState() <= estateCode.RUN)
        {
            return;
        }
        if ((TargetChar == null) && (TargetObj == null))
            return;

        // 타겟으로 이동
        if (TargetChar != null && TargetChar.gameObject != null)
        {
            // The path finder's target is reassigned only when it is unset or points at a
            // different object from the current target.
            if (PathFindMng.target == null)
                PathFindMng.target = TargetChar.getTrans;
            if (PathFindMng.target.gameObject != TargetChar.getTrans.gameObject)
                PathFindMng.target = TargetChar.getTrans;

            PathFindMng.UpdatePathFind();

            // 이동 한계점 확인
            if (Vector3.Distance(PrevPos, CastingChar.getTrans.position) < 0.2f)
            {
                // Stuck detection: time adds up while the character stays within 0.2 units of
                // PrevPos, which is the last point it got 0.2 units away from. For example,
                // covering only 0.1 units in 0.6 s passes 0.5 s and marks the path blocked, while
                // reaching 0.2 units first resets both the timer and the anchor.
                TargetWaitTime += Time.deltaTime;

                if (TargetWaitTime > 0.5f && IsBlockPath == false)
                {
                    // The direction and distance to the target at the moment of blocking go into
                    // base-class fields, which ReturnPathReset clears.
                    PrevMoveDir = TargetChar.getTrans.position - CastingChar.getTrans.position;
                    PrevMoveDir.Normalize();

                    RemainMovedistance = Vector3.Distance(TargetChar.getTrans.position, CastingChar.getTrans.position);
                    // IsBlockPath stays true until ReturnPathReset, so this block fires once per
                    // blockage.
                    IsBlockPath = true;
                }
            }
            else
            {
                TargetWaitTime = 0f;
                PrevPos = CastingChar.getTrans.position;
            }
        }
        else if (TargetObj != null)
        {
            // Object targets are followed without the stuck detection that is used for characters.
            if (PathFindMng.target == null)
                PathFindMng.target = TargetObj.transform;
            if (PathFindMng.target.gameObject != TargetObj.gameObject)
                PathFindMng.target = TargetObj.transform;

            PathFindMng.UpdatePathFind();
        }
    }

    void UpdateSkillCooltime()
    {
        if(SkillUseCoolTime > 0f)
        {
            SkillUseCoolTime -= Time.deltaTime;
        }
    }

    bool IsCastingDistance()
    {
        if (TargetChar == null)
            return false;
        if (TargetChar.getTrans == null)
            return false;

        // Half of the target's controller radius is subtracted: a target 3.0 units away with
        // radius 1.0 counts as 2.5.
        float distance = Vector3.Distance(TargetChar.getTrans.position, CastingChar.getTrans.position) - (TargetChar.getCharacterCtl().radius * 0.5f);

        if (ReserveSkillButton == null)
        {
            // Table ranges are in hundredths of a unit, so skill_Distance_Max 250 gives 2.5, and
            // the 2.5 example above is in range because 2.5 is not less than 2.5.
            float skillDistanceMax = DefaultAttack1.skill_info.skill_Distance_Max * 0.01f;
            if (skillDistanceMax < distance)
                return false;
        }
        else
        {
            float skillDistanceMax = ReserveSkillButton.SkillPack.skill_info.skill_Distance_Max * 0.01f;
            if (skillDistanceMax < distance)
                return false;
        }

        return true;
    }

    public override void Update()
    {
        if (IsStopUpdate == true)
            return;
        if (MonoSingleton<GameMain>.Instance.GetIsBossSpawnStart == true)
            return;
        if (MonoSingleton<GameMain>.Instance.GetIschapterClear() == true)
            return;
        if (CastingChar.IsDeath == true)
            return;

        UpdateSkillCooltime();

        switch (CurrentAIState)
        {
            case AIState.Wait: 
                break;
            case AIState.Battle:
                // Each entry into Battle looks up a target again and rerolls the reserved skill.
                TargetChar = CastingChar.GetNearbyEnemy();
                SelectSkillButton();
                ChangeAIState(AIState.FollowTarget);
                break;
            case AIState.FollowTarget:
                // FollowTarget repeats the lookup while there is no target, and it replaces
                // OBJECT-grade targets on every frame.
                if (TargetChar == null)
                {
                    TargetChar = CastingChar.GetNearbyEnemy();
                }
                else if (TargetChar.mobSet != null && TargetChar.mobSet.grade == eGRADE.OBJECT)
                {
                    TargetChar = CastingChar.GetNearbyEnemy();
                }

                // With no target, IsCastingDistance returns false, so the character keeps running.
                if (IsCastingDistance())
                    ChangeAIState(AIState.Casting);
                else
                {
                    SetAnimState(estateCode.RUN);
                    // Path following runs only once the RUN animation has actually been accepted.
                    if (CastingChar.IsCurrentState(estateCode.RUN))
                        UpdateFollowObject();
                  }
                break;
            case AIState.Casting:
                // A dead target sends the loop back to Battle to pick another one.
                if (TargetChar != null && TargetChar.IsDeath == true)
                {
                    ChangeAIState(AIState.Battle);
                    return;
                }

                if ((ReserveSkillButton == null) || (SkillUseCoolTime > 0f))
                {
                    // Battle is entered only when ActionAttack reports true; otherwise Casting
                    // tries again on the next frame.
                    if (MonoSingleton<GameUIManger>.Instance.ActionAttack())
                    {
                        ChangeAIState(AIState.Battle);
                    }
                }
                else
                {
                    // The reserved skill is dropped, and the basic attack's range is checked again.
                    ReserveSkillButton = null;
                    ChangeAIState(AIState.FollowTarget);
                }
                break; 
            case AIState.KO:
                // KO waits until the character is back in IDLE, then restores the state that was
                // active before the KO.
                if (CastingChar.IsCurrentState(estateCode.IDLE))
                    ChangePrevState();
                break;
            case AIState.Death: break;
            case AIState.InputMove:
                InputMoveTime -= Time.deltaTime;
                if(InputMoveTime <= 0f)
                {
                    ChangeAIState(AIState.Battle);
                    MonoSingleton<GameUIManger>.Instance.ControlModeChange(ControlType.AutoBattle);
                }
                break;
            case AIState.InputAttack: break;
        }
    }
}
