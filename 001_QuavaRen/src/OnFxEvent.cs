using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Plays the particle named by an animation clip event. The gripper is kept only when param_bool is
/// set, so OnExit removes only those particles.
/// </summary>
public class OnFxEvent : CharEvent
{
	Table_FxInfo			CurFx			= null;	//해당 프로젝터 정보
	ParticleEffectGripper 	EffectGripper 	= null;	//생성된 Effect Gripper

	public			OnFxEvent()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );

		// Clear runs before SetFx so that an early return leaves no gripper from an earlier use
		// for OnExit to remove.
		Clear();
		SetFx();
	}

	public override void	OnExit()
	{
		base.OnExit();
		RemoveFx();
		Clear();
	}

	// 초기화 하지 않으면 이전 상태에서 받은 값이, 다음 상태에서 넘어오지 않았는데도 셋팅되는 현상이 발생.
	private void	Clear()
	{
		CurFx			= null;
		EffectGripper	= null;
	}

	private void	SetFx()
	{
		AniClipEventData	data = GetParam<AniClipEventData>( 0 );
		if (null != data)
		{
			//이펙트
			if (Owner.UnitType == GameUnitType.Player)
			{
				// For players, an effect on a skill state code that is not in the current skill
				// pack is skipped.
				if (!IsHaveFXEvent(data))
				{
					return; //현재 캐릭터의 스킬 팩에 존재하지 않는 이펙트는 OnFxEvent시에 생성하지 않고 리턴시킨다.
				}
			}

			bool	isOnEffect	= data.param_bool;
			
			ParticleEffectGripper	gripper = Owner.AddParticle(data.param_int, !isOnEffect);
			if (gripper != null)
			{
				if (isOnEffect)
				{
					EffectGripper = gripper;
				}
			}
		}
	}
	
	protected bool	IsHaveFXEvent(AniClipEventData data)
	{
		// Only codes 505 to 508 are checked, and they map to SkillNum 4 to 7; for example 507 -
		// 505 + 4 = 6. Every other code always plays.
		if (505 <= (int)data.stateCode && (int)data.stateCode <= 508)
		{
			//데이터 Skill01 ~ Skill04
			SkillNum skillType = (SkillNum)((int)data.stateCode - 505 + 4);

			SkillPack skillpack = Owner.GetSkillPack(skillType);
			// The level list is used only above level 1 and only when one of its entries matches
			// the exact level. Otherwise the pack's default fx list decides.
			if (skillpack != null)
			{
				//스킬팩이 null이 아니고
                if (skillpack.skill_info != null &&
                    skillpack.skill_info.level > 1 &&
                    IsEqualSkillLevel(skillpack.skill_info.level, skillpack.SkillAniData.skill))
				{
					//스킬 정보가 있고, 해당 캐릭터의 스킬 레벨이 1보다 크고 스킬 팩애님 데이터 fx리스트를 사용해야하는 경우

					foreach (var info in GetSkillFxList(skillpack.SkillAniData.skill))
					{
                        if (info.fx != null && info.fx.index == data.param_int)
						{
							return true;
						}
					}
				}
				else
                {
					//스킬 정보가 없거나, 해당 캐릭터의 스킬 레벨이 1 이하이거나, 레벨에 맞는 스킬 fx 리스트가 없는 경우

					foreach (var info in skillpack.SkillAniData.fx)
					{
						if (info.fx != null && info.fx.index == data.param_int)
						{
							return true;
						}
					}
				}
			}

			//데이터에 없으면 실행시키지 않는다.
			return false;
		}

		//그 외는 무조건 실행.
		return true;
	}

	protected bool	IsEqualSkillLevel(int skillLevel, List<Table_SKILL_FX_LIST> skillFxList)
	{
		foreach (var sk_fx in skillFxList)
		{
			if (sk_fx.check_Skill_Level == skillLevel)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Builds new entries holding only fx and clear_Type, so both branches search the same type.
	/// The input list is left unchanged.
	/// </summary>
	protected List<Table_FX_LIST>	GetSkillFxList(List<Table_SKILL_FX_LIST> skillFxList)
	{
		List<Table_FX_LIST>	list = new List<Table_FX_LIST>();
		foreach (var skillFx in skillFxList)
		{
			Table_FX_LIST fxList = new Table_FX_LIST();
            fxList.fx = skillFx.fx;
			fxList.clear_Type = skillFx.clear_Type;
			list.Add(fxList);
		}
		return list;
	}

	private void	RemoveFx()
	{
		if (EffectGripper != null)
		{
            Owner.RemoveParticle(EffectGripper);
			EffectGripper = null;
		}
	}
}
