/*
 * Fills a chapter information popup from table data and the player's saved chapter progress, and
 * handles entering the chapter. Init must run first: it caches the episode and chapter rows, the
 * enter info and the star count, and destroys first-clear reward slots built by an earlier call.
 * RenewalPopup then redraws each section in turn, and the Renewal methods rely on the properties
 * Init set. LateUpdate slowly scrolls the description once a delay, restarted by each Init, runs
 * out. The enter button checks action points and inventory space before sending the enter request
 * to the server.
 */
#region Using

using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

#endregion

public class ChapterManager : MonoBehaviour
{
    #region Value

    public UILabel LabelTitle = null;
    public UILabel LabelTitleShadow = null;
    public UIStar Star = null;

    public UILabel LabelChapterTitle = null;
    public UILabel LabelChapterDescription = null;
    public UIScrollView ScrollViewDesc = null;

    public UILabel LabelAttrPowerTitle = null;
    public UILabel LabelPowerTitle = null;
    public UIPowerLabel[] PowerLabelsAttr = null;
    public UIPowerLabel[] PowerLabels = null;
    public Transform TransAttrButton = null;

    public UILabel LabelRewardTitle = null;
    public UILabel LabelRewardDesc = null;
    public UIScrollView ScrollViewRewardClear = null;
    public UIWrapContent WrapContentRewardClear = null;
    public IconSlot IconSlotObject = null;
    public Transform[] IconSlotOffsets = null;

    public ChapterMonsterSlot MonsterSlotObject = null;
    public UIScrollView ScollViewMonsterSlot = null;
    public UISprite SpriteBattlePassBtnOff = null;
    public UISprite SpriteEnterBtnOff = null;
    public UISprite SpriteControlBtn = null;
    public UILabel LabelEnterKeyCount = null;

    public GameObject GoArrowLeftOn = null;
    public GameObject GoArrowLeftOff = null;
    public GameObject GoArrowRightOn = null;
    public GameObject GoArrowRightOff = null;

    /// <summary>
    /// Reward icon row picked for the player's class, or the auto-control row.
    /// GetRewardItemIconData sets it in Init and again in RenewalControl, and the clear-reward wrap
    /// content reads it.
    /// </summary>
    private Table_MAP_REWARD_ITEM_ICON RewardItemIconData = null;

    #endregion

    #region Property

    public Table_MAP_EPISODE EpisordeData { get; private set; }
    public Table_CHAPTER_DATA ChapterData { get; private set; }
    public QuavaRen.CChapterEnterInfo ChapterEnterInfo { get; private set; }

    public int EpisodeIndex { get; private set; }
    public int ChapterIndex { get; private set; }
    public int StarCount { get; private set; }
    public int PassTicketCount { get; private set; }

    #endregion

    /// <summary>
    /// Auto-scroll speed of the description, in scroll units per second, passed to MoveRelative.
    /// </summary>
    private float ScrollMoveSpeed = 10f;
    /// <summary>
    /// Seconds left before auto-scrolling starts; Init resets it to 3, so each newly shown chapter
    /// pauses before its text moves.
    /// </summary>
    private float DelayScrollMove = 3f;
    /// <summary>
    /// Monster slots built so far. RenewalMonster adds slots when the data needs more and never
    /// removes any, so slots from a longer earlier chapter stay and are hidden.
    /// </summary>
    private List<ChapterMonsterSlot> MonsterSlotList = new List<ChapterMonsterSlot>();
    /// <summary>
    /// First-clear reward slot objects created by RenewalFirstClearReward; Init destroys and clears
    /// them before rebuilding, so slots from the previous chapter do not pile up.
    /// </summary>
    private List<GameObject> CachedObject = new List<GameObject>();

    /// <summary>
    /// Counts the delay down first, then scrolls the description up each frame. It stops while the
    /// user drags the view or once IsMoveScroll reports no more room.
    /// </summary>
    private void LateUpdate()
    {
        if(DelayScrollMove > 0f)
        {
            DelayScrollMove -= Time.deltaTime;

            return;
        }

        if (ScrollViewDesc.isDragging == true)
            return;

        if (IsMoveScroll() == false)
            return;

        ScrollViewDesc.MoveRelative(Vector3.up * ScrollMoveSpeed * Time.deltaTime);
    }

