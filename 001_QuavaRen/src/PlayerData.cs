using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// The local player's hero (VData.Player): an ActorData filled from the server's hero packets
/// (setData), plus what only the player has: gold and cash (the account's, kept in VData.UserData,
/// which the other handlers and the town's counters use too), the action point and its charge
/// timer, and the level/job/PvP setters the result handlers use.
/// </summary>
public class PlayerData : ActorData
{
    public long gold { get { return Singleton<VData>.Instance.UserData.gold; } }
    public int cash { get { return Singleton<VData>.Instance.UserData.gem; } }

    public int actionPoint { get; protected set; }

    /// <summary>
    /// Seconds left until the next action point when actionPointInitTime was taken.
    /// </summary>
    public int actionPointChargeSec { get; protected set; }

    /// <summary>
    /// Time.realtimeSinceStartup when the charge time was last set.
    /// </summary>
    public float actionPointInitTime { get; protected set; }

    public long tutorialIndex { get; protected set; }

    public PlayerData() : base()
    {
    }

    #region setData
    /// <summary>
    /// A reply that raises the hero's level (a chapter, sweep or raid result) holds the new level's
    /// skill points, which its level-up popup adds (LevelUpRewardFrame): they are left to it.
    /// </summary>
    public override void setData(P_UserData userData, P_PozData pozData)
    {
        int before = index == userData.m_index ? level : userData.m_level;
        base.setData(userData, pozData);
        if (level > before)
        {
            LevelUpUtil.SetData(before);
            setSkillPoint(skillPoint - LevelUpUtil.SkillPoint);
        }
    }

    /// <summary>
    /// The player's own hero (hero load, reconnect): the hero, its equipment and skills, gold,
    /// cash and action point.
    /// </summary>
    public void setData(CMyBattleHeroInfo hero)
    {
        if (hero == null)
            return;
        setData(ToUserData(hero.m_index, hero.m_accountIndex, hero.m_name, hero.m_templateID, hero.m_job, hero.m_jobLevel,
            hero.m_face, hero.m_level, hero.m_exp, hero.m_skillPoint, hero.m_isCostumeSkin, hero.m_itemEquip, hero.m_cardEquip,
            hero.m_guildID, hero.m_shortGuildInfo, hero.m_skillList, hero.m_tutorialIndex, hero.m_pvp_grade, hero.m_pvp_exp, hero.m_pvp_rank_point),
            ToPozData(hero.m_position, hero.m_dir));
        tutorialIndex = hero.m_tutorialIndex;
        setGold(hero.m_gold);
        setCash(hero.m_cash);
        SetActionPointData(hero.m_action_point, hero.m_chargeTime, true);
    }

    /// <summary>
    /// A hero as other screens send it (equip lists keyed by slot); gold and action point stay.
    /// </summary>
    public void setData(CHeroInfo hero)
    {
        if (hero == null)
            return;
        setData(ToUserData(hero.m_index, hero.m_accountIndex, hero.m_name, hero.m_templateID, hero.m_job, hero.m_jobLevel,
            hero.m_face, hero.m_level, hero.m_exp, hero.m_skillPoint, hero.m_isCostumeSkin,
            hero.m_itemEquip != null ? new List<CItemInfo>(hero.m_itemEquip.Values) : null,
            hero.m_cardEquip != null ? new List<CCardInfo>(hero.m_cardEquip.Values) : null,
            hero.m_guildID, hero.m_shortGuildInfo, hero.m_skillList, hero.m_tutorialIndex, hero.m_pvp_grade, hero.m_pvp_exp, hero.m_pvp_rank_point),
            ToPozData(hero.m_position, hero.m_dir));
        tutorialIndex = hero.m_tutorialIndex;
    }

    /// <summary>
    /// Entering a dungeon: the server's full hero (equipment, skills, level) replaces the cached
    /// one; gold, cash and action point come from the chapter's own info.
    /// </summary>
    public void setDungeonSyncData(CBattleHeroInfo hero)
    {
        if (hero == null)
            return;
        setData((CHeroInfo)hero);
    }

    static P_PozData ToPozData(Vector3 position, Vector3 dir)
    {
        P_PozData poz = new P_PozData();
        poz.m_position = position;
        poz.m_velocity = Vector3.zero;
        poz.m_dir = dir;
        return poz;
    }

