/*
 * Fills an item description popup from an ItemUnit. Init stores the owner's class, job and job
 * level, then runs SetActiveObjs first to switch sections on or off by item kind. The Init steps
 * after it read those active states to decide whether to fill each section. Basic info shows the
 * class or job, or a PvP grade, plus level and card slots. Option rows show fixed abilities, or
 * for random-option items a list of min–max ranges built from tables and cloned into a grid.
 * Set-effect icons and labels count worn slots of one chosen set group, and emoticon icons show
 * which emoticons a costume enables.
 */
using System.Collections.Generic;
using UnityEngine;


public class ItemDescPopupInfoFrame : MonoBehaviour
{
    // 세트효과 아이콘.
    public UISprite[] SprSetEffIconArr;

    // 사용가능 이모티콘 아이콘.
    public UISprite[] SprEmoticonArr;

    // 사용 템 설명. (ex) 더블클릭으로 강화, 판매 가능! )
    public UILabel LblUseItemDesc;

    // 장비 가능 클래스.
    public UILabel LblClassTitle;

    // 제련 제한 레벨.
    public UILabel LblReqLevelTitle;

    // 장착 가능 카드 슬롯수.
    public UILabel LblCardSlotTitle;

    // 장비 가능 클래스.
    public UILabel LblClass;

    // 제련 제한 레벨.
    public UILabel LblReqLevel;

    // 장착 가능 카드 슬롯수.
    public UILabel LblCardSlot;

    // 세트 효과.
    public UILabel LblSetEffTitle;
    /// <summary>
    /// Label i describes the effect for wearing i + 2 set pieces.
    /// </summary>
    public UILabel[] LblSetEffArr;

    //[아이템 설명] - 아이템 옵션.
    public DetailPopupAbility[] OptionItemArr;

    // [옵션 변경 아이템 설명] - 옵션 정보 표시.        
    public DetailRandomAbility RandomAbility;

    // 슬롯 저장소 표시.
    public GameObject GoSlotStatOffset;
    /// <summary>
    /// Shown only when isHideOption is false.
    /// </summary>
    public GameObject GoStorageInfo;

    // 공통 기본 정보.
    public GameObject GoDefaultInfo;

    // 사용 아이템 옵션 정보.
    public GameObject GoStatInfo;

    // 옵션 변경 아이템 옵션 정보.
    public GameObject GoRandomOptionInfo;

    // 카드 장착 정보.
    public GameObject GoCardInfo;

    // 세트 효과 정보.
    public GameObject GoSetItemInfo;

    // 이모티콘 정보.
    public GameObject GoEmoticonInfo;
    /// <summary>
    /// Holds the rows cloned from RandomAbility; the grid is repositioned and the scroll view reset
    /// after each rebuild.
    /// </summary>
    public UIScrollView ScrollViewRandomAbility;
    public UIGrid GridRandomAbility;

    // REQUIREMENT_JOB
    private eREQUIREMENT_CLASS ItemOwnerClass = eREQUIREMENT_CLASS.NONE;
    /// <summary>
    /// Set by Init and read when choosing one set group among several for the set-effect section.
    /// </summary>
    private eREQUIREMENT_JOB ItemOwnerJob = eREQUIREMENT_JOB.NONE;
    private int ItemOwnerJobLevel = 0;

    /// <summary>
    /// Keyed by the option's text string index, so options sharing the same text merge into one
    /// range row.
    /// </summary>
    Dictionary<int, DetailRandomAbilityInfo> RandomAbilityDic = new Dictionary<int, DetailRandomAbilityInfo>();
    /// <summary>
    /// Rows owned by this frame; each Init destroys them before building new ones.
    /// </summary>
    private List<DetailRandomAbility> RandomAbilityRowList = new List<DetailRandomAbility>();

    
    /// <summary>
    /// Returns without changing anything when the item or its table data is missing, so the
    /// previous contents stay. SetActiveObjs must run before the Init steps, since they check
    /// activeSelf on the objects it toggles.
    /// </summary>
    public void Init(ItemUnit itemUnit, bool isHideOption, eREQUIREMENT_CLASS itemOwnerClass, eREQUIREMENT_JOB itemOwnerJob, int itemOwnerJobLevel)
    {
        if (itemUnit == null ||
            itemUnit.GetTableData == null)
            return;

        ItemOwnerClass = itemOwnerClass;
        ItemOwnerJob = itemOwnerJob;
        ItemOwnerJobLevel = itemOwnerJobLevel;

        SetActiveObjs(itemUnit, isHideOption);
        InitInfo(itemUnit);
        InitOption(itemUnit);
        InitRandomOption(itemUnit);
        InitSetEff(itemUnit);
        InitEmoticon(itemUnit);     // 이모티콘 정보 갱신.        
    }

