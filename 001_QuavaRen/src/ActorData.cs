/*
 * Holds one hero's state as sent by the server and derives the rest from game tables. The
 * constructor sets defaults and runs InitEquip. setData then copies the user packet's fields. It
 * builds face, hair and the skill dictionary only after pcRaceIndex and Job are set, because those
 * steps read the class row through raceData. Position comes from the separate position packet
 * through setPozData, which can be called again on its own to move the hero. Class-dependent
 * values such as jobs, avatar, default armour, weapon sets, exp bounds and base abilities are
 * never stored: each property looks up the class or level row again on every read.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// One hero's data as the server sends it (P_UserData + P_PozData): who it is (index, account,
/// name), its class row (Table_PC_RACE = pcRaceIndex), job, level and exp, look (face, hair,
/// costume), guild and PvP grade, skills by kind (SkillDict) and where it stands. Its equipment,
/// cards and skill manager are in ActorData.Equip.cs. PlayerData (the local player) builds on it.
/// </summary>
public partial class ActorData
{
    public long index { get; protected set; }
    public long accountIndex { get; protected set; }
    public string name { get; protected set; }

    /// <summary>
    /// The Table_PC_RACE row of the hero's class (the packet's template id).
    /// </summary>
    public int pcRaceIndex { get; protected set; }

    /// <summary>
    /// Alias of pcRaceIndex with no storage of its own, so it always equals pcRaceIndex.
    /// </summary>
    public int race { get { return pcRaceIndex; } }

    /// <summary>
    /// Job is cast straight from the packet's m_job number with no range check, so a number outside
    /// the enum stays as an unnamed enum value.
    /// </summary>
    public eREQUIREMENT_JOB Job { get; protected set; }
    public int JobLevel { get; protected set; }

    public int level { get; protected set; }
    public long exp { get; protected set; }
    public int skillPoint { get; protected set; }

    /// <summary>
    /// face and hair have public setters, so outside code can replace what SetFace chose; the next
    /// setData overwrites them again.
    /// </summary>
    public string face { get; set; }
    public string hair { get; set; }
    public bool IsCostumeSkin { get; set; }

    public long guildID { get; protected set; }
    public CShortGuildInfo ShortGuildInfo { get; set; }

    public int PvPGrade { get; protected set; }
    public int PvPExp { get; protected set; }
    public long PvPRankPoint { get; protected set; }

    public Vector3 position { get; protected set; }
    public Vector3 dir { get; protected set; }
    public Vector3 velocity { get; protected set; }

    /// <summary>
    /// The hero's skills by kind, each an array by slot (null = not learnt). See SetSkillDict.
    /// </summary>
    public Dictionary<UserSkillType, CHeroSkillInfo[]> SkillDict { get; set; }

    /// <summary>
    /// Premium buff ids of the hero (the local player's come from PremiumManager).
    /// </summary>
    public List<int> PremiumBuffIDs { get; protected set; }

    /// <summary>
    /// Defaults keep every string non-null and level at 1 before any packet arrives. InitEquip is a
    /// partial method, so if no part of the class implements it, the language removes the call.
    /// </summary>
    public ActorData()
    {
        name = string.Empty;
        face = string.Empty;
        hair = string.Empty;
        level = 1;
        PremiumBuffIDs = new List<int>();
        InitEquip();
    }

    /// <summary>
    /// this() runs first, so the defaults and InitEquip are in place before setData fills them.
    /// setData is virtual, so a derived class's override runs here, before that class's own
    /// constructor body.
    /// </summary>
    public ActorData(P_UserData userData, P_PozData pozData) : this()
    {
        setData(userData, pozData);
    }

    // Equipment, cards and skills (ActorData.Equip.cs).
    partial void InitEquip();
    partial void SetEquipData(P_UserData userData);

    #region Set
    public virtual void setData(P_UserData userData, P_PozData pozData)
    {
        index = userData.m_index;
        accountIndex = userData.m_accountIndex;
        // A missing name becomes an empty string, so name is never null after setData.
        name = userData.m_name ?? string.Empty;
        pcRaceIndex = userData.m_templateID;
        Job = (eREQUIREMENT_JOB)userData.m_job;
        JobLevel = userData.m_job_level;
        level = userData.m_level;
        exp = userData.m_exp;
        skillPoint = userData.m_skillPoint;
        IsCostumeSkin = userData.m_isCostumeSkin;
        guildID = userData.m_guildID;
        ShortGuildInfo = userData.m_shortGuildInfo;
        PvPGrade = userData.m_pvp_grade;
        PvPExp = userData.m_pvp_exp;
        PvPRankPoint = userData.m_pvp_rank_point;
        // SetFace and SetSkillDict read raceData, which looks up pcRaceIndex, and SetSkillDict
        // also takes Job. Both must stay after the lines that set those two, or they would use the
        // previous class and job.
        SetFace(userData.m_face);
        SetSkillDict(userData.m_skillList, raceData, Job);
        setPozData(pozData);
        // Equipment is applied last. SetEquipData is partial and does nothing if it is not
        // implemented.
        SetEquipData(userData);
    }

    /// <summary>
    /// Replaces position, velocity and dir together as the packet gives them, with no smoothing
    /// here.
    /// </summary>
    public void setPozData(P_PozData pozData)
    {
        position = pozData.m_position;
        velocity = pozData.m_velocity;
        dir = pozData.m_dir;
    }

    /// <summary>
    /// Face 1 to 3 picks the class row's make_Pc_Face_1..3 (0 counts as 1); the hair follows the
    /// class avatar ("Magician_Female" gives "Magician_Female_Hair_000").
    /// </summary>
    protected void SetFace(int faceNum)
    {
        // With no class row, face and hair keep their current values, which are empty strings on a
        // new object.
        Table_PC_RACE row = raceData;
        if (row == null)
            return;
        // Any number other than 2 or 3 falls to face 1, including 0, 1 and out-of-range values.
        if (faceNum == 3)
            face = row.make_Pc_Face_3;
        else if (faceNum == 2)
            face = row.make_Pc_Face_2;
        else
            face = row.make_Pc_Face_1;
        hair = row.avatar_Name + "_Hair_000";
    }

    public void SetPremiumBuff(List<int> premiumIDs)
    {
        // Copies the list so later changes to the caller's list don't reach PremiumBuffIDs. A null
        // argument gives an empty list, so the property is never null after this call.
        PremiumBuffIDs = premiumIDs != null ? new List<int>(premiumIDs) : new List<int>();
    }

    /// <summary>
    /// Sorts the hero's skills by kind and slot from its class row: base passives (the class's
    /// passive_Skill_1..3), job passives (the job's three), and the active skills of weapon sets A
    /// and B (their Table_SKILL_WEAPON_GROUP skill lists). A slot without the skill stays null.
    /// </summary>
    public void SetSkillDict(List<CHeroSkillInfo> skillList, Table_PC_RACE raceRow, eREQUIREMENT_JOB job)
    {
        Dictionary<UserSkillType, CHeroSkillInfo[]> dict = new Dictionary<UserSkillType, CHeroSkillInfo[]>();
        // With no class row the dictionary has no keys at all, not null-filled arrays, so readers
        // must check for a kind before indexing it.
        if (raceRow == null)
        {
            SkillDict = dict;
            return;
        }
        dict[UserSkillType.BasePassive] = FindSkills(skillList, raceRow.passive_Skill_1, raceRow.passive_Skill_2, raceRow.passive_Skill_3);
        // job_2's passives are used only when the hero's job equals the row's job_2 and is not
        // NONE. Any other job, NONE included, gets job_1's three.
        if (job == raceRow.job_2 && job != eREQUIREMENT_JOB.NONE)
            dict[UserSkillType.JobPassive] = FindSkills(skillList, raceRow.job_2_Passive_Skill_1, raceRow.job_2_Passive_Skill_2, raceRow.job_2_Passive_Skill_3);
        else
            dict[UserSkillType.JobPassive] = FindSkills(skillList, raceRow.job_1_Passive_Skill_1, raceRow.job_1_Passive_Skill_2, raceRow.job_1_Passive_Skill_3);
        dict[UserSkillType.ActiveA] = FindWeaponSkills(skillList, raceRow.a_Active_Skill);
        dict[UserSkillType.ActiveB] = FindWeaponSkills(skillList, raceRow.b_Active_Skill);
        SkillDict = dict;
    }

    static CHeroSkillInfo FindSkill(List<CHeroSkillInfo> skillList, Table_Code code)
    {
        // A null list or a null code (an empty table slot) leaves the slot null.
        if (skillList == null || code == null)
            return null;
        foreach (CHeroSkillInfo info in skillList)
        {
            // Matches on skill group id against the code's index. The first match wins, so a later
            // entry with the same group is ignored.
            if (info != null && info.m_skillGroupID == code.index)
                return info;
        }
        return null;
    }

    static CHeroSkillInfo[] FindSkills(List<CHeroSkillInfo> skillList, params Table_Code[] codes)
    {
        // One slot per code, in the order given, so slot i always belongs to codes[i].
        CHeroSkillInfo[] slots = new CHeroSkillInfo[codes.Length];
        for (int i = 0; i < codes.Length; ++i)
            slots[i] = FindSkill(skillList, codes[i]);
        return slots;
    }

    static CHeroSkillInfo[] FindWeaponSkills(List<CHeroSkillInfo> skillList, Table_Code weaponGroup)
    {
        Table_SKILL_WEAPON_GROUP group = weaponGroup != null ? TableManager.Get<Table_SKILL_WEAPON_GROUP>(weaponGroup.index) : null;
        // No weapon group, or a group with no skill list, gives an empty array rather than null.
        if (group == null || group.skill == null)
            return new CHeroSkillInfo[0];
        CHeroSkillInfo[] slots = FindSkills(skillList, group.skill.ToArray());
        // slot 4 is the overdrive (SkillStateManager.GetSkillGroupIndex)
        if (group.over_Drive_Skill != null)
        {
            // Grows the array to at least five so that index 4 exists. Example: three group skills
            // fill slots 0 to 2; the resize adds slots 3 and 4, slot 3 stays null and slot 4 gets
            // the overdrive.
            System.Array.Resize(ref slots, System.Math.Max(slots.Length, 5));
            slots[4] = FindSkill(skillList, group.over_Drive_Skill);
        }
        return slots;
    }
    #endregion

    #region Class row
    public Table_PC_RACE raceData
    {
        // Looked up on every read and never cached, so a new pcRaceIndex is seen at once by every
        // property below.
        get { return TableManager.Get<Table_PC_RACE>(pcRaceIndex); }
    }

    public eREQUIREMENT_CLASS pClass
    {
        get
        {
            Table_PC_RACE row = raceData;
            // No row gives the enum's default value.
            return row != null ? row.class_Type : default(eREQUIREMENT_CLASS);
        }
    }

    public eREQUIREMENT_JOB getJob1
    {
        get { Table_PC_RACE row = raceData; return row != null ? row.job_1 : eREQUIREMENT_JOB.NONE; }
    }

    public eREQUIREMENT_JOB getJob2
    {
        get { Table_PC_RACE row = raceData; return row != null ? row.job_2 : eREQUIREMENT_JOB.NONE; }
    }

    public string avatar
    {
        get { Table_PC_RACE row = raceData; return row != null ? row.avatar_Name : null; }
    }

    public string aniCtrl
    {
        get { Table_PC_RACE row = raceData; return row != null ? row.anicontroller_Name : null; }
    }

    public string aniCtrlName
    {
        get { return aniCtrl; }
    }

    /// <summary>
    /// Each default armour piece takes two lookups: the class row's code, then Table_ITEM_INFO by
    /// that code's index. If either is missing, the result is null.
    /// </summary>
    public Table_ITEM_INFO nude_Pc_Armor_Head_Item { get { return NudeItem(r => r.nude_Pc_Armor_Head_Item); } }
    public Table_ITEM_INFO nude_Pc_Armor_Upper_Item { get { return NudeItem(r => r.nude_Pc_Armor_Upper_Item); } }
    public Table_ITEM_INFO nude_Pc_Armor_Pants_Item { get { return NudeItem(r => r.nude_Pc_Armor_Pants_Item); } }
    public Table_ITEM_INFO nude_Pc_Armor_Glove_Item { get { return NudeItem(r => r.nude_Pc_Armor_Glove_Item); } }
    public Table_ITEM_INFO nude_Pc_Armor_Boots_Item { get { return NudeItem(r => r.nude_Pc_Armor_Boots_Item); } }

    Table_ITEM_INFO NudeItem(System.Func<Table_PC_RACE, Table_Code> pick)
    {
        Table_PC_RACE row = raceData;
        Table_Code code = row != null ? pick(row) : null;
        return code != null ? TableManager.Get<Table_ITEM_INFO>(code.index) : null;
    }

    /// <summary>
    /// Which weapon set of the class uses the weapon type (None when neither does). NONE (no
    /// weapon) gives None.
    /// </summary>
    public WeaponType isAvailableWeaponType(eWEAPON_TYPE weaponType)
    {
        Table_PC_RACE row = raceData;
        if (row == null || weaponType == eWEAPON_TYPE.NONE)
            return WeaponType.None;
        // Set A is checked first, so a type used by both sets reports WeaponA.
        if (row.a_Weapon_Type == weaponType)
            return WeaponType.WeaponA;
        if (row.b_Weapon_Type == weaponType)
            return WeaponType.WeaponB;
        return WeaponType.None;
    }
    #endregion

    #region Level and exp
    /// <summary>
    /// Total exp at the start of the current level.
    /// </summary>
    public long minLvExp
    {
        get { return TableHelper.GetExpForLevel(pClass, level); }
    }

    /// <summary>
    /// Total exp at the start of the next level.
    /// </summary>
    public long addLvExp
    {
        // addLvExp minus minLvExp is the exp the current level needs, which expPersentCalcu uses
        // as its span.
        get { return minLvExp + TableHelper.GetNeedExpForLevel(pClass, level); }
    }

    /// <summary>
    /// Progress through the current level, 0 to 100.
    /// </summary>
    public float expPersent
    {
        get { return expPersentCalcu(exp); }
    }

    public float expPersentCalcu(long totalExp)
    {
        long min = minLvExp;
        long need = addLvExp - min;
        // A zero or negative span gives 0 rather than dividing by it.
        if (need <= 0)
            return 0f;
        // Example: start 1000, next level 1500, total 1250 gives 250 * 100 / 500 = 50. Totals
        // below the start clamp to 0 and totals past the next level clamp to 100.
        return Mathf.Clamp((float)(totalExp - min) * 100f / need, 0f, 100f);
    }

    /// <summary>
    /// The level row's base abilities of the class (Table_LV_SWORD_MAN / MAGICIAN / THIEF).
    /// </summary>
    public Model_Ability levelAbility
    {
        get
        {
            // A new Model_Ability is built on each read, so changes a caller makes to it are not
            // kept.
            Model_Ability ability = new Model_Ability();
            int hp = 0, sp = 0, atk = 0, def = 0, defRate = 0, hitRate = 0, hit = 0, evadeRate = 0, evade = 0;
            int hpRegen = 0, spRegen = 0, moveSpeed = 0, critRate = 0, crit = 0, critEvadeRate = 0, critEvade = 0;
            // Only MAGICIAN and THIEF have their own tables. Every other class reads
            // Table_LV_SWORD_MAN, including the default class that pClass gives when the class row
            // is missing.
            if (pClass == eREQUIREMENT_CLASS.MAGICIAN)
            {
                Table_LV_MAGICIAN t = TableManager.Get<Table_LV_MAGICIAN>(level);
                if (t != null) { hp = t.hp; sp = t.sp; atk = t.attack_Power; def = t.defence_Power; defRate = t.base_Defence_Power_Rate; hitRate = t.hit_Rate; hit = t.base_Hit; evadeRate = t.evade_Rate; evade = t.base_Evade; hpRegen = t.hp_Regen; spRegen = t.sp_Regen; moveSpeed = t.move_Speed; critRate = t.critical_Hit_Rate; crit = t.base_Cratical_Hit; critEvadeRate = t.critical_Evade_Rate; critEvade = t.base_Critical_Evade; }
            }
            else if (pClass == eREQUIREMENT_CLASS.THIEF)
            {
                Table_LV_THIEF t = TableManager.Get<Table_LV_THIEF>(level);
                if (t != null) { hp = t.hp; sp = t.sp; atk = t.attack_Power; def = t.defence_Power; defRate = t.base_Defence_Power_Rate; hitRate = t.hit_Rate; hit = t.base_Hit; evadeRate = t.evade_Rate; evade = t.base_Evade; hpRegen = t.hp_Regen; spRegen = t.sp_Regen; moveSpeed = t.move_Speed; critRate = t.critical_Hit_Rate; crit = t.base_Cratical_Hit; critEvadeRate = t.critical_Evade_Rate; critEvade = t.base_Critical_Evade; }
            }
            else
            {
                Table_LV_SWORD_MAN t = TableManager.Get<Table_LV_SWORD_MAN>(level);
                if (t != null) { hp = t.hp; sp = t.sp; atk = t.attack_Power; def = t.defence_Power; defRate = t.base_Defence_Power_Rate; hitRate = t.hit_Rate; hit = t.base_Hit; evadeRate = t.evade_Rate; evade = t.base_Evade; hpRegen = t.hp_Regen; spRegen = t.sp_Regen; moveSpeed = t.move_Speed; critRate = t.critical_Hit_Rate; crit = t.base_Cratical_Hit; critEvadeRate = t.critical_Evade_Rate; critEvade = t.base_Critical_Evade; }
            }
            // A missing level row leaves every stat at 0, and the zeros are still written, so all
            // sixteen options are always set.
            ability.SetAbility(eOPTION_LIST.ability_hp, hp);
            ability.SetAbility(eOPTION_LIST.ability_sp, sp);
            ability.SetAbility(eOPTION_LIST.ability_attack_power, atk);
            ability.SetAbility(eOPTION_LIST.ability_defence_power, def);
            ability.SetAbility(eOPTION_LIST.ability_defence_power_rate, defRate);
            ability.SetAbility(eOPTION_LIST.ability_hit_rate, hitRate);
            ability.SetAbility(eOPTION_LIST.ability_hit, hit);
            ability.SetAbility(eOPTION_LIST.ability_evade_rate, evadeRate);
            ability.SetAbility(eOPTION_LIST.ability_evade, evade);
            ability.SetAbility(eOPTION_LIST.ability_hp_regen, hpRegen);
            ability.SetAbility(eOPTION_LIST.ability_sp_regen, spRegen);
            ability.SetAbility(eOPTION_LIST.ability_move_speed, moveSpeed);
            ability.SetAbility(eOPTION_LIST.ability_critical_hit_rate, critRate);
            ability.SetAbility(eOPTION_LIST.ability_critical_hit, crit);
            ability.SetAbility(eOPTION_LIST.ability_critical_evade_rate, critEvadeRate);
            ability.SetAbility(eOPTION_LIST.ability_critical_evade, critEvade);
            return ability;
        }
    }
    #endregion
}
