using System.Collections.Generic;

/// <summary>
/// A skill as the unit uses it, read once from its Table_SKILL_ACTIVE row: the row itself, its
/// animation row, its hits, lock (skip) windows and the move, no-collision and invisible windows in
/// seconds (the table keeps hundredths; a negative start means none), its SP cost, damage rate and
/// icon.
/// </summary>
public class SkillPack
{
	public Table_SKILL_ACTIVE skill_info;
	public Table_ANI_DATA SkillAniData;

	public HitBox[] hits;
	public Table_SKILL_SKIP_TIME[] skips;

	public float moveStart;
	public float moveEnd;
	public float moveSpeed;
	public eMOVE_COURSE moveDirection;

	public float notCollistionStart;
	public float notCollistionEnd;
	public float invisibleStart;
	public float invisibleEnd;

	public int sp;
	/// <summary>
	/// The skill's damage rate (damage_Percent is in ten-thousandths: 15000 gives 1.5).
	/// </summary>
	public float damage;

	public SkillPack(Table_SKILL_ACTIVE skillInfo)
	{
		skill_info = skillInfo;

		SkillAniData = (skillInfo.ani_Codename != null) ? TableManager.Get<Table_ANI_DATA>(skillInfo.ani_Codename.index) : null;

		List<HitBox> hitList = new List<HitBox>();
		if (skillInfo.hit_Data != null)
		{
			for (int i = 0; i < skillInfo.hit_Data.Count; ++i)
			{
				Table_SKILL_HIT_DATA_GROUP group = skillInfo.hit_Data[i];
				if (group == null || group.hit_Data_Codename == null)
					continue;

				Table_SKILL_HIT_DATA hitData = TableManager.Get<Table_SKILL_HIT_DATA>(group.hit_Data_Codename.index);
				if (hitData != null)
					hitList.Add(new HitBox(group.hit_Data_Make_Time * 0.01f, hitData));
			}
		}
		hits = hitList.ToArray();

		skips = (skillInfo.skill_Skip != null) ? skillInfo.skill_Skip.ToArray() : new Table_SKILL_SKIP_TIME[0];

		moveStart = skillInfo.move_Start_Time * 0.01f;
		moveEnd = skillInfo.move_End_Time * 0.01f;
		moveSpeed = skillInfo.move_Speed * 0.01f;
		moveDirection = skillInfo.move_Course;

		notCollistionStart = skillInfo.not_Collision_Start_Time * 0.01f;
		notCollistionEnd = skillInfo.not_Collision_End_Time * 0.01f;
		invisibleStart = skillInfo.invisible_Start_Time * 0.01f;
		invisibleEnd = skillInfo.invisible_End_Time * 0.01f;

		sp = skillInfo.sp;
		damage = skillInfo.damage_Percent * 0.0001f;
	}

	public int Index
	{
		get { return skill_info.index; }
	}

	public string getIcon
	{
		get { return skill_info.icon; }
	}
}
