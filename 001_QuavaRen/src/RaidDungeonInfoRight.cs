/*
 * Fills the right-hand info panel for one raid from a Table_RAID row, its CRaidGroupInfo
 * difficulty group and the current avatar's stats. OnEnter stores those three, hides the panel if
 * the avatar or row is missing, and otherwise calls Renewal, which refreshes elemental power,
 * plain power, entry conditions, ticket costs, the enter button and the difficulty tabs. Each
 * comparison shows one label of a pair: the "Great" label when the player's value meets the
 * recommendation, the "Than" label otherwise. Button and tab clicks change nothing here and only
 * forward named events through UIStateManager.SendEventMessage.
 */
using UnityEngine;
using QuavaRen;

/// <summary>
/// 레이드 던전 우측 정보.
/// </summary>
public class RaidDungeonInfoRight : MonoBehaviour
{
    /// <summary>
    /// Holds the raid id for each difficulty, where an id of 0 means that difficulty has no tab. It
    /// may be null; RenewalDifficultyButton and RenewalTabNewIcon check for that.
    /// </summary>
    private CRaidGroupInfo TableRaidList;
    /// <summary>
    /// Row for the difficulty being shown. Its index is compared with the group's ids to choose
    /// which tab is enabled.
    /// </summary>
    private Table_RAID TableRaid;
    /// <summary>
    /// Avatar read in OnEnter; every stat calculation in the Renewal methods uses it.
    /// </summary>
    private PlayerUnit PlayerUnit;

    /// <summary>
    /// Exactly one of this and the disable button is active, chosen in RenewalButton.
    /// </summary>
    public GameObject GoRaidEnableSelectButtton;
    public GameObject GoRaidDisableSelectButtton;
    public UISprite SpriteRecommendElementATK;
    public UISprite SpriteRecommendElementDEF;
    public UISprite SpriteElementATK;
    public UISprite SpriteElementDEF;
    public UILabel LabelRecommendElementATK;
    public UILabel LabelRecommendElementDEF;
    public UILabel LabelElementATKGreat;
    public UILabel LabelElementATKThan;
    public UILabel LabelElementDEFGreat;
    public UILabel LabelElementDEFThan;
    public UILabel LabelRecommendATK;
    public UILabel LabelRecommendDEF;
    public UILabel LabelATKGreat;
    public UILabel LabelATKThan;
    public UILabel LabelDEFGreat;
    public UILabel LabelDEFThan;
    public UILabel LabelEntranceLevel;
    public UILabel LabelEntranceLevelImpossible;
    public UILabel LabelConditionEpisode;
    public UILabel LabelConditionEpisodeImpossible;
    public UILabel LabelTicketActionPoint;
    public UILabel LabelTicketRaid;
    public UICommonTabNew TabNormal;
    public UICommonTabNew TabHard;
    public UICommonTabNew TabExpert;

    private void Awake()
    {
        // Fixed order: index 0 is normal, 1 is hard and 2 is expert.
        TabNormal.SetIndex(0);
        TabHard.SetIndex(1);
        TabExpert.SetIndex(2);

        // Tab captions are set once here and are not changed per raid.
        TabNormal.SetString(70008);
        TabHard.SetString(70009);
        TabExpert.SetString(70010);
    }

    /// <summary>
    /// Must run before any Renewal method, because they use TableRaid and PlayerUnit without null
    /// checks.
    /// </summary>
    public void OnEnter(Table_RAID tableRaid, CRaidGroupInfo raidGroup)
    {
        TableRaid = tableRaid;
        TableRaidList = raidGroup;
        this.PlayerUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;

        // A missing avatar or row hides the panel and skips Renewal. A null raidGroup is still
        // allowed through.
        if (this.PlayerUnit == null || TableRaid == null)
        {
            SetVisible(false);
            return;
        }

        SetVisible(true);
        Renewal();
    }

    public void SetVisible(bool visible)
    {
        // SetActive is called only when the state differs from the current one.
        if (gameObject.activeSelf != visible)
            gameObject.SetActive(visible);
    }