    private void SetActiveObjs(ItemUnit itemUnit, bool isHideOption)
    {
        if (LblUseItemDesc)
        {
            // Consumables (numerable items) show only the usage description; equipment shows the
            // default and stat blocks instead.
            LblUseItemDesc.gameObject.SetActive(itemUnit.IsNumerableItem); // [소모 아이템] - 사용 가능 템.
        }

        if (GoDefaultInfo)
        {
            GoDefaultInfo.SetActive(!itemUnit.IsNumerableItem); // [장비 아이템] - 설명 정보.
        }

        if (GoStatInfo)
        {
            GoStatInfo.SetActive(!itemUnit.IsNumerableItem);    // [장비 아이템] - 옵션 정보.
        }

        // Card info depends only on the item kind and ignores isHideOption.
        if (GoCardInfo)
        {
            // [장비 아이템] - 카드 장착 정보.
            GoCardInfo.SetActive(itemUnit.IsWeapon || itemUnit.IsProtect || itemUnit.IsCostume);
        }

        if (GoSetItemInfo)
        {
            // 장비 아이템이고 세트효과 정보가 없으면 비활성화.
            bool isSatisfyEquipSetItemInfo = itemUnit.IsSetItem && (itemUnit.IsWeapon || itemUnit.IsProtect);
            // Needs a set item that is a weapon or armor, so costumes and accessories never show
            // set info even if they belong to a set.
            GoSetItemInfo.SetActive(isSatisfyEquipSetItemInfo && !isHideOption);
        }

        if (GoEmoticonInfo)
        {
            GoEmoticonInfo.SetActive(itemUnit.IsCostume && !isHideOption);
        }

        if (GoStorageInfo)
        {
            GoStorageInfo.SetActive(!isHideOption);
        }

        // 사용하지 않는 자물쇠 오브젝트.
        if (GoRandomOptionInfo)
            GoRandomOptionInfo.SetActive(false);
    }

    #region Inits
    private void InitInfo(ItemUnit itemUnit)
    {
        // The label is active only for numerable items after SetActiveObjs; otherwise its text is
        // left as it was.
        if (LblUseItemDesc != null &&
            LblUseItemDesc.gameObject.activeSelf)
        {
            LblUseItemDesc.text = itemUnit.Desc;
        }

        // PvP-dedicated items replace the class, level and card slot block with a PvP grade row.
        if (itemUnit.IsPvPDedicatedItem)
        {
            InitPvPInfo(itemUnit);
        }
        else
        {
            InitNormalInfo(itemUnit);
        }
        
        // The title is cleared here and set again in InitSetEffectWidget only when the set section
        // is filled, so a non-set item never keeps an earlier title.
        if (LblSetEffTitle)
        {
            LblSetEffTitle.text = string.Empty;
        }
    }