    static P_UserData ToUserData(long index, long accountIndex, string name, int templateID, int job, int jobLevel,
        int face, int level, long exp, int skillPoint, bool isCostumeSkin, List<CItemInfo> itemEquip, List<CCardInfo> cardEquip,
        long guildID, CShortGuildInfo shortGuildInfo, List<CHeroSkillInfo> skillList, long tutorialIndex, int pvpGrade, int pvpExp, long pvpRankPoint)
    {
        P_UserData user = new P_UserData();
        user.m_index = index;
        user.m_accountIndex = accountIndex;
        user.m_name = name;
        user.m_templateID = templateID;
        user.m_job = job;
        user.m_job_level = jobLevel;
        user.m_face = face;
        user.m_level = level;
        user.m_exp = exp;
        user.m_skillPoint = skillPoint;
        user.m_isCostumeSkin = isCostumeSkin;
        user.m_guildID = guildID;
        user.m_shortGuildInfo = shortGuildInfo;
        user.m_skillList = skillList;
        user.m_tutorialIndex = tutorialIndex;
        user.m_pvp_grade = pvpGrade;
        user.m_pvp_exp = pvpExp;
        user.m_pvp_rank_point = pvpRankPoint;

        List<P_Item> items = new List<P_Item>();
        if (itemEquip != null)
        {
            foreach (CItemInfo info in itemEquip)
            {
                if (info == null)
                    continue;
                P_Item item = new P_Item();
                item.m_index = info.m_index;
                item.m_templateID = info.m_templateID;
                item.m_count = info.m_count;
                item.m_cardSlotCount = info.m_cardSlotCount;
                item.m_ability = new AbilityCode(-1);
                item.m_ability_0 = new AbilityCode(info.m_ability_0);
                item.m_ability_1 = new AbilityCode(info.m_ability_1);
                item.m_ability_2 = new AbilityCode(info.m_ability_2);
                items.Add(item);
            }
        }
        user.m_itemEquip = items.ToArray();

        List<P_Item> cards = new List<P_Item>();
        if (cardEquip != null)
        {
            foreach (CCardInfo info in cardEquip)
            {
                if (info == null)
                    continue;
                P_Item card = new P_Item();
                card.m_index = info.m_index;
                card.m_templateID = info.m_templateID;
                card.m_count = 1;
                card.m_card_lv = info.m_level;
                card.m_card_exp = info.m_exp;
                card.m_ability = new AbilityCode(info.m_bonus_ability);
                cards.Add(card);
            }
        }
        user.m_cardEquip = cards.ToArray();
        return user;
    }
    #endregion

    #region Setters
    public void setGold(long value)
    {
        Singleton<VData>.Instance.UserData.setGold(value);
    }

    public void setCash(int value)
    {
        Singleton<VData>.Instance.UserData.setGem(value);
    }

    public void setExp(long value)
    {
        exp = value;
    }

    public void setLevel(int value)
    {
        level = value;
    }

    public void setSkillPoint(int value)
    {
        skillPoint = value;
    }

    public void SetJob(eREQUIREMENT_JOB job)
    {
        Job = job;
    }

    public void SetJobLevel(int jobLevel)
    {
        JobLevel = jobLevel;
    }

    public void SetPvPRankPoint(long point)
    {
        PvPRankPoint = point;
    }
    #endregion

    #region Action point
    /// <summary>
    /// Sets the action point; with resetTime the charge countdown restarts now from chargeSec.
    /// </summary>
    public void SetActionPointData(int curPoint, int chargeSec, bool resetTime = true)
    {
        actionPoint = curPoint;
        actionPointChargeSec = chargeSec;
        if (resetTime)
            actionPointInitTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// The level row's maximum action point.
    /// </summary>
    public int MaxActionPoint
    {
        get
        {
            if (pClass == eREQUIREMENT_CLASS.MAGICIAN)
            {
                Table_LV_MAGICIAN t = TableManager.Get<Table_LV_MAGICIAN>(level);
                return t != null ? t.max_Ap_Point : 0;
            }
            if (pClass == eREQUIREMENT_CLASS.THIEF)
            {
                Table_LV_THIEF t = TableManager.Get<Table_LV_THIEF>(level);
                return t != null ? t.max_Ap_Point : 0;
            }
            Table_LV_SWORD_MAN s = TableManager.Get<Table_LV_SWORD_MAN>(level);
            return s != null ? s.max_Ap_Point : 0;
        }
    }

    public bool IsFullActionPoint
    {
        get { return actionPoint >= MaxActionPoint; }
    }
    #endregion

    #region Checks
    public bool IsGuild
    {
        get { return ShortGuildInfo != null && ShortGuildInfo.m_guildID > 0; }
    }

    /// <summary>
    /// The item is for every class or for the player's.
    /// </summary>
    public bool IsMyClassItem(ItemUnit item)
    {
        if (item == null || item.GetTableData == null)
            return false;
        eREQUIREMENT_CLASS req = item.GetTableData.requirement_Class;
        return req == eREQUIREMENT_CLASS.ALL || req == pClass;
    }

    /// <summary>
    /// A PvP item may be worn from its league (Table_PVP_GRADE row) up.
    /// </summary>
    public bool IsEquipPvPGradeItem(ItemUnit item)
    {
        if (item == null || item.GetTableData == null || item.GetTableData.requirement_League == null)
            return true;
        return PvPGrade >= item.GetTableData.requirement_League.index;
    }
    #endregion
}