    /// <summary>
    /// Each step reads only the stored fields and writes its own widgets.
    /// </summary>
    private void Renewal()
    {
        // 속성전투력.
        RenewalElementPower();
        // 전투력.
        RenewalPower();
        // 난이도 정보.
        RenewalDifficulty();
        // 입장권.
        RenewalTicket();
        // 출전 버튼.
        RenewalButton();
        // 난이도 버튼
        RenewalDifficultyButton();
    }

    /// <summary>
    /// Compares the avatar's elemental attack against the recommended attack element, and its
    /// elemental defence and resist rate against the recommended defence element.
    /// </summary>
    private void RenewalElementPower()
    {
        int requireAtk = TableRaid.recommend_Type_Attack_Power;
        int requireDef = TableRaid.recommend_Type_Defence_Power;
        float elementAtk = GetElementAtk(this.PlayerUnit, TableRaid.recommend_Elemental_Attack_Type_Icon);
        // Defence is truncated to int before comparing and display while attack stays float. For
        // example, a defence of 149.9 becomes 149 and fails a requirement of 150.
        int elementDef = (int)GetElementDef(this.PlayerUnit, TableRaid.recommend_Elemental_Defence_Type_Icon);
        // Shown in parentheses after the defence value.
        float elementResis = GetElementResistRate(this.PlayerUnit, TableRaid.recommend_Elemental_Defence_Type_Icon);

        // The test uses >=, so a value equal to the requirement counts as met.
        bool isAtkHigh = elementAtk >= requireAtk;
        bool isDefHigh = elementDef >= requireDef;

        // The recommended row and the player's row show the same element icon.
        SpriteRecommendElementATK.spriteName = GetElementSpriteName(TableRaid.recommend_Elemental_Attack_Type_Icon);
        SpriteRecommendElementDEF.spriteName = GetElementSpriteName(TableRaid.recommend_Elemental_Defence_Type_Icon);
        SpriteElementATK.spriteName = GetElementSpriteName(TableRaid.recommend_Elemental_Attack_Type_Icon);
        SpriteElementDEF.spriteName = GetElementSpriteName(TableRaid.recommend_Elemental_Defence_Type_Icon);

        // The visible label of each pair is the only one whose text is set below.
        LabelElementATKGreat.cachedGameObject.SetActive(isAtkHigh);
        LabelElementATKThan.cachedGameObject.SetActive(!isAtkHigh);
        LabelElementDEFGreat.cachedGameObject.SetActive(isDefHigh);
        LabelElementDEFThan.cachedGameObject.SetActive(!isDefHigh);

        // The recommended defence text is replaced further down for the four known elements. For
        // any other element type it stays the plain number.
        LabelRecommendElementATK.text = GameUtility.GetIntFormat(requireAtk);
        LabelRecommendElementDEF.text = GameUtility.GetIntFormat(requireDef);
        if (isAtkHigh)
        {
            LabelElementATKGreat.text = GameUtility.GetIntFormat(elementAtk);
        }
        else
        {
            LabelElementATKThan.text = GameUtility.GetIntFormat(elementAtk);
        }
        if (isDefHigh)
        {
            // Text is "defence(rate)", with the rate formatted by GetRateFormat using a 0.01f
            // argument.
            LabelElementDEFGreat.text = string.Format("{0}({1})", elementDef, GameUtility.GetRateFormat(elementResis, 0.01f));
        }
        else
        {
            LabelElementDEFThan.text = string.Format("{0}({1})", elementDef, GameUtility.GetRateFormat(elementResis, 0.01f));
        }

        // 요구 저항력 (요구 방어력 << 당연한 이야기지만 배경이나 몬스터와의 상극 관계를 가지고 있는 적을 상대하기 위해 필요한 저항력의 기준을 표시.)
        if (TableRaid.recommend_Elemental_Defence_Type_Icon == eRECOMMEND_ELEMENT_TYPE.FIRE)
        {
            // The rate in parentheses comes from requireDef and the avatar's level through the
            // float overload of the resist-rate helper, not from the player's own stats. The
            // avatar is fetched again from GameUnitManager, the same source OnEnter used.
            LabelRecommendElementDEF.text = string.Format("{0}({1})", requireDef, GameUtility.GetRateFormat(CalculationHelper.final_fire_resist_power_rate((float)requireDef, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
        else if (TableRaid.recommend_Elemental_Defence_Type_Icon == eRECOMMEND_ELEMENT_TYPE.WATER)
        {
            LabelRecommendElementDEF.text = string.Format("{0}({1})", requireDef, GameUtility.GetRateFormat(CalculationHelper.final_water_resist_power_rate((float)requireDef, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
        else if (TableRaid.recommend_Elemental_Defence_Type_Icon == eRECOMMEND_ELEMENT_TYPE.WIND)
        {
            LabelRecommendElementDEF.text = string.Format("{0}({1})", requireDef, GameUtility.GetRateFormat(CalculationHelper.final_wind_resist_power_rate((float)requireDef, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
        else if (TableRaid.recommend_Elemental_Defence_Type_Icon == eRECOMMEND_ELEMENT_TYPE.GROUND)
        {
            LabelRecommendElementDEF.text = string.Format("{0}({1})", requireDef, GameUtility.GetRateFormat(CalculationHelper.final_ground_resist_power_rate((float)requireDef, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
    }

    /// <summary>
    /// Uses the same label-pair pattern as RenewalElementPower, for total attack and defence.
    /// final_defPower is called with 0 as its second argument.
    /// </summary>
    private void RenewalPower()
    {
        int requireAtk = TableRaid.recommend_Attack;
        int requireDef = TableRaid.recommend_Defence;
        float atk = CalculationHelper.final_attPower(this.PlayerUnit);
        float def = CalculationHelper.final_defPower(this.PlayerUnit, 0);

        // Float stats are compared with int requirements, and equality counts as meeting them.
        bool isAtkHigh = atk >= requireAtk;
        bool isDefHigh = def >= requireDef;

        LabelATKGreat.cachedGameObject.SetActive(isAtkHigh);
        LabelATKThan.cachedGameObject.SetActive(!isAtkHigh);
        LabelDEFGreat.cachedGameObject.SetActive(isDefHigh);
        LabelDEFThan.cachedGameObject.SetActive(!isDefHigh);

        LabelRecommendATK.text = GameUtility.GetIntFormat(requireAtk);
        LabelRecommendDEF.text = GameUtility.GetIntFormat(requireDef);
        if (isAtkHigh)
        {
            LabelATKGreat.text = GameUtility.GetIntFormat(atk);
        }
        else
        {
            LabelATKThan.text = GameUtility.GetIntFormat(atk);
        }
        if (isDefHigh)
        {
            LabelDEFGreat.text = GameUtility.GetIntFormat(def);
        }
        else
        {
            LabelDEFThan.text = GameUtility.GetIntFormat(def);
        }
    }

    /// <summary>
    /// Both labels of each pair receive the same text; only which one is visible depends on the
    /// checks.
    /// </summary>
    private void RenewalDifficulty()
    {
        // 입장 레벨.
        bool isEntranceLevel = GameUtility.IsInner(Singleton<VData>.Instance.Player.level, TableRaid.entrance_Min_Lv, TableRaid.entrance_Max_Lv);
        // 개방 조건 에피소드.
        bool isOpenCondition = Singleton<VData>.Instance.EpisodeMng.IsClearEpisode(TableRaid.condition_Episode.index);

        // The format text from the table takes the minimum and maximum level as its two arguments.
        string strEntranceLevel = string.Format(TableHelper.GetText(70011), TableRaid.entrance_Min_Lv, TableRaid.entrance_Max_Lv);
        // Stays empty when no episode row is found, although the clear check above still runs on
        // the index.
        string strOpenCondition = string.Empty;
        // The episode index is cast to int for this lookup.
        Table_MAP_EPISODE table_mapEpisode = TableManager.Get<Table_MAP_EPISODE>((int)TableRaid.condition_Episode.index);
        if (table_mapEpisode != null)
        {
            strOpenCondition = string.Format(TableHelper.GetText(70012), TableHelper.GetText(table_mapEpisode.episode_String.index));
        }

        // The level check and the episode check each decide their own pair of labels.
        LabelEntranceLevel.cachedGameObject.SetActive(isEntranceLevel);
        LabelEntranceLevelImpossible.cachedGameObject.SetActive(!isEntranceLevel);
        LabelConditionEpisode.cachedGameObject.SetActive(isOpenCondition);
        LabelConditionEpisodeImpossible.cachedGameObject.SetActive(!isOpenCondition);

        LabelEntranceLevel.text = strEntranceLevel;
        LabelEntranceLevelImpossible.text = strEntranceLevel;
        LabelConditionEpisode.text = strOpenCondition;
        LabelConditionEpisodeImpossible.text = strOpenCondition;
    }

    /// <summary>
    /// 입장권 표시.
    /// </summary>
    private void RenewalTicket()
    {
        // For example, an action_Point_Cost of 5 is shown as "x5".
        LabelTicketActionPoint.text = string.Format("x{0}", TableRaid.action_Point_Cost);
        LabelTicketRaid.text = string.Format("x{0}", TableRaid.cost_Item_Count);
    }

    /// <summary>
    /// 출전, 출전 불가 표시.
    /// </summary>        
    private void RenewalButton()
    {
        // Recomputes the two checks from RenewalDifficulty. Entry needs the episode cleared and
        // the player level within the entrance range.
        bool isEnabled = Singleton<VData>.Instance.EpisodeMng.IsClearEpisode(TableRaid.condition_Episode.index)
            && GameUtility.IsInner(Singleton<VData>.Instance.Player.level, TableRaid.entrance_Min_Lv, TableRaid.entrance_Max_Lv);
        GoRaidEnableSelectButtton.SetActive(isEnabled);
        GoRaidDisableSelectButtton.SetActive(!isEnabled);
    }

    /// <summary>
    /// 난이도 버튼 표시
    /// </summary>
    private void RenewalDifficultyButton()
    {
        // A null group hides all three tabs; a zero id hides only that tab.
        bool isNormal = TableRaidList != null && TableRaidList.m_raid_id_normal != 0;
        bool isHard = TableRaidList != null && TableRaidList.m_raid_id_hard != 0;
        bool isExpert = TableRaidList != null && TableRaidList.m_raid_id_expert != 0;
        TabNormal.gameObject.SetActive(isNormal);
        TabHard.gameObject.SetActive(isHard);
        TabExpert.gameObject.SetActive(isExpert);

        // Only the tab whose id equals TableRaid.index is enabled. For example, with ids 101, 102
        // and 103 and an index of 102, only Hard is enabled.
        if (isNormal)
            TabNormal.SetEnable(((long)TableRaidList.m_raid_id_normal) == TableRaid.index);

        if (isHard)
            TabHard.SetEnable(((long)TableRaidList.m_raid_id_hard) == TableRaid.index);

        if (isExpert)
            TabExpert.SetEnable(((long)TableRaidList.m_raid_id_expert) == TableRaid.index);
    }

    /// <summary>
    /// 탭 New아이콘 갱신
    /// </summary>
    public void RenewalTabNewIcon()
    {
        // Renewal does not call this, so callers must call it separately. Unlike
        // RenewalDifficultyButton, it queries IsRaidNew for every id, including ids of 0 whose
        // tabs are hidden.
        if (TableRaidList != null)
        {
            TabNormal.SetEnableNew(Singleton<VData>.Instance.Raid.IsRaidNew((int)TableRaidList.m_raid_id_normal));
            TabHard.SetEnableNew(Singleton<VData>.Instance.Raid.IsRaidNew((int)TableRaidList.m_raid_id_hard));
            TabExpert.SetEnableNew(Singleton<VData>.Instance.Raid.IsRaidNew((int)TableRaidList.m_raid_id_expert));
        }
    }

    // 배경 속성에 해당하는 내 공격력 or 방어력.
    private float GetElementAtk(PlayerUnit unit, eRECOMMEND_ELEMENT_TYPE ele)
    {
        // Only the four known elements map to a stat. Any other value returns 0, which meets only
        // a requirement of 0 or less.
        if (ele == eRECOMMEND_ELEMENT_TYPE.FIRE)
        {
            return CalculationHelper.final_fire_attack_power(unit);
        }
        else if (ele == eRECOMMEND_ELEMENT_TYPE.WATER)
        {
            return CalculationHelper.final_water_attack_power(unit);
        }
        else if (ele == eRECOMMEND_ELEMENT_TYPE.GROUND)
        {
            return CalculationHelper.final_ground_attack_power(unit);
        }
        else if (ele == eRECOMMEND_ELEMENT_TYPE.WIND)
        {
            return CalculationHelper.final_wind_attack_power(unit);
        }

        return 0;
    }

    /// <summary>
    /// Uses the same element mapping as GetElementAtk, for defence. The caller truncates the result
    /// to int.
    /// </summary>
    private float GetElementDef(PlayerUnit unit, eRECOMMEND_ELEMENT_TYPE element)
    {
        if (element == eRECOMMEND_ELEMENT_TYPE.FIRE)
        {
            return CalculationHelper.final_fire_defence_power(unit);
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.WATER)
        {
            return CalculationHelper.final_water_defence_power(unit);
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.GROUND)
        {
            return CalculationHelper.final_ground_defence_power(unit);
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.WIND)
        {
            return CalculationHelper.final_wind_defence_power(unit);
        }

        return 0;
    }

    /// <summary>
    /// The rate uses the unit's own level and is 0 for elements outside the four.
    /// </summary>
    private float GetElementResistRate(PlayerUnit unit, eRECOMMEND_ELEMENT_TYPE element)
    {
        if (element == eRECOMMEND_ELEMENT_TYPE.FIRE)
        {
            return CalculationHelper.final_fire_resist_power_rate(unit, unit.GetLevel());
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.WATER)
        {
            return CalculationHelper.final_water_resist_power_rate(unit, unit.GetLevel());
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.GROUND)
        {
            return CalculationHelper.final_ground_resist_power_rate(unit, unit.GetLevel());
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.WIND)
        {
            return CalculationHelper.final_wind_resist_power_rate(unit, unit.GetLevel());
        }

        return 0;
    }

    /// <summary>
    /// Public and static, so other UI can reuse the icon mapping. Any other element returns
    /// string.Empty.
    /// </summary>
    public static string GetElementSpriteName(eRECOMMEND_ELEMENT_TYPE element)
    {
        if (element == eRECOMMEND_ELEMENT_TYPE.FIRE)
        {
            return "card_icon_fire_001";
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.WATER)
        {
            return "card_icon_water_001";
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.GROUND)
        {
            return "card_icon_ground_001";
        }
        else if (element == eRECOMMEND_ELEMENT_TYPE.WIND)
        {
            return "card_icon_wind_001";
        }

        return string.Empty;
    }

    /// <summary>
    /// 출전 버튼 클릭.
    /// </summary>
    public void OnPressRaidSelect()
    {
        // This panel does no entry check itself; the receiver of "ClickRaidSelect" decides what
        // happens.
        UIStateManager.SendEventMessage("ClickRaidSelect");
    }

    /// <summary>
    /// 출전 불가 버튼 클릭.
    /// </summary>
    public void OnPressRaidDisableSelect()
    {
        UIStateManager.SendEventMessage("ClickRaidDisableSelect");
    }

    public void OnNormalClick()
    {
        // The panel's tabs are not changed here; they update only when Renewal runs again.
        UIStateManager.SendEventMessage("OnDifficultyClick", RaidMode.Normal);
    }

    public void OnHardClick()
    {
        UIStateManager.SendEventMessage("OnDifficultyClick", RaidMode.Hard);
    }

    public void OnExpertClick()
    {
        UIStateManager.SendEventMessage("OnDifficultyClick", RaidMode.Expert);
    }
}