    private void InitNormalInfo(ItemUnit itemUnit)
    {
        if (LblClassTitle)
        {
            LblClassTitle.text = TableHelper.GetText(50100);    // 장비 가능.
        }

        if (LblClass)
        {
            LblClass.text = GetClassLblStr(itemUnit.GetTableData);  // 클래스 라벨.
            // Light grey when the player's class can use the item, red otherwise.
            LblClass.color = Singleton<VData>.Instance.Player.IsMyClassItem(itemUnit) ? GameUtility.GetColor(229, 229, 229, 255) : Color.red;
        }

        if (LblReqLevelTitle)
        {
            LblReqLevelTitle.text = TableHelper.GetText(50101);     // 제련 제한레벨
        }

        if (LblReqLevel)
        {
            LblReqLevel.text = string.Format("{0} LV", itemUnit.GetTableData.requirement_Level); // 제한 레벨.
            // Example: requirement_Level 50 with player level 45 gives red; at 50 or above it is
            // light grey.
            LblReqLevel.color = Singleton<VData>.Instance.Player.level < itemUnit.GetTableData.requirement_Level ? Color.red : GameUtility.GetColor(229, 229, 229, 255);
        }

        if (LblCardSlotTitle)
        {
            LblCardSlotTitle.text = TableHelper.GetText(50060);                  // 카드슬롯 라벨.
        }

        if (LblCardSlot)
        {
            // ItemInfo supplies the card slot count; when it is null a no-info text is shown
            // instead of a number.
            if (itemUnit.ItemInfo == null)
            {
                LblCardSlot.text = TableHelper.GetText(50254);   // 슬롯정보 없음.
            }
            else
            {
                int cardSlotCount = itemUnit.ItemInfo.m_cardSlotCount;
                LblCardSlot.text = string.Format("{0} {1}", cardSlotCount, TableHelper.GetText(50114)); // 개.
            }
        }
    }

    private void InitPvPInfo(ItemUnit itemUnit)
    {
        if (LblClassTitle)
        {
            LblClassTitle.text = TableHelper.GetText(55041); // PvP 등급 규정
        }

        if (LblClass)
        {
            // The grade row is looked up by the item's requirement_League index; if no row exists,
            // LblClass keeps the text and color it already had.
            Table_PVP_GRADE gradeTableData = TableManager.Get<Table_PVP_GRADE>(itemUnit.GetTableData.requirement_League.index);
            if (gradeTableData != null)
            {
                LblClass.text = TableHelper.GetText(gradeTableData.grade_Name.index);
                LblClass.color = Singleton<VData>.Instance.Player.IsEquipPvPGradeItem(itemUnit) ? GameUtility.GetColor(229, 229, 229, 255) : Color.red;
            }
        }

        // 요구 레벨 비표시.
        if (LblReqLevelTitle)
            LblReqLevelTitle.text = string.Empty;

        if (LblReqLevel)
            LblReqLevel.text = string.Empty;

        // 카드슬롯 비표시.
        if (LblCardSlotTitle)
            LblCardSlotTitle.text = string.Empty;

        if (LblCardSlot)
            LblCardSlot.text = string.Empty;
    }

