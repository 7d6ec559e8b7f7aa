using System.Collections.Generic;

/// <summary>
/// A unit's skills, one SkillPack a slot in SkillNum order (Attack1 to Attack4, Skill1 to Skill4,
/// Survive, OverDrive); a slot's number plus ATTACK1 is the state code of its clip. A hero's come
/// from its weapon's skill group and its learnt skill levels (SetGroupSet), a monster's from its
/// row's mob_Skill in Skill1 on (SetSkills).
/// </summary>
public class SkillManager
{
	protected SkillPack[] Packs = new SkillPack[(int)SkillNum.Quantity];

	public SkillManager()
	{ }

	public SkillPack GetSkillPack(int index)
	{
		if (index < 0 || index >= Packs.Length)
			return null;
		return Packs[index];
	}

	/// <summary>
	/// The basic attack of the chain, 1 for Attack1.
	/// </summary>
	public SkillPack GetSkillPackForCombo(int combo)
	{
		return GetSkillPack((int)SkillNum.Attack1 + combo - 1);
	}

	/// <summary>
	/// The skill of a skill button: 0 to 3 for Skill1 to Skill4, 4 for Survive, 5 for OverDrive.
	/// </summary>
	public SkillPack GetSkillPackForSkill(int slot)
	{
		return GetSkillPack((int)SkillNum.Skill1 + slot);
	}

	protected void SetSkillPack(SkillNum num, Table_SKILL_ACTIVE skillInfo)
	{
		int index = (int)num;
		if (index < 0 || index >= Packs.Length)
			return;
		Packs[index] = (skillInfo != null) ? new SkillPack(skillInfo) : null;
	}

	protected void SetSkillPack(SkillNum num, Table_Code code)
	{
		SetSkillPack(num, (code != null && code.index > 0) ? TableManager.Get<Table_SKILL_ACTIVE>(code.index) : null);
	}

	public void Clear()
	{
		for (int i = 0; i < Packs.Length; ++i)
			Packs[i] = null;
	}

	/// <summary>
	/// A monster's skills (its row's mob_Skill), in Skill1 on.
	/// </summary>
	public void SetSkills(List<Table_Code> skills)
	{
		Clear();
		if (skills == null)
			return;

		for (int i = 0; i < skills.Count && (int)SkillNum.Skill1 + i <= (int)SkillNum.Skill4; ++i)
		{
			SetSkillPack((SkillNum)((int)SkillNum.Skill1 + i), skills[i]);
		}
	}

	/// <summary>
	/// A hero's skills for its weapon: the group's basic attacks, the learnt skills and over-drive
	/// skill (position 4 of the weapon's learnt skills; each at its level in its skill group, the
	/// group's skill group at its first level where none is learnt) and the survival skill.
	/// </summary>
	public void SetGroupSet(Table_SKILL_WEAPON_GROUP group, QuavaRen.CHeroSkillInfo[] skills, QuavaRen.CHeroSkillInfo buffSkill)
	{
		Clear();
		if (group == null)
			return;

		if (group.default_Attack != null)
		{
			for (int i = 0; i < group.default_Attack.Count && (int)SkillNum.Attack1 + i <= (int)SkillNum.Attack4; ++i)
				SetSkillPack((SkillNum)((int)SkillNum.Attack1 + i), group.default_Attack[i]);
		}

		for (int i = 0; i < 4; ++i)
		{
			SkillNum skillSlot = (SkillNum)((int)SkillNum.Skill1 + i);
			Table_SKILL_ACTIVE learnt = (skills != null && i < skills.Length) ? GetLearntSkill(skills[i]) : null;
			if (learnt != null)
				SetSkillPack(skillSlot, learnt);
			else if (group.skill != null && i < group.skill.Count)
				SetSkillPack(skillSlot, GetFirstLevelSkill(group.skill[i]));
		}

		SetSkillPack(SkillNum.Survive, group.survival_Skill);

		Table_SKILL_ACTIVE overDrive = GetLearntSkill(buffSkill);
		SetSkillPack(SkillNum.OverDrive, (overDrive != null) ? overDrive : GetFirstLevelSkill(group.over_Drive_Skill));
	}

	/// <summary>
	/// The first level's skill row of a skill group (a skill not learnt).
	/// </summary>
	static Table_SKILL_ACTIVE GetFirstLevelSkill(Table_Code group)
	{
		return (group != null) ? GetLearntSkill(new QuavaRen.CHeroSkillInfo { m_skillGroupID = group.index, m_skillLevel = 1 }) : null;
	}

	/// <summary>
	/// The skill row of a learnt skill: its skill group's entry for its level (levels start at 1).
	/// </summary>
	static Table_SKILL_ACTIVE GetLearntSkill(QuavaRen.CHeroSkillInfo info)
	{
		if (info == null || info.m_skillGroupID <= 0 || info.m_skillLevel <= 0)
			return null;

		Table_SKILL_GROUP group = TableManager.Get<Table_SKILL_GROUP>((int)info.m_skillGroupID);
		if (group == null || group.skill_Group == null || info.m_skillLevel > group.skill_Group.Count)
			return null;

		Table_Code code = group.skill_Group[info.m_skillLevel - 1];
		return (code != null) ? TableManager.Get<Table_SKILL_ACTIVE>(code.index) : null;
	}

	/// <summary>
	/// Puts a skill's new level in the slot its clip plays in.
	/// </summary>
	public void ChangeSkillPack(Table_SKILL_ACTIVE skillInfo)
	{
		SkillNum skillSlot = GetSkillNumFromTable(skillInfo);
		if (skillSlot != SkillNum.None)
			SetSkillPack(skillSlot, skillInfo);
	}

	/// <summary>
	/// The slot of a skill row, from its clip's state code (ATTACK1 to OVERDRIVE); None when its
	/// clip is no skill's.
	/// </summary>
	public static SkillNum GetSkillNumFromTable(Table_SKILL_ACTIVE skillInfo)
	{
		if (skillInfo == null || skillInfo.ani_Codename == null)
			return SkillNum.None;

		Table_ANI_DATA aniData = TableManager.Get<Table_ANI_DATA>(skillInfo.ani_Codename.index);
		if (aniData == null)
			return SkillNum.None;

		int slotIndex = (int)aniData.statecode - (int)estateCode.ATTACK1;
		if (slotIndex < (int)SkillNum.Attack1 || slotIndex >= (int)SkillNum.Quantity)
			return SkillNum.None;
		return (SkillNum)slotIndex;
	}

	/// <summary>
	/// One of the basic attack chain (Attack1 to Attack4).
	/// </summary>
	public static bool IsCombo(SkillNum skillNum)
	{
		return skillNum >= SkillNum.Attack1 && skillNum <= SkillNum.Attack4;
	}
}
