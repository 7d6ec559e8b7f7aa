/*
 * Value-type records hold an item's fields, a position with velocity and direction, and a user's
 * profile, progress, equipment and skills; they carry data only and have no behaviour.
 */
using UnityEngine;
using System.Collections.Generic;

public struct P_Item
{
	public int m_index;
	public int m_templateID;
	public int m_count;
	public int m_cardSlotCount;
	public int m_cardGrade;
	public AbilityCode m_ability;
	public AbilityCode m_ability_0;
	public AbilityCode m_ability_1;
	public AbilityCode m_ability_2;
	public int m_card_lv;
	public int m_card_exp;
}

public struct P_PozData
{
	public Vector3 m_position;
	public Vector3 m_velocity;
	public Vector3 m_dir;
}

public struct P_UserData
{
	public long m_index;
	public long m_accountIndex;
	public string m_name;
	public int m_templateID;
	public int m_job;
	public int m_job_level;
	public int m_face;
	public int m_level;
	public long m_exp;
	public int m_skillPoint;
	public bool m_isCostumeSkin;
	/// <summary>
	/// P_UserData is a struct, so copying it copies these array and list references, and every copy
	/// shares the same item arrays and skill list.
	/// </summary>
	public P_Item[] m_itemEquip;
	public P_Item[] m_cardEquip;
	public long m_guildID;
	public QuavaRen.CShortGuildInfo m_shortGuildInfo;
	public List<QuavaRen.CHeroSkillInfo> m_skillList;
	public long m_tutorialIndex;
	public int m_pvp_grade;
	public int m_pvp_exp;
	public long m_pvp_rank_point;
}