    /// <summary>
    /// Fills OptionItemArr row by row from the item's ability array; only weapons, armor, costumes
    /// and accessories supply abilities, so for other items every row takes the placeholder branch.
    /// </summary>
    private void InitOption(ItemUnit itemUnit)
    {
        // [일반 장비 아이템]이 아닌 경우 처음 옵션 아이템은 비활성화 처리함.
        if (GoStatInfo == null ||
            GoStatInfo.activeSelf == false)
        {
            // Skips items whose stat block SetActiveObjs turned off, which includes every
            // numerable item.
            return;
        }

        AbilityValue[] abilityValueArr = null;
        if (itemUnit.IsWeapon
            || itemUnit.IsProtect
            || itemUnit.IsCostume
            || itemUnit.IsAccessary)
        {
            // 해당 아이템은 한개의 옵션만 보인다.
            abilityValueArr = itemUnit.GetAbilityArr;
        }
        else
        {
            abilityValueArr = new AbilityValue[0];
        }

        // 혹시 모르는 옵션 개수 만큼 Enable
        for (int i = 0; i < OptionItemArr.Length; i++)
        {
            if (OptionItemArr[i] == null)
                continue;

            // Rows past the end of the ability array or with a null entry get a placeholder: items
            // without ItemInfo get a hidden-option row (the random-option variant when
            // IsRandomOption), others get Nothing(). The index passed is one less than the row
            // index.
            if (i >= abilityValueArr.Length
                || abilityValueArr[i] == null)
            {
                if (itemUnit.ItemInfo == null)
                {
                    if (itemUnit.IsRandomOption)
                    {
                        // 옵션 변경 아이템.
                        OptionItemArr[i].InitRandomOptionHide(i - 1);
                    }
                    else
                    {
                        OptionItemArr[i].InitHide(i - 1);
                    }
                }
                else
                {
                    OptionItemArr[i].Nothing();
                }

                continue;
            }

            eEQUIP_SLOT equipSlot = itemUnit.GetTableData.equip_Slot;
            ItemUnit equippedItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(equipSlot);
            // True only when the shown item is the one currently equipped in its own slot,
            // compared with ==; the equipped item is passed to the row either way.
            bool isInverseStat = itemUnit == equippedItem; // 장착중 템이면 옵션값 수치로 환산하여 표시.

            OptionItemArr[i].Init(i, itemUnit, equippedItem, isInverseStat);
        }

        // 의류 (코스튬 & 방어구)가 아니면 오브젝트 셋팅값을 변경.
        bool isCloth = itemUnit.IsWeapon || itemUnit.IsProtect || itemUnit.IsCostume;
        // Items that are not weapons, armor or costumes get every row moved to y = 30 and row 0
        // hidden; the others keep rows at the origin with row 0 shown. Example: with three rows,
        // an accessory puts all three at y = 30 and hides row 0.
        if (GameUtility.OutOfRange(0, OptionItemArr) == false)
        {
            float mus = !isCloth ? 30.0f : 0.0f;
            for (int i = 0; i < OptionItemArr.Length; i++)
            {
                if (OptionItemArr[i] == null)
                    continue;

                OptionItemArr[i].transform.localPosition = Vector3.up * mus;
            }

            OptionItemArr[0].gameObject.SetActive(isCloth);
        }
    }

    private void InitRandomOption(ItemUnit itemUnit)
    {
        // Earlier state is cleared first, even when this item shows no random options.
        RandomAbilityDic.Clear();

        for (int i = 0; i < RandomAbilityRowList.Count; i++)
        {
            if (RandomAbilityRowList[i] == null)
                continue;

            // Rows are unparented before Destroy because Unity destroys objects only at the end of
            // the frame; otherwise the grid would still lay out the old rows in the Reposition
            // below.
            RandomAbilityRowList[i].transform.parent = null;
            Destroy(RandomAbilityRowList[i].gameObject);
        }
        RandomAbilityRowList.Clear();

        // 옵션 변경 아이템하고 이미 옵션 변경 한 아이템은 옵션 표시 안함.
        if (itemUnit.ItemInfo != null ||
            itemUnit.IsRandomOption == false)
        {
            return;
        }

        // Only random-option items without ItemInfo reach this loop. Each ability group whose
        // rnd_Ability is set points to a random table, and that table's ability_List gives the
        // possible options.
        for (int i = 0; i < itemUnit.GetTableData.item_Equip_Ability_Group.Count; i++)
        {
            // 어빌리티 Random Group
            if (itemUnit.GetTableData.item_Equip_Ability_Group[i].rnd_Ability == null)
                continue;

            Table_ITEM_ABILITY_RANDOM tableAbilityRandom = TableManager.Get<Table_ITEM_ABILITY_RANDOM>(itemUnit.GetTableData.item_Equip_Ability_Group[i].rnd_Ability.index);
            if (tableAbilityRandom == null)
                continue;

            for (int j = 0; j < tableAbilityRandom.ability_List.Count; j++)
            {
                if (tableAbilityRandom.ability_List[j] == null ||
                    tableAbilityRandom.ability_List[j].item_Ability == null)
                    continue;

                Table_OPTION tableOption = TableManager.Get<Table_OPTION>(tableAbilityRandom.ability_List[j].item_Ability.index);
                if (tableOption == null)
                    continue;

                DetailRandomAbilityInfo info;

                // The first option seen for a text index creates the entry with min and max equal
                // to its value and fixes the percent flag, which is set when the option_List name
                // contains RATE or PERCENT in any case. Later options only widen the range.
                // Example: values 12, 5 and 20 give MinValue 5 and MaxValue 20.
                if (RandomAbilityDic.TryGetValue(tableOption.text_String.index, out info) == false)
                {
                    info = new DetailRandomAbilityInfo(tableOption.text_String.index, tableOption.ability_Value, tableOption.ability_Value, tableOption.option_List.ToString().ToUpper().Contains("RATE") || tableOption.option_List.ToString().ToUpper().Contains("PERCENT"));
                    RandomAbilityDic.Add(tableOption.text_String.index, info);
                }

                info.MinValue = Mathf.Min(info.MinValue, tableOption.ability_Value);
                info.MaxValue = Mathf.Max(info.MaxValue, tableOption.ability_Value);
            }
        }

        // 해당 수치로 등록처리.
        foreach (var pair in RandomAbilityDic)
        {
            // Each dictionary entry becomes one row cloned from the RandomAbility template, placed
            // under the grid and kept in RandomAbilityRowList so the next Init can destroy it.
            DetailRandomAbility randomAbility = Instantiate(RandomAbility);
            GameUtility.AddChild(randomAbility.transform, GridRandomAbility.transform, Vector3.zero);
            randomAbility.gameObject.SetActive(true);
            randomAbility.Init(pair.Value);
            RandomAbilityRowList.Add(randomAbility);
        }

        // Layout and scroll position are reset once, after all rows exist.
        GridRandomAbility.Reposition();
        ScrollViewRandomAbility.ResetPosition();
    }

