/*
 * Chooses which skill a monster will use and starts chasing with it. On entry it goes to Ready
 * when the monster has no AI settings or no target. Otherwise it draws a skill from table weights
 * and passes it to the chase state. The draw depends on the target's distance, the current phase
 * if there is one, and the monster's own HP ratio. It falls back to Skill1 when nothing is drawn
 * or the drawn skill can't be used.
 */
using System.Collections.Generic;
using UnityEngine;

using Random = UnityEngine.Random;

public class MonsterCtrlState_SkillSelect : CharCtrlState_TargetSelect
{
	//===============================================================
	public MonsterCtrlState_SkillSelect()
		: base()
	{	}

	//===============================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		//---------------------------------
	}

	//===============================================================
	public override void OnEnter()
	{
		base.OnEnter();
		//---------------------------------
		// 대기 중 사유는 ReadyState 참조
		MonsterStatus mStatus = (OwnerStatus as MonsterStatus);
		// Without AI settings, the monster's table index is logged, and it is switched to manual
		// before going to Ready.
		if(mStatus.AISetInfo == null)
		{	// 몬스터 AI 인덱스가 누락되었다
			Debug.LogError("Mob AI Null Index : " + mStatus.TableInfo.index);
			Owner.SetAuto(false);
			SetNextState(typeof(MonsterCtrlState_Ready));
		}
		else if(Owner.AtkTarget == null)
		{
			SetNextState(typeof(MonsterCtrlState_Ready));
		}
		else
		{
			SetNextState(typeof(MonsterCtrlState_Chase), SelectSkill());
		}
	}

	//===================================================================
	protected override SkillNum SelectSkill()
	{
		MonsterStatus mStatus = (OwnerStatus as MonsterStatus);
		Table_AI_SKILL_CONDITION aiSkillInfo = null;
		// The table distance is scaled by 0.01, so a check value of 500 means 5 units. Closer
		// targets use the "less" condition row, and others the "over" row. A current phase
		// supplies its own rows in place of the AI set's.
		if (Vector3.Distance(Owner.GetPosition(), Owner.AtkTarget.GetPosition()) < mStatus.AISetInfo.target_Distance_Check_Value * 0.01f)
		{	// 체크 거리 미만
			if (mStatus.CurPhase == null)
			{	
                aiSkillInfo = TableManager.Get<Table_AI_SKILL_CONDITION>(mStatus.AISetInfo.target_Distance_Less_Getskill.index);
            }
			else
			{
                aiSkillInfo = TableManager.Get<Table_AI_SKILL_CONDITION>(mStatus.CurPhase.phase_Target_Distance_Less_Getskill.index);
            }
		}
		else
		{
            // 체크 거리 이상
            if (mStatus.CurPhase == null)
            {
                aiSkillInfo = TableManager.Get<Table_AI_SKILL_CONDITION>(mStatus.AISetInfo.target_Distance_Over_Getskill.index);
            }
            else
            {
                aiSkillInfo = TableManager.Get<Table_AI_SKILL_CONDITION>(mStatus.CurPhase.phase_Target_Distance_Over_Getskill.index);
            }
		}

        // The draw is between 0 and 10000, the same scale the weight arrays use.
        float rand = Random.Range(0f, 10000f);
        List<SkillNum> skillnumList = new List<SkillNum>();

		// Compares the monster's own HP ratio, not the target's, with the table value × 0.0001, so
		// 3000 means below 30%.
		if(Owner.Status.GetHpRatio() < aiSkillInfo.taget_Hp_Percent_Value * 0.0001f)
		{	// 체력 체크 미만
			// Weights are checked cumulatively. With [5000, 3000, 2000, 0], a draw of 6000 fails
			// the first check but is under 8000, giving Skill2. A draw at or above the sum of all
			// four weights adds nothing.
			if(rand < aiSkillInfo.ai_Taget_Less[0])
                skillnumList.Add(SkillNum.Skill1);
            else if (rand < aiSkillInfo.ai_Taget_Less[0] + aiSkillInfo.ai_Taget_Less[1])
                skillnumList.Add(SkillNum.Skill2);
            else if (rand < aiSkillInfo.ai_Taget_Less[0] + aiSkillInfo.ai_Taget_Less[1] + aiSkillInfo.ai_Taget_Less[2])
                skillnumList.Add(SkillNum.Skill3);
            else if (rand < aiSkillInfo.ai_Taget_Less[0] + aiSkillInfo.ai_Taget_Less[1] + aiSkillInfo.ai_Taget_Less[2] + aiSkillInfo.ai_Taget_Less[3])
                skillnumList.Add(SkillNum.Skill4);
        }
		else
		{	// 체력 체크 이상
            if (rand < aiSkillInfo.ai_Taget_Over[0])
                skillnumList.Add(SkillNum.Skill1);
            else if (rand < aiSkillInfo.ai_Taget_Over[0] + aiSkillInfo.ai_Taget_Over[1])
                skillnumList.Add(SkillNum.Skill2);
            else if (rand < aiSkillInfo.ai_Taget_Over[0] + aiSkillInfo.ai_Taget_Over[1] + aiSkillInfo.ai_Taget_Over[2])
                skillnumList.Add(SkillNum.Skill3);
            else if (rand < aiSkillInfo.ai_Taget_Over[0] + aiSkillInfo.ai_Taget_Over[1] + aiSkillInfo.ai_Taget_Over[2] + aiSkillInfo.ai_Taget_Over[3])
                skillnumList.Add(SkillNum.Skill4);
        }

        // Skill1 is returned both when nothing was drawn, which is logged as a table error, and
        // when IsSkillUse rejects the drawn skill.
        SkillNum skillnum = SkillNum.Skill1;
        if (skillnumList.Count == 0)
        {
            Debug.LogError(string.Format("Table_AI_SKILL_CONDITION null !!! MobIndex : {0},  AI Index : {1}", mStatus.TableInfo.index, mStatus.AISetInfo.index));
        }
        else
        {
            // The list holds at most one skill, so this pick simply takes it.
            SkillNum selnum = skillnumList[Random.Range(0, skillnumList.Count)];
            if (mStatus.IsSkillUse(selnum))
                skillnum = selnum;
        }

		return skillnum;
	}

	//===============================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		//---------------------------------

	}

	//===============================================================
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		//---------------------------------

	}

	//===============================================================
	public override void OnExit()
	{
		base.OnExit();
		//---------------------------------
	}
}