    /// <summary>
    /// Decides whether the description still has text to scroll into view, using the panel's clip
    /// range (y offset, w size) against the content bounds' half height.
    /// </summary>
    private bool IsMoveScroll()
    {
        Vector4 drawCallClipRange = ScrollViewDesc.panel.drawCallClipRange;

        // A positive clip offset is treated as still needing movement.
        if(drawCallClipRange.y > 0f)
            return true;

        // Worked case: y = -40 and w = 100 give height 140; with bounds extents.y of 150, 140 <=
        // 150, so scrolling continues, and at extents.y 120 it stops.
        float height = Mathf.Abs(drawCallClipRange.y) + drawCallClipRange.w;
        float extentY = ScrollViewDesc.bounds.extents.y;

        if(height <= extentY)
            return true;

        return false;
    }

    /// <summary>
    /// Loads all data for one chapter, rebuilds the popup and restarts the description scroll. It
    /// must run before any Renewal method, because those read EpisordeData, ChapterData and
    /// ChapterEnterInfo.
    /// </summary>
    public void Init(int episodeIndex, int chapterIndex)
    {
        EpisordeData = TableManager.Get<Table_MAP_EPISODE>(episodeIndex);
        ChapterData = TableHelper.GetChapterData(episodeIndex, chapterIndex);
        ChapterEnterInfo = Singleton<VData>.Instance.EpisodeMng.GetChapterEnterInfo(episodeIndex, chapterIndex);
        RewardItemIconData = GetRewardItemIconData();

        EpisodeIndex = episodeIndex;
        ChapterIndex = chapterIndex;
        // A chapter with no enter info yet (never played) shows zero stars.
        StarCount = ChapterEnterInfo != null ? ChapterEnterInfo.m_star_result : 0;

        // Destroys the reward slots of the previously shown chapter before RenewalPopup builds new
        // ones.
        for (int i = 0; i < CachedObject.Count; ++i)
            Destroy(CachedObject[i].gameObject);

        CachedObject.Clear();

        RenewalPopup();

        // Resets the scroll after the new text is set, so the content starts at the top for the
        // new chapter.
        ScrollViewDesc.ResetPosition();
        DelayScrollMove = 3f;
    }

    /// <summary>
    /// Returns the reward icon row for the chapter's map entry. Under scenario auto control it uses
    /// the auto row. Otherwise it uses the row for the player's class: swordman, magician or thief.
    /// Any other class, a missing chapter map or a missing code gives null.
    /// </summary>
    private Table_MAP_REWARD_ITEM_ICON GetRewardItemIconData()
    {
        Table_MAP_CHAPTER chapterMap = null;

        if (ChapterData != null && ChapterData.chapter_Codename != null)
            chapterMap = TableManager.Get<Table_MAP_CHAPTER>(ChapterData.chapter_Codename.index);

        if (chapterMap != null)
        {
            Table_Code mapRewardCode = null;

            if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsScenarioAutoControl() == false)
            {
                switch (Singleton<VData>.Instance.Player.pClass)
                {
                    case eREQUIREMENT_CLASS.SWORDMAN: mapRewardCode = chapterMap.reward_Item_Swordman_Ui; break;
                    case eREQUIREMENT_CLASS.MAGICIAN: mapRewardCode = chapterMap.reward_Item_Magician_Ui; break;
                    case eREQUIREMENT_CLASS.THIEF: mapRewardCode = chapterMap.reward_Item_Thief_Ui; break;
                }
            }
            else
                mapRewardCode = chapterMap.reward_Item_Auto_Ui;

            if (mapRewardCode != null)
                return TableManager.Get<Table_MAP_REWARD_ITEM_ICON>(mapRewardCode.index);
        }