    /// <summary> 세트효과 초기화. </summary>
    private void InitSetEff(ItemUnit itemUnit)
    {
        // 세트효과 정보가 비활성화 상태인 경우 설정하지 않는다.
        if (GoSetItemInfo == null ||
            GoSetItemInfo.activeSelf == false)
        {
            return;
        }

        // 가장 우선순위가 높은 세트 그룹을 가져온다.
        int compareSetItemIndex = GetCompareSetItemGroupIndex(itemUnit);

        // 착용 세트효과 수량.
        int equipedSetEffCnt = 0;

        // 세트효과 퀵슬롯에 세트효과 수치 반영 및 세트 수량 증가.
        for (int i = 0; i < SprSetEffIconArr.Length; i++)
        {
            // Icon index i is cast to eEQUIP_SLOT, so icon i stands for slot i. A slot counts as
            // worn when it is the shown item's own slot or when the item equipped there carries
            // the chosen group. Example: armor whose group is shared by two other equipped items
            // gives equipedSetEffCnt 3.
            if (SprSetEffIconArr[i] == null)
                continue;

            // 해당 장착 장비.
            ItemUnit equipUnit = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem((eEQUIP_SLOT)i);

            // 착용하고 있는 경우.            
            if ((eEQUIP_SLOT)i == itemUnit.GetTableData.equip_Slot ||
                IsContainSetItemIndex(equipUnit, compareSetItemIndex))
            {
                equipedSetEffCnt++;
                // The swap changes an icon only if its sprite name contains off or on.
                SprSetEffIconArr[i].spriteName = SprSetEffIconArr[i].spriteName.Replace("off", "on");
            }
            else
            {
                SprSetEffIconArr[i].spriteName = SprSetEffIconArr[i].spriteName.Replace("on", "off");
            }
        }

        // 세트 효과
        string[] descArr = new string[0];

        // 해당 아이템의 세트 효과 설명.
        if (itemUnit.SetItemGroupDescDict != null
            && itemUnit.SetItemGroupDescDict.ContainsKey(compareSetItemIndex))
        {
            // With group 0 or a missing key, the array stays empty and no effect label gets text.
            descArr = itemUnit.SetItemGroupDescDict[compareSetItemIndex];
        }

        InitSetEffectWidget(equipedSetEffCnt, descArr);
    }

