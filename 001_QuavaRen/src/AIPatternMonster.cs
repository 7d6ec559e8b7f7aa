/*
 * Runs a monster's combat loop as a state machine driven by per-frame Update calls. The monster
 * waits, enters Battle once the target is in sight, picks a skill, follows the target by
 * pathfinding until in skill range, then plays the skill animation and returns to Wait. Init must
 * run first, because it loads the AI, skill-condition and skill rows that SelectSkill,
 * ChangeAIState and CastingSkill read. ChangeAIState resets timers and flags on entering Wait or
 * FollowTarget. UpdateFollowObject adds stuck detection and a sidestep detour through the helper
 * TargetPosObj when the path is blocked.
 */
using Pathfinding;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class AIPatternMonster : AIPatternDefault
{
    public AIPatternMonster()
    {
    }

    public override void Init(CharBase charBase, Table_MOB mob_Set)
    {
        base.Init(charBase, mob_Set);

        MobSet = mob_Set;
        AISet = TableManager.Get<Table_AI_INFO>(mob_Set.ai_Codename.index);
        
        // Two condition rows: one for a target nearer than the AI row's distance threshold, one
        // for a target at or beyond it. SelectSkill chooses between them.
        AILessSkillSet = TableManager.Get<Table_AI_SKILL_CONDITION>(AISet.target_Distance_Less_Getskill.index);
        AIOverSkillSet = TableManager.Get<Table_AI_SKILL_CONDITION>(AISet.target_Distance_Over_Getskill.index);

        SkillInfoSetList = new List<Table_SKILL_ACTIVE>();

        // Null skill slots are skipped, so positions in SkillInfoSetList can differ from positions
        // in mob_Skill. CastingSkill indexes mob_Skill directly.
        for (int i = 0; i < MobSet.mob_Skill.Count; i++)
        {
            if (MobSet.mob_Skill[i] != null)
            {
                SkillInfoSetList.Add(TableManager.Get<Table_SKILL_ACTIVE>(MobSet.mob_Skill[i].index));
            }
        }
        // Helper object whose transform serves as the detour destination in UpdateFollowObject.
        // Each Init creates a new one.
        TargetPosObj = new GameObject("TargetPosObj");
    }

    protected override bool ChangeAIState(AIState aiState)
    {
        AILog(CurrentAIState + "===" + aiState);
        // PrevAIState remembers the last state that was neither Damage nor KO, so ChangePrevState
        // can resume it after a hit.
        if (PrevAIState != CurrentAIState)
        {
            if (CurrentAIState != AIState.Damage && CurrentAIState != AIState.KO)
            {
                PrevAIState = CurrentAIState;
            }
        }

        CurrentAIState = aiState;

        if (CurrentAIState == AIState.Wait)
        {
            float value = UnityEngine.Random.Range(0.8f, 1.0f);
            // The table value is scaled by 0.01 and then by a random 0.8–1.0 factor. For example,
            // 200 gives a wait of 1.6 to 2.0 seconds.
            WaitTime = AISet.wait_Stay_Time * 0.01f * value;
            if (CheckNextPhase())
            {
                WaitTime = 0f ;         // wait없이 다음 스테이지로 넘겨주느라
            }

            // Clearing these lets the next Casting state select an animation and cast again
            // instead of just waiting for an old animation to end.
            ReserveSkill = 0;
            IsCastingEnd = false;
        }

        if (CurrentAIState == AIState.FollowTarget)
        {
            // Restarts the 10-second follow limit and drops any detour target so pathing begins
            // toward the character again.
            FollowTime = 0;
            PathFindMng.target = null;
            ReturnPathReset();
        }

        AILog(CurrentAIState.ToString());
        return true;
    }

    protected override int SelectSkill()
    {
        Table_AI_SKILL_CONDITION ai_skill_condition = null;
        // Threshold is the table value times 0.01, so 500 means 5 units.
        if (GetTargetDistance() < AISet.target_Distance_Check_Value * 0.01f)
        {
            AILog("less Skill");
            ai_skill_condition = AILessSkillSet;
        }
        else
        {
            AILog("over Skill");
            ai_skill_condition = AIOverSkillSet;
        }

        float ranValue = UnityEngine.Random.Range(0f, 10000f);
        // Compares the caster's own HP fraction with the table value times 0.0001, so 5000 means
        // 50%. The roll then walks cumulative weights: with weights 4000, 3000, 2000 and 1000, a
        // roll of 6500 passes 4000 but is under 7000, giving skill 2.
        if (CastingChar.getCalculationMng.c_hpPercent < ai_skill_condition.taget_Hp_Percent_Value * 0.0001f)
        {
            if (ranValue < ai_skill_condition.ai_Taget_Less[0])
            { 
                AILog("L1 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 1;
            }
            else if (ranValue < ai_skill_condition.ai_Taget_Less[0] + ai_skill_condition.ai_Taget_Less[1])
            {
                AILog("L2 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 2;
            }
            else if (ranValue < ai_skill_condition.ai_Taget_Less[0] + ai_skill_condition.ai_Taget_Less[1] + ai_skill_condition.ai_Taget_Less[2])
            {
                AILog("L3 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 3;
            }
            else if (ranValue < ai_skill_condition.ai_Taget_Less[0] + ai_skill_condition.ai_Taget_Less[1] + ai_skill_condition.ai_Taget_Less[2] + ai_skill_condition.ai_Taget_Less[3])
            {
                AILog("L4 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 4;
            }
        }
        else
        {
            if (ranValue < ai_skill_condition.ai_Taget_Over[0])
            {
                AILog("O1 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 1;
            }
            else if (ranValue < ai_skill_condition.ai_Taget_Over[0] + ai_skill_condition.ai_Taget_Over[1])
            {
                AILog("O2 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 2;
            }
            else if (ranValue < ai_skill_condition.ai_Taget_Over[0] + ai_skill_condition.ai_Taget_Over[1] + ai_skill_condition.ai_Taget_Over[2])
            {
                AILog("O3 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 3;
            }
            else if (ranValue < ai_skill_condition.ai_Taget_Over[0] + ai_skill_condition.ai_Taget_Over[1] + ai_skill_condition.ai_Taget_Over[2] + ai_skill_condition.ai_Taget_Over[3])
            {
                AILog("O4 " + CastingChar.getCalculationMng.c_hpPercent + "==== " + ai_skill_condition.taget_Hp_Percent_Value * 0.0001f);
                return 4;
            }
        }
        // Reached when the roll exceeds the sum of all four weights.
        return 1;
    }

    protected void CastingSkill()
    {
        AILog("Use Skill = " + ReserveSkill);
        CastingChar.getTrans.LookAt(TargetChar.getTrans);
        // ReserveSkill is 1-based, hence the -1 when indexing the mob's skill list.
        Table_SKILL_ACTIVE skillSet = TableManager.Get<Table_SKILL_ACTIVE>(MobSet.mob_Skill[ReserveSkill-1].index);
        // Cooldown from the table is scaled by 0.01 before being stored on the character.
        CastingChar.setSkillCoolTime(ReserveSkill, skillSet.cool_Time * 0.01f);

        CastingChar.setSkillSp(ReserveSkill, skillSet.sp);
        // Tells the Casting branch of Update to stop starting the cast and wait for the animation
        // to leave CastingAniState.
        IsCastingEnd = true;
    }

    protected override void UpdateFollowObject()
    {
        if (PathFindMng == null)
        {
            return;
        }

        if (TargetChar == null)
        {
            return;
        }
        FollowTime += Time.deltaTime;
        // After 10 seconds without reaching skill range, the monster returns to Battle to pick a
        // skill again. Entering FollowTarget again then resets this timer.
        if (FollowTime > 10f)
        {
            ChangeAIState(AIState.Battle);
            return;
        }

        if (IsBlockPath)  // 이리로 못가는 경우
        {
            // Casts 3 units to the right at one unit above the feet against layers 10 and 13. If
            // the ray hits nothing, a detour point is placed 1.5 units to that side. The current
            // direction and distance to the target are saved for the second leg of the detour.
            if (!Physics.Raycast(CastingChar.getTrans.position + Vector3.up, CastingChar.RightDir, 3, 1 << 10 | 1 << 13))
            {
                Debug.DrawLine(CastingChar.getTrans.position + Vector3.up, CastingChar.getTrans.position + CastingChar.RightDir * 3 + Vector3.up, Color.blue);
                TargetPosObj.transform.position = CastingChar.getTrans.position + CastingChar.RightDir * 1.5f;
                PathFindMng.target = TargetPosObj.transform;
                PrevMoveDir = TargetChar.getTrans.position - CastingChar.getTrans.position;  // 방향잡고
                PrevMoveDir.Normalize();
                RemainMovedistance = Vector3.Distance(CastingChar.getTrans.position, TargetChar.getTrans.position);
                IsBlockPath = false;
            }
            else if (!Physics.Raycast(CastingChar.getTrans.position + Vector3.up, -CastingChar.RightDir, 3, 1 << 10 | 1 << 13))
            {
                Debug.DrawLine(CastingChar.getTrans.position, CastingChar.getTrans.position - CastingChar.RightDir * 3, Color.blue);
                TargetPosObj.transform.position = CastingChar.getTrans.position - CastingChar.RightDir * 1.5f;
                PathFindMng.target = TargetPosObj.transform;
                PrevMoveDir = TargetChar.getTrans.position - CastingChar.getTrans.position;  // 방향잡고
                PrevMoveDir.Normalize();
                RemainMovedistance = Vector3.Distance(CastingChar.getTrans.position, TargetChar.getTrans.position);
                IsBlockPath = false;
            }
            else
            {
                //막힌데로 또 길찾기로 들어가면 이리왔다 저리 왔다 하니까 고대로
                ReturnPathReset();
            }
        }

        if (TargetPosObj != null && PathFindMng.target == TargetPosObj.transform) //우회경로에 오면
        {
            PathFindMng.UpdatePathFind();
            // On first reaching the side point, the point is pushed forward along the saved
            // direction by the saved distance. For example, with the target 4 units away, it moves
            // 4 units past the side point.
            if (Vector3.Distance(CastingChar.getTrans.position, TargetPosObj.transform.position) < 0.2f && !IsAvoid) // 도착했는데 안끝났으면
            {
                IsAvoid = true;
                TargetPosObj.transform.position += PrevMoveDir * RemainMovedistance; // 지나쳐..
            }
            else  //아니면 왔다 갔다에서 빠져나옴
            {
                AvoidTime += Time.deltaTime;
                // The detour ends on reaching the pushed point or after 1 second of AvoidTime.
                // Pathing is then aimed back at the target.
                if (Vector3.Distance(CastingChar.getTrans.position, TargetPosObj.transform.position) < 0.2f || AvoidTime > 1.0f)
                {
                    PathFindMng.target = TargetChar.getTrans;   //타겟으로 다시 길찾기
                    ReturnPathReset();
                }
            }
            // Returning here skips normal pathing toward the target while a detour is active.
            return;
        }

        if (PathFindMng.target == null)
        {
            PathFindMng.target = TargetChar.getTrans;
        }

        // Re-aims the path if it was left pointing at some other object.
        if (PathFindMng.target.gameObject != TargetChar.getTrans.gameObject)
        {
            PathFindMng.target = TargetChar.getTrans;
        }

        PathFindMng.UpdatePathFind();
        // PrevPos only moves once the character has moved at least 0.2 units from it. Slow drift
        // is therefore measured against a fixed anchor.
        if (Vector3.Distance(PrevPos, CastingChar.getTrans.position) < 0.2f)//안움직이는 상황에서
        {
            TargetWaitTime += Time.deltaTime;
            // After 0.5 seconds with little movement, the path is flagged as blocked, and the
            // sidestep logic above runs on the next call.
            if (TargetWaitTime > 0.5f && !IsBlockPath)  // 일정시간이상 못움직이면
            {
                PrevMoveDir = TargetChar.getTrans.position - CastingChar.getTrans.position;  // 방향잡고
                PrevMoveDir.Normalize();
                RemainMovedistance = Vector3.Distance(TargetChar.getTrans.position, CastingChar.getTrans.position);
                IsBlockPath = true;
            }
        }
        else
        {
            TargetWaitTime = 0f;
            PrevPos = CastingChar.getTrans.position;
        }
    }
    public override void Update()
    {
        if (GameMain.Instance.GetIsBossSpawnStart)
        {
            return;
        }

        if (GameMain.Instance.GetIschapterClear())
        {
            return;
        }

        if (CastingChar.IsDeath)
            return;

        // Counts down every frame in any state. Only Wait reads it.
        WaitTime -= Time.deltaTime;
        if (CurrentAIState == AIState.None)
        {
            // Set directly rather than through ChangeAIState, so WaitTime is not recalculated on
            // this entry.
            CurrentAIState = AIState.Wait;
        }

        switch (CurrentAIState)
        {
            case AIState.Spawn:
                SpwanTime -= Time.deltaTime;
                if (SpwanTime <= 0)
                {
                    ChangeAIState(AIState.Wait);
                }
                break;

            case AIState.Wait:
                if (IsInSightTarget()&& WaitTime < 0f)
                {
                    ChangeAIState(AIState.Battle);
                }

                break;
            case AIState.Battle:
                {
                    ReserveSkill = SelectSkill();
                    // If the chosen skill is still cooling down, the monster falls back to skill
                    // 1. Skill 1's own cooldown is not checked here.
                    if (CastingChar.getSkillCoolTime(ReserveSkill) > 0)
                    {
                        ReserveSkill = 1;
                    }
                    AILog("Select Skill  = " + ReserveSkill);
                    ChangeAIState(AIState.FollowTarget);
                }
                break;

            case AIState.FollowTarget:
                if (TargetChar.IsDeath)
                {
                    ChangeAIState(AIState.Wait);
                }
                else if (CanSkillDistance())
                {
                    ChangeAIState(AIState.Casting);
                }
                else
                {
                    SetAnimState(estateCode.RUN);
                    UpdateFollowObject();
                }
                break;

            case AIState.Casting:
                if (IsCastingEnd)  // 캐스팅이 한번 되면
                {
                    // Once the cast has started, the monster stays in Casting until the
                    // character's animation no longer matches the skill state.
                    if (!CastingChar.IsCurrentState(CastingAniState))  // 끝났나
                    {
                        ChangeAIState(AIState.Wait);   //바로 끝
                    }
                }
                else
                {
                    if (ReserveSkill ==1)
                    {
                        CastingAniState = estateCode.SKILL1;
                    }
                    else if (ReserveSkill == 2)
                    {
                        CastingAniState = estateCode.SKILL2;
                    }
                    else if (ReserveSkill == 3)
                    {
                        CastingAniState = estateCode.SKILL3;
                    }
                    else if (ReserveSkill == 4)
                    {
                        CastingAniState = estateCode.SKILL4;
                    }

                    // CastingSkill runs only on the frame the animation state is actually
                    // accepted. It then sets IsCastingEnd, so it runs once per cast.
                    if (SetAnimState(CastingAniState))
                    {
                        CastingSkill();                     // 캐스팅 시작
                    }
                }
                break;

            case AIState.Damage:
                // DamageWaitTime counts down only while the character is idle. The previous state
                // resumes once it drops below zero.
                if (CastingChar.IsCurrentState(estateCode.IDLE))
                {
                    DamageWaitTime -= Time.deltaTime;
                    if(DamageWaitTime < 0)
                    {
                        ChangePrevState();
                    }
                }
                break;
            case AIState.KO:
                if (CastingChar.IsCurrentState(estateCode.IDLE))
                {
                    ChangePrevState();
                }
                break;
            case AIState.Death:

                break;
        }
        AILog(CurrentAIState + "===" + PrevAIState);
    }
}