        return null;
    }

    /// <summary>
    /// Order matters only in that RenewalControl sets RewardItemIconData and the clear-reward list
    /// before the later sections run; the power and monster sections read ChapterData directly.
    /// </summary>
    private void RenewalPopup()
    {
        RenewalTitle();
        RenewalDescription();
        RenewalControl();
        RenewalFirstClearReward();
        RenewalPower();
        RenewalMonster();
        RenewalEnter();
        RenewalArrow();
    }

    /// <summary>
    /// Title and its shadow label get the same episode-plus-chapter text, so both stay in sync.
    /// </summary>
    private void RenewalTitle()
    {
        string titleName = string.Format("{0} {1}",
            TableHelper.GetText(EpisordeData.episode_String.index),
            TableHelper.GetText(ChapterData.chapter_String.index));

        LabelTitle.text = titleName;
        LabelTitleShadow.text = titleName;

        Star.RenewalStar(StarCount);
    }

    private void RenewalDescription()
    {
        LabelChapterTitle.text = string.Format("{0} {1}",
            TableHelper.GetText(EpisordeData.episode_String.index),
            TableHelper.GetText(ChapterData.chapter_String.index));

        LabelChapterDescription.text = TableHelper.GetText(ChapterData.story_Desc_String.index);
    }

    /// <summary>
    /// Sets the wrap content range to the reward items before the first null entry. Example: five
    /// entries with a null at index 3 give maxIndex 2, so three slots. No data gives maxIndex 0;
    /// OnInitializeClreaItem then hides that slot.
    /// </summary>
    private void RenewalClearReward()
    {
        bool isData =
            RewardItemIconData != null &&
            GameUtility.OutOfRange(0, RewardItemIconData.reward_Item) == false;

        WrapContentRewardClear.minIndex = 0;
        int nullIndex = isData == false ? -1 : RewardItemIconData.reward_Item.FindIndex((data) => data == null);
        WrapContentRewardClear.maxIndex = isData == false ? 0 : (nullIndex < 0 ? RewardItemIconData.reward_Item.Count : nullIndex) - 1;
        // Assigned before ResetWrapContent, so the reset fills slots through this callback.
        WrapContentRewardClear.onInitializeItem = OnInitializeClreaItem;

        NGUIUtility.ResetWrapContent(ScrollViewRewardClear, WrapContentRewardClear);
    }

    /// <summary>
    /// Fills one wrap slot with the reward item at realIndex. It hides the slot when there is no
    /// row, the index is out of range, the entry is null or the item table has no match.
    /// </summary>
    private void OnInitializeClreaItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (RewardItemIconData == null ||
            GameUtility.OutOfRange(realIndex, RewardItemIconData.reward_Item) == true ||
            RewardItemIconData.reward_Item[realIndex] == null)
        {
            go.SetActive(false);

            return;
        }

        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(RewardItemIconData.reward_Item[realIndex].index);

        if(itemInfo == null)
        {
            go.SetActive(false);

            return;
        }

        ItemSlot itemSlot = go.GetComponent<ItemSlot>();

        // A missing ItemSlot component only logs; the slot keeps whatever active state it had.
        if(itemSlot == null)
        {
            Debug.LogError("ItemSlot Is Null");

            return;
        }

        go.SetActive(true);
        itemSlot.Init(itemInfo, ItemSlot.StateMode.Idle);
    }

    /// <summary>
    /// Builds one icon slot per first-clear reward entry, placed under the offset transform with
    /// the same index. Entries beyond the offsets, null entries and null offsets are skipped. Once
    /// the chapter's reward has been claimed, each slot shows its complete and dim overlays.
    /// </summary>
    private void RenewalFirstClearReward()
    {
        Table_MAP_CHAPTER chapterMap = TableManager.Get<Table_MAP_CHAPTER>(ChapterIndex);

        if (chapterMap == null || chapterMap.first_Clear_Reward_Group == null)
            return;

        // Only the REWARDED state counts as claimed; a cleared but unclaimed chapter leaves the
        // overlays off.
        bool isRewarded = (ChapterEnterInfo != null && ChapterEnterInfo.m_chapter_state == QuavaRen.ChapterState.REWARDED);
        
        for (int i = 0; i < chapterMap.first_Clear_Reward_Group.Count; ++i)
        {
            if (GameUtility.OutOfRange(i, IconSlotOffsets))
                continue;

            if (chapterMap.first_Clear_Reward_Group[i] == null)
                continue;

            if (IconSlotOffsets[i] == null)
                continue;

            Table_FIRST_CLEAR_REWARD_DATA firstClearReward = chapterMap.first_Clear_Reward_Group[i];
            IconSlot newSlot = Instantiate(IconSlotObject);
            
            // Parents the new slot under the offset at local zero, so the scene's offsets alone
            // set each reward's position.
            GameUtility.AddChild(newSlot.transform, IconSlotOffsets[i], Vector3.zero);

            // Each reward type builds its icon info from the reward count. Types not listed here
            // leave the slot without SetIconSlot but still active and cached.
            switch(firstClearReward.first_Clear_Reward_Type)
            {
                case eREWARD_TYPE.GOLD:
                    newSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(firstClearReward.first_Clear_Reward_Count, true));
                    break;

                case eREWARD_TYPE.CASH:
                    newSlot.SetIconSlot(IconSlotInfo.GetCashInfo(firstClearReward.first_Clear_Reward_Count, true));
                    break;

                case eREWARD_TYPE.ACTION_POINT:
                    newSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(firstClearReward.first_Clear_Reward_Count, true));
                    break;

                case eREWARD_TYPE.RANK_POINT:
                    newSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(firstClearReward.first_Clear_Reward_Count, true));
                    break;

                case eREWARD_TYPE.ITEM:
                    {
                        if (firstClearReward.first_Clear_Reward_Codename == null)
                            break;

                        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(firstClearReward.first_Clear_Reward_Codename.index);

                        if(itemInfo == null)
                        {
                            Debug.LogError("Table_ITEM_INFO Is Null // Index : " + firstClearReward.first_Clear_Reward_Codename.index);
                            // A missing item row logs its index and leaves the method, so later
                            // reward entries get no slot.
                            return;
                        }

                        newSlot.SetIconSlot(IconSlotInfo.GetItemInfo(itemInfo, firstClearReward.first_Clear_Reward_Count, true));
                        break;
                    }

                case eREWARD_TYPE.ITEM_GACHA:
                    {
                        if (firstClearReward.first_Clear_Reward_Codename == null)
                            break;

                        Table_ITEM_GACHA_INFO gachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(firstClearReward.first_Clear_Reward_Codename.index);

                        if (gachaInfo == null)
                        {
                            Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + firstClearReward.first_Clear_Reward_Codename.index);
                            return;
                        }

                        // Gacha rewards have no helper here, so the icon info is built directly
                        // from the gacha row's icon name with the Etc background.
                        newSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, gachaInfo.icon_Name, string.Empty, IconBackgroundType.Etc, firstClearReward.first_Clear_Reward_Count, true));
                        break;
                    }

                case eREWARD_TYPE.CARD_GACHA:
                    {
                        if (firstClearReward.first_Clear_Reward_Codename == null)
                            break;

                        Table_ITEM_CARD_GACHA_INFO cardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(firstClearReward.first_Clear_Reward_Codename.index);

                        if (cardGachaInfo == null)
                        {
                            Debug.LogError("Table_ITEM_CARD_GACHA_INFO Is Null // Index : " + firstClearReward.first_Clear_Reward_Codename.index);
                            return;
                        }

                        newSlot.SetIconSlot(IconSlotInfo.GetCardInfo(cardGachaInfo, firstClearReward.first_Clear_Reward_Count, string.Empty, true));
                        break;
                    }
            }

            // Every slot that reaches here is tracked for destruction on the next Init.
            newSlot.gameObject.SetActive(true);
            CachedObject.Add(newSlot.gameObject);
            
            Transform spriteComplete = GameUtility.FindChild(newSlot.transform, "SprComplete");
            Transform spriteDim = GameUtility.FindChild(newSlot.transform, "SprDim");

            if(spriteComplete)
                spriteComplete.gameObject.SetActive(isRewarded);

            if(spriteDim)
                spriteDim.gameObject.SetActive(isRewarded);
        }
    }

    /// <summary>
    /// Fills the two power panels. The basic panel compares the avatar's final attack and defence
    /// with the chapter's recommendations. The attribute panel compares elemental attack and
    /// resistance rate for the chapter's recommended elements. Each current value is colored by
    /// whether it meets the recommendation, and slot 4 of each panel sums up both checks.
    /// </summary>
    public void RenewalPower()
    {
        var avatarSimpleInfo = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;

        // Without a spawned avatar nothing is updated, so the labels keep their previous values.
        if (avatarSimpleInfo == null)
            return;

        float curValue = 0f;
        bool isOver = false;
        bool isAllOver = false;

        Color32 powerOverColor = new Color32(149, 222, 21, 255);
        Color32 powerLackColor = new Color32(222, 21, 64, 255);

        PowerLabels[0].SetText(TableHelper.GetText(90004), GameUtility.GetIntFormat(ChapterData.recommend_Attack_Power));
        PowerLabels[1].SetText(TableHelper.GetText(90005), GameUtility.GetIntFormat(ChapterData.recommend_Defence));
        curValue = CalculationHelper.final_attPower(avatarSimpleInfo);
        // isAllOver starts from the attack check and is ANDed with the defence check, so the
        // summary passes only when both are met.
        isAllOver = isOver = (curValue >= ChapterData.recommend_Attack_Power);
        PowerLabels[2].SetText(TableHelper.GetText(90006), GameUtility.GetIntFormat(curValue),
            isOver ? powerOverColor : powerLackColor);
        curValue = CalculationHelper.final_defPower(avatarSimpleInfo, 0f);
        isOver = (curValue >= ChapterData.recommend_Defence);
        isAllOver = isAllOver && isOver;
        PowerLabels[3].SetText(TableHelper.GetText(90007), GameUtility.GetIntFormat(curValue),
            isOver ? powerOverColor : powerLackColor);

        LabelPowerTitle.text = TableHelper.GetText(90030);
        PowerLabels[4].SetText(string.Empty, TableHelper.GetText(isAllOver ? 97152 : 97151),
            isAllOver ? powerOverColor : powerLackColor);
        // The check or exclamation mark is placed using the printed width of the panel title,
        // which is why the title text is set just before.
        PowerLabels[4].SetPowerResSpr(isAllOver ? "mark_check" : "mark_exclamation",
            (int)LabelPowerTitle.printedSize.x, true);

        LabelAttrPowerTitle.text = TableHelper.GetText(90029);
        // Moves the attribute button 20 units past the end of the printed attribute title.
        TransAttrButton.localPosition = Vector3.right * LabelAttrPowerTitle.printedSize.x + Vector3.right * 20f;

        PowerLabelsAttr[0].SetElem(ChapterData.recommend_Element_Attack_Type);
        PowerLabelsAttr[1].SetElem(ChapterData.recommend_Element_Defence_Type);
        PowerLabelsAttr[2].SetElem(ChapterData.recommend_Element_Attack_Type);
        PowerLabelsAttr[3].SetElem(ChapterData.recommend_Element_Defence_Type);

        PowerLabelsAttr[0].SetText(TableHelper.GetText(90031), GameUtility.GetIntFormat(ChapterData.recommend_Element_Attack_Power));
        // The recommended element defence is shown as its raw value plus the resist rate that
        // value gives at the avatar's level, so it reads on the same scale as the player's rate
        // below.
        string strEleDef = string.Format("{0}({1})",
            ChapterData.recommend_Element_Defence,
            GameUtility.GetRateFormat(GetRecommandElementResistRate(ChapterData.recommend_Element_Defence,
                                                                    MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel(),
                                                                    ChapterData.recommend_Element_Defence_Type), 0.01f));
        PowerLabelsAttr[1].SetText(TableHelper.GetText(90032), strEleDef);

        curValue = GetElementAtk(avatarSimpleInfo, ChapterData.recommend_Element_Attack_Type);
        // isAllOver is reset here, so the attribute summary depends only on the two elemental
        // checks, not on the basic power checks above.
        isAllOver = isOver = (curValue >= ChapterData.recommend_Element_Attack_Power);
        string strEleAtt = GameUtility.GetIntFormat(curValue);
        PowerLabelsAttr[2].SetText(TableHelper.GetText(90033), strEleAtt, isOver ? powerOverColor : powerLackColor);

        curValue = GetElementResistRate(avatarSimpleInfo, ChapterData.recommend_Element_Defence_Type);
        // Compares the player's resist rate with the rate the recommended defence value would give
        // at the same level, not with the raw defence number.
        isOver = (curValue >= GetRecommandElementResistRate(ChapterData.recommend_Element_Defence, avatarSimpleInfo.GetLevel(), ChapterData.recommend_Element_Defence_Type));
        isAllOver = isAllOver && isOver;
        strEleDef = string.Format("{0}({1})", GameUtility.GetIntFormat(GetElementDef(avatarSimpleInfo, ChapterData.recommend_Element_Defence_Type)), GameUtility.GetRateFormat(curValue, 0.01f));
        PowerLabelsAttr[3].SetText(TableHelper.GetText(90034), strEleDef, isOver ? powerOverColor : powerLackColor);

        PowerLabelsAttr[4].SetText(string.Empty, TableHelper.GetText(isAllOver ? 97152 : 97151),
            isAllOver ? powerOverColor : powerLackColor);
        PowerLabelsAttr[4].SetPowerResSpr(isAllOver ? "mark_check" : "mark_exclamation",
            (int)LabelAttrPowerTitle.printedSize.x + 38, true);
    }

    /// <summary>
    /// Maps the recommended attack element to the matching final elemental attack value; any other
    /// element gives 0.
    /// </summary>
    private float GetElementAtk(PlayerUnit unit, eRECOMMEND_ELEMENT_ATTACK_TYPE ele)
    {
        if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.FIRE)
            return CalculationHelper.final_fire_attack_power(unit);
        if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.WATER)
            return CalculationHelper.final_water_attack_power(unit);
        if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.GROUND)
            return CalculationHelper.final_ground_attack_power(unit);
        if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.WIND)
            return CalculationHelper.final_wind_attack_power(unit);

        return 0f;
    }

    /// <summary>
    /// Turns a raw recommended defence value into a resist rate for the given level and element;
    /// other elements give 0.
    /// </summary>
    private float GetRecommandElementResistRate(int value, int level, eRECOMMEND_ELEMENT_DEFENCE_TYPE ele)
    {
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.FIRE)
            return CalculationHelper.final_fire_resist_power_rate((float)value, level);
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WATER)
            return CalculationHelper.final_water_resist_power_rate((float)value, level);
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.GROUND)
            return CalculationHelper.final_ground_resist_power_rate((float)value, level);
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WIND)
            return CalculationHelper.final_wind_resist_power_rate((float)value, level);

        return 0f;
    }

    /// <summary>
    /// Avatar's final elemental defence for the element; other elements give 0.
    /// </summary>
    private float GetElementDef(PlayerUnit unit, eRECOMMEND_ELEMENT_DEFENCE_TYPE ele)
    {
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.FIRE)
            return CalculationHelper.final_fire_defence_power(unit);
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WATER)
            return CalculationHelper.final_water_defence_power(unit);
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.GROUND)
            return CalculationHelper.final_ground_defence_power(unit);
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WIND)
            return CalculationHelper.final_wind_defence_power(unit);

        return 0f;
    }

    /// <summary>
    /// Avatar's resist rate for the element at its own level; other elements give 0.
    /// </summary>
    private float GetElementResistRate(PlayerUnit unit, eRECOMMEND_ELEMENT_DEFENCE_TYPE ele)
    {
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.FIRE)
            return CalculationHelper.final_fire_resist_power_rate((GameUnit)unit, unit.GetLevel());
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WATER)
            return CalculationHelper.final_water_resist_power_rate((GameUnit)unit, unit.GetLevel());
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.GROUND)
            return CalculationHelper.final_ground_resist_power_rate((GameUnit)unit, unit.GetLevel());
        if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WIND)
            return CalculationHelper.final_wind_resist_power_rate((GameUnit)unit, unit.GetLevel());
        return 0f;
    }

    /// <summary>
    /// One label row in a power panel: title, value and an optional sprite used for the element
    /// icon or the summary mark.
    /// </summary>
    [System.Serializable]
    public class UIPowerLabel
    {
        public UILabel LabelTitle = null;
        public UILabel LabelValue = null;
        public UISprite SpriteAttr = null;

        public void SetText(string titleName, string valueName)
        {
            LabelTitle.text = titleName;
            LabelValue.text = valueName;
        }

        /// <summary>
        /// Same as the two-argument SetText but also tints the value label, used for met or missed
        /// recommendations.
        /// </summary>
        public void SetText(string titleName, string valueName, Color32 valueColor)
        {
            LabelTitle.text = titleName;
            LabelValue.text = valueName;
            LabelValue.color = valueColor;
        }

        /// <summary>
        /// Sets the element icon sprite; unmatched elements leave the sprite name unchanged.
        /// </summary>
        public void SetElem(eRECOMMEND_ELEMENT_ATTACK_TYPE ele)
        {
            if (SpriteAttr == null)
                return;

            if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.FIRE)
                SpriteAttr.spriteName = "card_icon_fire_001";
            else if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.WATER)
                SpriteAttr.spriteName = "card_icon_water_001";
            else if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.GROUND)
                SpriteAttr.spriteName = "card_icon_ground_001";
            else if (ele == eRECOMMEND_ELEMENT_ATTACK_TYPE.WIND)
                SpriteAttr.spriteName = "card_icon_wind_001";
        }

        public void SetElem(eRECOMMEND_ELEMENT_DEFENCE_TYPE ele)
        {
            if (SpriteAttr == null)
                return;

            if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.FIRE)
                SpriteAttr.spriteName = "card_icon_fire_001";
            else if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WATER)
                SpriteAttr.spriteName = "card_icon_water_001";
            else if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.GROUND)
                SpriteAttr.spriteName = "card_icon_ground_001";
            else if (ele == eRECOMMEND_ELEMENT_DEFENCE_TYPE.WIND)
                SpriteAttr.spriteName = "card_icon_wind_001";
        }

        /// <summary>
        /// Swaps the sprite to the given mark, then sizes the value label and puts the mark just
        /// left of its printed text. Example: title width 100 gives label width 375 (475 - 100); a
        /// printed value 60 wide puts the sprite at x = -73.
        /// </summary>
        public void SetPowerResSpr(string spriteName, int statTitlePrintedWidth, bool makePixelPerfect = true)
        {
            if(SpriteAttr != null)
            {
                SpriteAttr.spriteName = spriteName;

                if (makePixelPerfect == true)
                    SpriteAttr.MakePixelPerfect();

                if (LabelValue != null)
                {
                    LabelValue.SetDimensions(475 - statTitlePrintedWidth, 18);

                    float width = -LabelValue.printedSize.x - 13f;

                    SpriteAttr.transform.localPosition = new Vector3(width, 2f, 0f);
                }
            }
        }
    }

    /// <summary>
    /// Row of star objects for the chapter's star result.
    /// </summary>
    [System.Serializable]
    public class UIStar
    {
        public GameObject[] GoStars = null;

        /// <summary>
        /// Star i is lit when i + 1 &lt;= count; count 2 lights the first two stars and hides the
        /// rest, and 0 hides all.
        /// </summary>
        public void RenewalStar(int count)
        {
            for(int i = 0; i < GoStars.Length; ++i)
            {
                if (GameUtility.OutOfRange(i, GoStars))
                    break;

                GoStars[i].SetActive(i + 1 <= count);
            }
        }
    }

    /// <summary>
    /// Shows the chapter's monster icons, creating slots as needed. Entries with no mob row, and
    /// slots left over from earlier chapters, are hidden. Visible slots are packed left to right
    /// without gaps.
    /// </summary>
    private void RenewalMonster()
    {
        var monsterGroupData = TableManager.Get<Table_MAP_MOB_ICON>(ChapterData.chapter_Mob_Icon.index);
        var monsterGroup = monsterGroupData.mob_Icon;

        int cDataCount = monsterGroup == null ? 0 : monsterGroup.Count;
        int cSlotCount = MonsterSlotList == null ? 0 : MonsterSlotList.Count;

        int enableSlotIndex = 0;

        // Loops over the larger of data and slot counts, so surplus old slots are also visited and
        // hidden.
        for (int i = 0; i < Mathf.Max(cDataCount, cSlotCount); ++i)
        {
            if (GameUtility.OutOfRange(i, monsterGroup) == false && GameUtility.OutOfRange(i, MonsterSlotList))
            {
                var newSlot = Instantiate(MonsterSlotObject);

                GameUtility.AddChild(newSlot.transform, ScollViewMonsterSlot.transform, Vector3.zero);
                MonsterSlotList.Add(newSlot);
            }

            Table_MOB monsterMap = null;

            if(GameUtility.OutOfRange(i, monsterGroup) == false && monsterGroup[i] != null)
                monsterMap = TableManager.Get<Table_MOB>(monsterGroup[i].index);

            MonsterSlotList[i].gameObject.SetActive(monsterMap != null);

            if (monsterMap != null)
            {
				const float initPosX = -210.2f;
				const float xOffset = 122.5f;

				// Position depends on visible order, not on the data index: the third visible slot
				// sits at -210.2 + 2 * 122.5 = 34.8.
				float posX = initPosX + (enableSlotIndex * xOffset);

                MonsterSlotList[i].transform.localPosition = new Vector3(posX, 1.4f, 0f);
                // Only the first visible slot gets true for the second Init argument.
                MonsterSlotList[i].Init(monsterMap, enableSlotIndex.Equals(0));

                enableSlotIndex++;
            }
        }

        ScollViewMonsterSlot.ResetPosition();
    }

    #region Control

    /// <summary>
    /// Updates the reward header and auto-control button for the current scenario auto-control
    /// setting. It then reloads the matching reward icon row and rebuilds the clear-reward list, so
    /// it can run again after the setting changes.
    /// </summary>
    public void RenewalControl()
    {
        bool isAutoControl = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsScenarioAutoControl();

        LabelRewardTitle.text = TableHelper.GetText(50003);
        // Description width shrinks by the printed title width, so a 96-wide title leaves 400
        // units.
        LabelRewardDesc.SetDimensions(496 - (int)LabelRewardTitle.printedSize.x, 24);
        LabelRewardDesc.text = TableHelper.GetText(isAutoControl ? 89102 : 89103);

        SpriteControlBtn.spriteName = isAutoControl ? "btn_auto_on" : "btn_auto_off";

        RewardItemIconData = GetRewardItemIconData();
        RenewalClearReward();
    }

    #endregion

    #region Enter

    /// <summary>
    /// Shows the action point cost and dims buttons. The enter button is dimmed when there is no
    /// enter info or the chapter state is DISABLE. The battle-pass button is dimmed below three
    /// stars.
    /// </summary>
    public void RenewalEnter()
    {
        LabelEnterKeyCount.text = string.Format("x{0}", ChapterData.action_Point_Cost);

        bool isEndStage = (ChapterEnterInfo != null && ChapterEnterInfo.m_chapter_state != QuavaRen.ChapterState.DISABLE);
        SpriteEnterBtnOff.gameObject.SetActive(isEndStage == false);

        bool isStar3 = StarCount >= 3;
        SpriteBattlePassBtnOff.gameObject.SetActive(isStar3 == false);
    }

    #endregion

    #region Arrow UI

    /// <summary>
    /// Left and right arrows each have an On and Off object, and exactly one of each pair is
    /// active. Off shows only when the neighbouring episode is missing or locked and this chapter
    /// is the first (index 0) or, on the right, the tenth (index 9) entry of the episode's chapter
    /// group.
    /// </summary>
    private void RenewalArrow()
    {
        bool isLeftActive = (EpisordeData.before_Episode_Codename == null || TableHelper.IsLockEpisode(EpisordeData.before_Episode_Codename.index));
        bool isLeftFirst =
            GameUtility.OutOfRange(0, EpisordeData.chapter_Group) == false &&
            EpisordeData.chapter_Group[0].chapter_Codename != null &&
            EpisordeData.chapter_Group[0].chapter_Codename.index == ChapterIndex;

        GoArrowLeftOn.SetActive(isLeftActive == false || isLeftFirst == false);
        GoArrowLeftOff.SetActive(isLeftActive == false ? false : isLeftFirst);

        bool isRightActive = (EpisordeData.after_Episode_Codename == null || TableHelper.IsLockEpisode(EpisordeData.after_Episode_Codename.index));
        bool isRightLast =
            GameUtility.OutOfRange(9, EpisordeData.chapter_Group) == false &&
            EpisordeData.chapter_Group[9].chapter_Codename != null &&
            EpisordeData.chapter_Group[9].chapter_Codename.index == ChapterIndex;

        GoArrowRightOn.SetActive(isRightActive == false || isRightLast == false);
        GoArrowRightOff.SetActive(isRightActive == false ? false : isRightLast);
    }

    #endregion

    /// <summary>
    /// Plays the gold effect first and chains the cash effect as its callback, so both play in
    /// order. With no gold the cash effect plays alone, and with neither nothing is shown. Example:
    /// diffGold 0, diffCash 50 gives the cash effect only.
    /// </summary>
    public void GetAllGoods(int diffGold, int diffCash)
    {
        Method.FunctionVoid SetAcquireGold = null;

        if (diffCash > 0)
        {
            SetAcquireGold = () =>
            {
                AcquireEffectUtil.ShowAcquireCashEffect(diffCash, "Reward TITLE", 99800, null);
            };
        }

        if (diffGold > 0)
            AcquireEffectUtil.ShowAcquireGoldEffect(diffGold, "Reward TITLE", 99800, SetAcquireGold);
        else if (diffCash > 0)
            SetAcquireGold();
    }

    /// <summary>
    /// Returns the episode name text, or empty when neither episode nor chapter data is loaded.
    /// </summary>
    public string GetTownModeTitleName()
    {
        if (EpisordeData == null && ChapterData == null)
            return string.Empty;

        return TableHelper.GetText(EpisordeData.episode_String.index);
    }

    #region Button Event

    /// <summary>
    /// Checks action points first and opens the lack popup if short. It enters at once when the
    /// inventory has room. Otherwise it shows a yes/no alert whose text depends on whether items,
    /// cards or both are full, and the yes button continues into OnEnterSingleChapter.
    /// </summary>
    public void OnEnterButtonClick()
    {
        int actionPoint = ChapterData.action_Point_Cost;

        if(Singleton<VData>.Instance.Player.actionPoint < actionPoint)
        {
            UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.ACTION_POINT);

            return;
        }

        if(Singleton<VData>.Instance.AvatarInvenMng.IsInvenFull() == false)
        {
            OnEnterSingleChapter();

            return;
        }

        // Open Overflow Alert Popup

        bool isItemFull = Singleton<VData>.Instance.AvatarInvenMng.IsItemFull();
        bool isCardFull = Singleton<VData>.Instance.AvatarInvenMng.IsCardFull();

        // all overflow
        if (isItemFull && isCardFull)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50157), AlertPopupScript.BUTTONTYPE.YESORNO,
                OnEnterSingleChapter, TableHelper.GetText(50161), TableHelper.GetText(50162), string.Empty, true, null, true);
        }
        else if(isItemFull)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50156), AlertPopupScript.BUTTONTYPE.YESORNO,
                OnEnterSingleChapter, TableHelper.GetText(50161), TableHelper.GetText(50162), string.Empty, true, null, true);
        }
        else if(isCardFull)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50155), AlertPopupScript.BUTTONTYPE.YESORNO,
                OnEnterSingleChapter, TableHelper.GetText(50161), TableHelper.GetText(50162), string.Empty, true, null, true);
        }
    }

    /// <summary>
    /// Sends the enter request to the server as a reliable ProudNet RMI with the player index and
    /// the current episode and chapter indices; the popup does not wait here for a reply.
    /// </summary>
    public void OnEnterSingleChapter()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EnterSingleChapter(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, EpisodeIndex, ChapterIndex);
    }

    #endregion
}