    /// <summary>
    /// With several groups, picks the first set whose class and job fit the owner. Failing that,
    /// weapons get the first set whose set_Weapon_1 is a weapon of the same weapon_Type, and
    /// anything else gets the first group index. An empty list gives 0, and a single group is
    /// returned as is.
    /// </summary>
    private int GetCompareSetItemGroupIndex(ItemUnit itemUnit)
    {
        // 가장 우선순위가 높은 세트 그룹을 가져온다.
        List<int> setItemGroupIndexList = itemUnit.GetSetItemGroupIndexList;
        if (GameUtility.OutOfRange(0, setItemGroupIndexList))
            return 0;

        if (setItemGroupIndexList.Count == 1)
            return setItemGroupIndexList[0];

        List<Table_ITEM_SET> setItemDataList = itemUnit.SetItemGroupDataList;
        for (int i = 0; i < setItemDataList.Count; i++)
        {
            // 직업 혹은 클래스가 매칭 되는 경우, 해당 세트아이템을 보이게 한다.
            if (IsMatchItemSetCondition(setItemDataList[i], ItemOwnerClass, ItemOwnerJob, ItemOwnerJobLevel))
            {
                // The set row's index is the key later used in SetItemGroupDescDict and
                // IsContainSetItemIndex.
                return setItemDataList[i].index;
            }
        }

        // 무기 정보에 맞는 세트 아이템을 보이게 한다.
        if (itemUnit.GetTableData != null
            && itemUnit.IsWeapon)
        {
            for (int i = 0; i < setItemDataList.Count; i++)
            {
                if (setItemDataList[i] == null
                    || setItemDataList[i].set_Weapon_1 == null)
                    continue;

                Table_ITEM_INFO tableItemInfo = TableManager.Get<Table_ITEM_INFO>(setItemDataList[i].set_Weapon_1.index);
                if (tableItemInfo != null &&
                    tableItemInfo.equip_Type == eEQUIP_TYPE.WEAPON &&
                    tableItemInfo.weapon_Type == itemUnit.GetTableData.weapon_Type)
                {
                    return setItemDataList[i].index;
                }
            }
        }

        return setItemGroupIndexList[0];
    }


    /// <summary> 해당 세트아이템 정보가 장착가능한 정보인지? </summary>
    private bool IsMatchItemSetCondition(Table_ITEM_SET itemSetData,
        eREQUIREMENT_CLASS ownerClass,
        eREQUIREMENT_JOB ownerJob,
        int ownerJobLevel)
    {
        if (itemSetData == null)
            return false;

        // An owner whose class is NONE or ALL, or whose job is ALL, never matches, so the caller
        // moves on to the weapon check.
        switch (ownerClass)
        {
            case eREQUIREMENT_CLASS.NONE:                
            case eREQUIREMENT_CLASS.ALL:
                return false;
        }

        switch (ownerJob)
        {            
            case eREQUIREMENT_JOB.ALL:
                return false;
        }

        // 클래스 체크.
        if (itemSetData.requirement_Class == eREQUIREMENT_CLASS.ALL
            || itemSetData.requirement_Class == ownerClass)
        {
            // 직업 체크.
            if (itemSetData.requirement_Job == eREQUIREMENT_JOB.ALL
                || itemSetData.requirement_Job == ownerJob)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary> 유닛이 특정 세트그룹 인덱스를 포함하는지? </summary>
    private bool IsContainSetItemIndex(ItemUnit itemUt, int setItemIndex)
    {
        // Empty slots and non-set items never count toward the set.
        if (itemUt == null || itemUt.IsSetItem == false)
        {
            return false;
        }

        if (itemUt.SetItemGroupDescDict == null)
            return false;

        // Membership is tested only by key in SetItemGroupDescDict, so a group with no description
        // entry is not found.
        return itemUt.SetItemGroupDescDict.ContainsKey(setItemIndex);
    }

    private void InitSetEffectWidget(int itemSetCnt, string[] descArr)
    {
        // 세트 효과 정보를 셋팅하고 세트 수량이 상회하거나 같은 경우 효과 활성화처리.
        for (int i = 0; i < LblSetEffArr.Length; i++)
        {
            if (LblSetEffArr[i] == null)
                continue;

            // Label i lights up only when itemSetCnt reaches i + 2. The piece count is joined
            // before the format string. Example: itemSetCnt 3 lights labels 0 and 1 (2 and 3
            // pieces) and dims label 2 (4 pieces). Labels beyond descArr keep their previous text
            // and color.
            if (i < descArr.Length)
            {
                // 세트 n개 : (오브젝트 xx)
                LblSetEffArr[i].text = string.Format((i + 2) + "{0} : {1}", TableHelper.GetText(8011), descArr[i]);

                // 수량을 채우지 못한 경우 흐리게.
                LblSetEffArr[i].color = (i >= (itemSetCnt - 1)) ? new Color(0.29411766f, 0.29411766f, 0.29411766f) : new Color(0.40392157f, 0.5882353f, 0.8f);
            }
        }

        if (LblSetEffTitle)
        {
            LblSetEffTitle.text = string.Format("{0}", TableHelper.GetText(50112));
        }
    }

    private void InitEmoticon(ItemUnit itemUnit)
    {
        // 기존의 코스툼 표시 오브젝트가 없거나 비활성화시 처리하지 않는다.
        if (GoEmoticonInfo == null ||
            GoEmoticonInfo.activeSelf == false)
        {
            return;
        }

        // With no emoticon data the icons keep whatever state they had.
        List<Table_EMOTICON> tableEmoticonList = MonoSingletonWithCreate<EmotionManager>.Instance.GetTableEmoticonDataList();
        if (GameUtility.IsNullOrEmpty(tableEmoticonList))
        {
            return;
        }

        // Keeps only emoticons whose use_Emoticon_Group has at least one non-null entry; the list
        // order decides which sprite shows which emoticon.
        List<Table_EMOTICON> enableEmoticonTableList = tableEmoticonList.FindAll(
        (data) =>
        {
            for (int i = 0; i < data.use_Emoticon_Group.Count; i++)
            {
                if (data.use_Emoticon_Group[i] != null)
                {
                    return true;
                }
            }

            return false;
        }
        );

        for (int i = 0; i < SprEmoticonArr.Length; i++)
        {
            // Sprite i is shown only while i indexes into the filtered list. Example: five sprites
            // and three kept emoticons show sprites 0 to 2 and hide 3 and 4.
            SprEmoticonArr[i].cachedGameObject.SetActive(GameUtility.OutOfRange(i, enableEmoticonTableList) ? false : true);
            if (SprEmoticonArr[i].cachedGameObject.activeSelf)
            {
                SprEmoticonArr[i].spriteName = enableEmoticonTableList[i].icon_Name;

                // 현 코스튬에 이 이모티콘이 매핑되어 있는 경우 아이콘 밝게, 아니면 어둡게.
                bool isEmoticonEnabled = MonoSingletonWithCreate<EmotionManager>.Instance.IsEmoticonEnable(itemUnit, enableEmoticonTableList[i]);
                // Bright when EmotionManager reports the emoticon as enabled for this costume,
                // dark grey otherwise.
                SprEmoticonArr[i].color = (isEmoticonEnabled == true) ? Color.white : (Color)new Color32(66, 66, 66, 255);
            }
        }
    }

    /// <summary>
    /// A job name from requirement_Job and job_Level wins. When it is empty, the label falls back
    /// to the class name, and classes other than the four listed give an empty string.
    /// </summary>
    private string GetClassLblStr(Table_ITEM_INFO tableData)
    {
        string jobName = TableHelper.GetJobName(tableData.requirement_Job, tableData.job_Level);
        if (string.IsNullOrEmpty(jobName) == false)
            return jobName;

        switch (tableData.requirement_Class)
        {
            case eREQUIREMENT_CLASS.MAGICIAN:
                return TableHelper.GetText(50109);
            case eREQUIREMENT_CLASS.SWORDMAN:
                return TableHelper.GetText(50103);
            case eREQUIREMENT_CLASS.THIEF:
                return TableHelper.GetText(50106);
            case eREQUIREMENT_CLASS.ALL:
                return TableHelper.GetText(1243);
            default:
                return string.Empty;
        }
    }
    #endregion
}
