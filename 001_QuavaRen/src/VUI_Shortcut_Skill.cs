/*
 * Builds the skill screen's info panels. SkillInfoFrame fills in a job or weapon header, a
 * description and a row of SkillPanelSlot entries, using the player data in Singleton<VData> and
 * the PC race table, and its SkillStateMode decides which of these it shows. ActiveSkillFrame and
 * JobSkillFrame each keep one frame assigned in the editor and clone it once for a second mode.
 * Whenever the focused slot, the tab or the advanced-job toggle changes, they re-run Init on both
 * frames, passing the selected slot index to the focused frame and -1 to the other. SkillPanelSlot
 * turns a click into an OnClickSkillPanelSlot event that carries its mode and slot index.
 * JobSkillFrame also prices and gates job change or reset, and after a confirm popup sends the
 * request through the Battle or Raid connection.
 */
using UnityEngine;
using Nettention.Proud;

/// <summary>
/// Skill info frame.
/// </summary>
public class SkillInfoFrame : MonoBehaviour
{
    public UITexture TextureJob;
    public UILabel LblJobName;
    public UILabel LblDesc;
    public UILabel LblAdvancedJobBtn;

    /// <summary>
    /// Template for the slot rows; InitSkillSlot and InitJobPassiveSlot clone it only when an
    /// offset has no SkillPanelSlot under it yet.
    /// </summary>
    public SkillPanelSlot SkillSlot;
    /// <summary>
    /// One anchor per slot. The array index is the slot index given to SkillPanelSlot.Init,
    /// compared with selectIdx and later sent back on click; null entries are skipped.
    /// </summary>
    public Transform[] SlotOffsets;
    public Transform TransIcon;

    public UISprite SpriteBG;
    public UISprite SpriteGuide;

    /// <summary>
    /// 모드 변경 시 초기화 해줘야 한다.
    /// </summary>
    public SkillStateMode Mode;

    /// <summary>
    /// Looks up the race row again on every read. InitDesc copies it into a local so the rest of
    /// that method works on one lookup.
    /// </summary>
    private Table_PC_RACE PcRaceData
    {
        get
        {
            int raceIndex = Singleton<VData>.Instance.Player.pcRaceIndex;
            return TableManager.Get<Table_PC_RACE>(raceIndex);
        }
    }

    /// <summary>
    /// Init the specified mode, selectIdx and isAdvancedJob.
    /// </summary>
    public void Init(SkillStateMode mode, int selectIdx = -1, bool isAdvancedJob = false)
    {
        // Mode is set first because every Init step below switches on it; calling them before this
        // line would render the previous mode.
        Mode = mode;

        InitJob(isAdvancedJob);
        InitIcon(isAdvancedJob);
        InitDesc(selectIdx);
        InitSlot(selectIdx);
    }

    #region Init
    /// <summary>
    /// Inits the job.
    /// </summary>
    private void InitJob(bool isAdvancedJob)
    {
        // Frames without a name label skip the whole header, including the repositioning for job
        // modes.
        if (LblJobName == null)
            return;

        Table_PC_RACE pcRaceData = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);
        // Job modes pass grade 2 when the advanced view is on and grade 1 otherwise. Weapon modes
        // take the weapon type from the race row, and PlayerClass uses the player's class. None
        // leaves the label untouched.
        switch (Mode)
        {
            case SkillStateMode.PlayerClass:
                LblJobName.text = TableHelper.GetPlayerClassName(Singleton<VData>.Instance.Player.pClass);
                break;
            case SkillStateMode.Job1:
                LblJobName.text = TableHelper.GetJobName(Singleton<VData>.Instance.Player.getJob1, isAdvancedJob ? 2 : 1);
                break;
            case SkillStateMode.Job2:
                LblJobName.text = TableHelper.GetJobName(Singleton<VData>.Instance.Player.getJob2, isAdvancedJob ? 2 : 1);
                break;
            case SkillStateMode.ActiveA:
                LblJobName.text = GetWeaponTitleStr(pcRaceData.a_Weapon_Type);
                break;
            case SkillStateMode.ActiveB:
                LblJobName.text = GetWeaponTitleStr(pcRaceData.b_Weapon_Type);
                break;
        }

        // Matches on the enum name, so Job1 and Job2 (and any other mode whose name contains JOB,
        // in any case) move the label 30 units down.
        if (Mode.ToString().ToUpper().Contains("JOB"))
            LblJobName.transform.localPosition = Vector3.down * 30;
    }

    private void InitIcon(bool isAdvancedJob)
    {
        // Class texture is the fallback. A weapon mode for a class other than swordman, thief or
        // magician keeps it because no branch below replaces it.
        string jobTextureName = IconTextureManager.GetJobTextureName(Singleton<VData>.Instance.Player.pClass, eREQUIREMENT_JOB.NONE, 0);
        switch (Mode)
        {
            case SkillStateMode.PlayerClass:
                jobTextureName = IconTextureManager.GetJobTextureName(Singleton<VData>.Instance.Player.pClass, eREQUIREMENT_JOB.NONE, 0);
                break;
            case SkillStateMode.Job1:
                jobTextureName = IconTextureManager.GetJobTextureName(eREQUIREMENT_CLASS.NONE, Singleton<VData>.Instance.Player.getJob1, isAdvancedJob ? 2 : 1);
                break;
            case SkillStateMode.Job2:
                jobTextureName = IconTextureManager.GetJobTextureName(eREQUIREMENT_CLASS.NONE, Singleton<VData>.Instance.Player.getJob2, isAdvancedJob ? 2 : 1);
                break;
            case SkillStateMode.ActiveA:
                if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.SWORDMAN)
                    jobTextureName = IconTextureManager.GetWeaponTextureName(eWEAPON_TYPE.SWORD_SHIELD);
                else if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.THIEF)
                    jobTextureName = IconTextureManager.GetWeaponTextureName(eWEAPON_TYPE.DAGGER);
                else if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.MAGICIAN)
                    jobTextureName = IconTextureManager.GetWeaponTextureName(eWEAPON_TYPE.STAFF);
                break;
            case SkillStateMode.ActiveB:
                if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.SWORDMAN)
                    jobTextureName = IconTextureManager.GetWeaponTextureName(eWEAPON_TYPE.TWO_HANDED_SWORD);
                else if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.THIEF)
                    jobTextureName = IconTextureManager.GetWeaponTextureName(eWEAPON_TYPE.CLAW);
                else if (Singleton<VData>.Instance.Player.pClass == eREQUIREMENT_CLASS.MAGICIAN)
                    jobTextureName = IconTextureManager.GetWeaponTextureName(eWEAPON_TYPE.WAND);
                break;
        }

        // Texture name from the switch is resolved in the Job icon category for every mode, weapon
        // modes included.
        TextureJob.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, jobTextureName);
        bool isJobModeType = (Mode == SkillStateMode.Job1) || (Mode == SkillStateMode.Job2);

        // Job modes sit the icon higher (y 25) than class and weapon modes (y 13.1); x is fixed.
        if (TransIcon != null)
            TransIcon.localPosition = new Vector3(-216.6f, (isJobModeType ? 25f : 13.1f), 0);

        if (LblAdvancedJobBtn != null)
        {
            // Advanced-job toggle button exists only in job modes. Its label shows text 41001
            // while the advanced view is on and 41000 while it is off, so it reflects the current
            // state of JobSkillFrame.IsAdvancedJob.
            LblAdvancedJobBtn.transform.parent.gameObject.SetActive(isJobModeType);

            if (isJobModeType)
                LblAdvancedJobBtn.text = TableHelper.GetText(isAdvancedJob ? 41001 : 41000);
        }
    }

    private void InitDesc(int selectIdx)
    {
        // Guide shows only for slot index 4 in a weapon mode. For example, selectIdx 4 with
        // ActiveB shows it, while selectIdx 4 with Job1, or -1 with ActiveA, hides it.
        if (SpriteGuide != null)
            SpriteGuide.gameObject.SetActive(selectIdx.Equals(4) && ((Mode == SkillStateMode.ActiveA) || (Mode == SkillStateMode.ActiveB)));

        if (LblDesc == null)
            return;

        if (PcRaceData == null)
            return;
        else
        {
            Table_PC_RACE pcRaceData = PcRaceData;

            Table_Code descData = null;
            switch (Mode)
            {
                case SkillStateMode.PlayerClass:
                {
                    // Picks a fixed text per race class. A class outside these three leaves the
                    // previous description in place, because the return below skips the clearing
                    // step.
                    if (pcRaceData.class_Type == eREQUIREMENT_CLASS.SWORDMAN)
                        LblDesc.text = TableHelper.GetText(98142);
                    else if (pcRaceData.class_Type == eREQUIREMENT_CLASS.MAGICIAN)
                        LblDesc.text = TableHelper.GetText(98145);
                    else if (pcRaceData.class_Type == eREQUIREMENT_CLASS.THIEF)
                        LblDesc.text = TableHelper.GetText(98148);
                }
                return;
                case SkillStateMode.Job1:
                    descData = pcRaceData.job_1_Desc;
                    break;
                case SkillStateMode.Job2:
                    descData = pcRaceData.job_2_Desc;
                    break;
                case SkillStateMode.ActiveA:
                    descData = pcRaceData.class_Weapon_Desc_1;
                    break;
                case SkillStateMode.ActiveB:
                    descData = pcRaceData.class_Weapon_Desc_2;
                    break;
            }

            // Job and weapon modes clear the label when the race row has no description entry, so
            // text from an earlier mode does not linger.
            if (descData == null)
                LblDesc.text = string.Empty;
            else
                LblDesc.text = TableHelper.GetText(descData.index);
        }
    }

    private void InitSlot(int selectIdx)
    {
        // Both guards stop before any slot is created, so the offsets keep whatever slots and
        // state an earlier Init left.
        if (PcRaceData == null) return;
        if (Singleton<VData>.Instance.Player.SkillDict == null) return;

        // Class and weapon modes read learned skills by skill type; job modes need the passive
        // logic that depends on which job the player holds. None builds no slots.
        switch (Mode)
        {
            case SkillStateMode.PlayerClass:
            case SkillStateMode.ActiveA:
            case SkillStateMode.ActiveB:
                InitSkillSlot(selectIdx);
                break;
            case SkillStateMode.Job1:
            case SkillStateMode.Job2:
                InitJobPassiveSlot(selectIdx);
                break;
        }
    }

    private string GetWeaponTitleStr(eWEAPON_TYPE type)
    {
        switch (type)
        {
            case eWEAPON_TYPE.SWORD_SHIELD:
                return TableHelper.GetText(50221);
            case eWEAPON_TYPE.TWO_HANDED_SWORD:
                return TableHelper.GetText(50222);
            case eWEAPON_TYPE.CLAW:
                return TableHelper.GetText(50306);
            case eWEAPON_TYPE.DAGGER:
                return TableHelper.GetText(50305);
            case eWEAPON_TYPE.STAFF:
                return TableHelper.GetText(50231);
            case eWEAPON_TYPE.WAND:
                return TableHelper.GetText(50232);
            default:
                return string.Empty;
        }
    }

    private string GetSlotLevelString(int skillLevel, bool isMaxLevel)
    {
        // isMaxLevel is passed as !upgrade_Boolean. For example, level 3 of an upgradable skill
        // gives "Lv 3", and any level of a non-upgradable one gives "MAX". SkillPanelSlot.SetLevel
        // keys its labels off these two substrings.
        return (isMaxLevel ? "MAX" : string.Format("Lv {0}", skillLevel));
    }

    #region InitSlot
    private void InitSkillSlot(int selectIdx)
    {
        // SkillStateManager maps the mode to a SkillDict key. If the player has no entry for it,
        // the method returns before creating any slot.
        UserSkillType skillType = MonoSingletonWithCreate<SkillStateManager>.Instance.GetUserSkillType(Mode);
        if (!Singleton<VData>.Instance.Player.SkillDict.ContainsKey(skillType))
            return;

        Table_SKILL_ACTIVE skillData = null;
        QuavaRen.CHeroSkillInfo[] skillInfos = Singleton<VData>.Instance.Player.SkillDict[skillType];
        for (int i = 0; i < SlotOffsets.Length; ++i)
        {
            if (SlotOffsets[i] == null)
                continue;

            // CreateItem reuses a slot already under the offset, so calling Init again
            // re-initialises the same slots instead of stacking new ones.
            SkillPanelSlot skillSlot = CreateItem<SkillPanelSlot>(SkillSlot, SlotOffsets[i]);
            SlotOffsets[i].gameObject.SetActive(true);

            // Null entry means the player has no info for this slot. The slot is dimmed and built
            // from SkillStateManager data, and its label holds text 98159 with the class open
            // level on a new line. For example, an open level of 20 appends "\nLv 20".
            if (skillInfos[i] == null)
            {
                skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(Mode, i, skillInfos[i]);
                // When neither branch finds skill data, the slot object is still created and
                // activated but keeps its previous contents.
                if (skillData != null)
                {
                    int openLevel = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillClassOpenLevel(Mode, i);
                    skillSlot.Init(
                        i,
                        skillData,
                        true,
                        i == selectIdx,
                        false,
                        string.Empty,
                        string.Format(TableHelper.GetText(98159) + "\nLv {0}", openLevel),
                        Mode);
                }
            }
            else
            {
                // Entries with skill info show the icon undimmed, with the new-skill marker from
                // m_isNew and the level string.
                skillData = TableHelper.GetSkillData(skillInfos[i]);
                if (skillData != null)
                {
                    skillSlot.Init(
                        i,
                        skillData,
                        false,
                        i == selectIdx,
                        skillInfos[i].m_isNew,
                        GetSlotLevelString(skillInfos[i].m_skillLevel, !skillData.upgrade_Boolean),
                        string.Empty,
                        Mode);
                }
            }
        }
    }

    private void InitJobPassiveSlot(int selectIdx)
    {
        // Job1 mode compares the player's job with the race's first job, and Job2 with the second.
        // Only the matching job reads real passive skill infos.
        bool isFirstJob = (Mode == SkillStateMode.Job1);
        bool isActiveJob = (Singleton<VData>.Instance.Player.Job == (isFirstJob ? PcRaceData.job_1 : PcRaceData.job_2));

        QuavaRen.CHeroSkillInfo[] skillInfos = null;
        if (isActiveJob)
            skillInfos = Singleton<VData>.Instance.Player.SkillDict[UserSkillType.JobPassive];
        else
        {
            // For a job the player does not hold, each slot gets an empty info carrying only the
            // skill group id, so SkillStateManager can still resolve which skill to preview.
            skillInfos = new QuavaRen.CHeroSkillInfo[SlotOffsets.Length];
            for (int i = 0; i < SlotOffsets.Length; ++i)
            {
                skillInfos[i] = new QuavaRen.CHeroSkillInfo();
                skillInfos[i].m_skillGroupID = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillGroupIndex(Mode, i);
            }
        }

        Table_SKILL_ACTIVE skillData = null;
        for (int i = 0; i < SlotOffsets.Length; ++i)
        {
            if (SlotOffsets[i] == null)
                continue;

            SkillPanelSlot skillSlot = CreateItem<SkillPanelSlot>(SkillSlot, SlotOffsets[i]);
            SlotOffsets[i].gameObject.SetActive(true);

            if (isActiveJob)
            {
                // Null passive entries leave their slot created and active but not initialised.
                if (skillInfos[i] == null)
                    continue;

                skillData = TableHelper.GetSkillData(skillInfos[i]);
                skillSlot.Init(
                    i,
                    skillData,
                    false,
                    i == selectIdx,
                    skillInfos[i].m_isNew,
                    GetSlotLevelString(skillInfos[i].m_skillLevel, !skillData.upgrade_Boolean),
                    string.Empty,
                    Mode);
            }
            else
            {
                // Skills of a job the player does not hold are always dimmed and labelled with
                // text 98161 instead of a level.
                skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(Mode, i, skillInfos[i]);
                if (skillData != null)
                {
                    skillSlot.Init(
                        i,
                        skillData,
                        true,
                        i == selectIdx,
                        false,
                        string.Empty,
                        TableHelper.GetText(98161),
                        Mode);
                }
            }
        }
    }
    #endregion
    #endregion

    #region Release
    private void OnDestroy()
    {
        // Visits every offset in SlotOffsets.
        for (int i = 0; i < SlotOffsets.Length; ++i)
        {
            // Object.Destroy receives the SkillPanelSlot component found under the offset, so
            // Unity removes that component.
            DestroyItem<SkillPanelSlot>(SlotOffsets[i]);
        }
    }

    private T CreateItem<T>(T template, Transform offset) where T : MonoBehaviour
    {
        // Looks for an existing slot first; only when none is found does it clone the template.
        // Either way the item is re-parented under the offset through GameUtility.AddChild.
        T item = offset.GetComponentInChildren<T>();
        if (item == null)
            item = Object.Instantiate<T>(template);
        GameUtility.AddChild(item.transform, offset.transform);
        return item;
    }

    private void DestroyItem<T>(Transform offset) where T : UnityEngine.Object
    {
        // Only the first matching component under the offset is removed.
        T item = offset.GetComponentInChildren<T>();
        if (item != null)
        {
            Object.Destroy(item);
            item = default(T);
        }
    }
    #endregion
}
/// <summary>
/// skill panel slot.
/// </summary>
public class SkillPanelSlot : MonoBehaviour
{
    public UITexture TexIcon;
    public UISprite SprNew;
    public UISprite SprDim;
    public UISprite SprSelect;
    public UILabel LabelNeedLevel;
    public UILabel LblName;
    public GameObject GoLevelFrame;
    public UILabel LblLevel;
    public UILabel LblMaxLevel;

    /// <summary>
    /// Set on each Init and sent back with clicks, so the receiver knows which frame was clicked.
    /// </summary>
    private SkillStateMode mode;
    /// <summary>
    /// Stays -1 until Init runs; OnClickSkill ignores clicks while it is negative.
    /// </summary>
    private int SlotIdx = -1;

    private void Awake()
    {
        // Click wiring happens once in Awake, not in Init, so re-initialising a slot never
        // registers the callback twice.
        SetClickDelegate();
    }
    #region Init
    /// <summary>
    /// Init the specified skillData, isDim and isSelect.
    /// </summary>
    public void Init(int slotIdx, Table_SKILL_ACTIVE skill, bool isDim, bool isSelect,
        bool isNewNoti = false, string countStr = "", string limitStr = "", SkillStateMode type = SkillStateMode.None, string nameStr = "")
    {
        // Every visual part is reset on each Init, so a reused slot carries nothing over from its
        // previous skill.
        SlotIdx = slotIdx;

        mode = type;
        SetIcon(skill);
        SetNewNoti(isNewNoti);
        SetDim(isDim);
        SetSelect(isSelect);
        SetName(nameStr);
        SetLevel(countStr);
        SetNeedLevel(limitStr);
    }
    #endregion

    #region SetData
    /// <summary>
    /// 스킬 클릭 시 OnClickSkill 호출
    /// </summary>
    private void SetClickDelegate()
    {
        // Without a VButton among the children, the slot never reacts to clicks.
        VButton tempBtn = GetComponentInChildren<VButton>();
        if (tempBtn == null)
            return;

        tempBtn.SetCallback(OnClickSkill);
    }

    private void SetIcon(Table_SKILL_ACTIVE skillData)
    {
        if (TexIcon == null)
            return;

        // Missing data or a missing icon name clears the texture, so a reused slot does not keep
        // an old icon.
        if (skillData == null || skillData.icon == null)
        {
            TexIcon.mainTexture = null;
            return;
        }

        // Loads the icon as SkillIcon/<icon>.png in the Image resource category.
        TexIcon.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("SkillIcon/{0}.png", skillData.icon));
    }

    /// <summary>
    /// Sets the new noti.
    /// </summary>
    public void SetNewNoti(bool isEnable)
    {
        if (SprNew) SprNew.gameObject.SetActive(isEnable);
    }

    /// <summary>
    /// Sets the dim.
    /// </summary>
    public void SetDim(bool isEnable)
    {
        if (SprDim) SprDim.gameObject.SetActive(isEnable);
    }

    /// <summary>
    /// Sets the select.
    /// </summary>
    public void SetSelect(bool isEnable)
    {
        if (SprSelect) SprSelect.gameObject.SetActive(isEnable);
    }

    /// <summary>
    /// Sets the name.
    /// </summary>
    public void SetName(string str)
    {
        if (LblName)
            LblName.text = str;
    }

    /// <summary>
    /// Sets the level.
    /// </summary>
    public void SetLevel(string str)
    {
        // Needs all three objects, otherwise it does nothing. An empty string hides the frame.
        // Both labels get the same text, and only the one whose keyword ("LV" or "MAX", matched
        // case-insensitively) appears stays visible. For example, "Lv 3" shows LblLevel and "MAX"
        // shows LblMaxLevel.
        if (LblLevel && LblMaxLevel && GoLevelFrame)
        {
            GoLevelFrame.SetActive(!string.IsNullOrEmpty(str));
            LblLevel.text = str;
            LblMaxLevel.text = str;
            LblLevel.cachedGameObject.SetActive(str.ToUpper().Contains("LV"));
            LblMaxLevel.cachedGameObject.SetActive(str.ToUpper().Contains("MAX"));
        }
    }

    /// <summary>
    /// Sets the need level.
    /// </summary>
    public void SetNeedLevel(string str)
    {
        if (LabelNeedLevel)
            LabelNeedLevel.text = str;
    }
    #endregion

    //** button action
    /// <summary>
    /// Raises the click skill event.
    /// </summary>
    public void OnClickSkill()
    {
        // Unset slots and slots initialised with the default None mode do not play sound or send
        // the event.
        if (SlotIdx < 0 || mode == SkillStateMode.None)
            return;

        // sound
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1.0f);

        // Event carries the frame mode and slot index, which match the two values the frames'
        // SelectSlot methods take.
        UIStateManager.SendEventMessage("OnClickSkillPanelSlot", mode, SlotIdx);
    }
}
/// <summary>
/// active skill frame.
/// </summary>
public class ActiveSkillFrame : MonoBehaviour
{
    public SkillInfoFrame FrameWeapon1;
    /// <summary>
    /// Clone of FrameWeapon1, created on the first InitFrame; it is not assigned in the editor.
    /// </summary>
    private SkillInfoFrame FrameWeapon2;
    public GameObject OffsetWeapon2;

    /// <summary>
    /// Selected slot index, applied only to the frame that IsFocusFirst points at.
    /// </summary>
    private int FocusSlotIdx;
    /// <summary>
    /// True selects the ActiveA frame, false the ActiveB frame.
    /// </summary>
    private bool IsFocusFirst = true;

    /// <summary>
    /// Forces the init Event form Home.
    /// </summary>
    public void Init()
    {
        // Focus state survives re-entry, so the screen re-opens with the last selection.
        InitFrame();
    }
    /****************
     * Init Frame
     */
    public void InitFrame()
    {
        // Only the focused frame gets FocusSlotIdx; the other gets -1, which matches no slot
        // index. For example, after SelectSlot(false, 2), frame A gets -1 and frame B highlights
        // slot 2.
        if (FrameWeapon1)
            FrameWeapon1.Init(SkillStateMode.ActiveA, (IsFocusFirst ? FocusSlotIdx : -1));
        // FrameWeapon1 is cloned under OffsetWeapon2 only when the clone does not exist yet.
        if (FrameWeapon2 == null)
            CreateItem<SkillInfoFrame>(ref FrameWeapon2, FrameWeapon1, OffsetWeapon2);
        if (FrameWeapon2)
            FrameWeapon2.Init(SkillStateMode.ActiveB, (IsFocusFirst ? -1 : FocusSlotIdx));
    }
    //** SkillPanelSlot 클릭 시 초기화
    /// <summary>
    /// Select the slot.
    /// </summary>
    public void SelectSlot(bool isFocusFirst, int focusSlotIdx = 0)
    {
        // Both values are stored before InitFrame so the rebuild reflects the new selection.
        IsFocusFirst = isFocusFirst;
        FocusSlotIdx = focusSlotIdx;
        InitFrame();
    }
    #region Release
    private void OnDestroy()
    {
        // Only the clone is released; FrameWeapon1 belongs to the scene.
        DestroyItem<SkillInfoFrame>(ref FrameWeapon2);
    }
    private void CreateItem<T>(ref T item, T template, GameObject pos) where T : MonoBehaviour
    {
        // Does nothing without a template or when the item already exists, so repeated calls
        // create at most one clone.
        if (template != null && item == null)
        {
            item = Object.Instantiate<T>(template);
            GameUtility.AddChild(item.transform, pos.transform);
        }
    }
    private void DestroyItem<T>(ref T item) where T : UnityEngine.Object
    {
        if (item != null)
        {
            // Removes the component and clears the field, so a later CreateItem would build a new
            // clone.
            Object.Destroy(item);
            item = default(T);
        }
    }
    #endregion
    //* Properties
    public int FocusIdx { get { return FocusSlotIdx; } }
    /// <summary>
    /// Reports which frame holds the selection, using the same flag that InitFrame uses to route
    /// FocusSlotIdx.
    /// </summary>
    public SkillStateMode FocusFrame
    {
        get
        {
            if (IsFocusFirst)
                return SkillStateMode.ActiveA;
            else
                return SkillStateMode.ActiveB;
        }
    }
}

/// <summary>
/// job skill frame.
/// </summary>

public class JobSkillFrame : MonoBehaviour
{
    /// <summary>
    /// Tab captions are set from the race's two jobs at grade 1; their enabled state mirrors
    /// IsJobTab1.
    /// </summary>
    public UICommonTab TabJob1;
    public UICommonTab TabJob2;
    public UILabel LblChangeBtn;
    public UILabel LblPrice;
    /// <summary>
    /// Overlay object whose activation InitButton switches. In every branch it is active when the
    /// player is not connected to Battle.
    /// </summary>
    public UISprite SprChangeButtonOff;
    public UISprite SprResetButtonOff;

    public SkillInfoFrame FrameClass;
    /// <summary>
    /// Clone of FrameClass, created on the first InitFrame, that shows the job selected by the tab.
    /// </summary>
    private SkillInfoFrame FrameJob;
    public GameObject OffsetJob;

    private int FocusSlotIdx;
    private bool IsJobTab1 = true;
    /// <summary>
    /// True routes the selected slot to the class frame; false routes it to the job frame.
    /// </summary>
    private bool IsFocusPassive = true;

    /// <summary>
    /// 외부 상속 데이터
    /// </summary>
    /// <value><c>true</c> if is advanced job; otherwise, <c>false</c>.</value>
    public bool IsAdvancedJob { get; private set; }

    /// 외부 상속 데이터
    public bool IsFocusJobTap1
    {
        get { return IsJobTab1; }
    }
    public int FocusIdx { get { return FocusSlotIdx; } }
    /// <summary>
    /// Falls back to Job1 or Job2 by tab when the job frame has not been created yet.
    /// </summary>
    public SkillStateMode FocusFrame
    {
        get
        {
            if (IsFocusPassive)
                return SkillStateMode.PlayerClass;

            if (IsJobTab1)
                return (FrameJob != null ? FrameJob.Mode : SkillStateMode.Job1);
            else
                return (FrameJob != null ? FrameJob.Mode : SkillStateMode.Job2);
        }
    }
    /// <summary>
    /// Forces the init Event form Home.
    /// </summary>
    public void Init()
    {
        int raceIndex = Singleton<VData>.Instance.Player.pcRaceIndex;
        Table_PC_RACE pcRaceData = TableManager.Get<Table_PC_RACE>(raceIndex);
        // Without a race row, neither the tabs nor the frames are initialised.
        if (pcRaceData != null)
        {
            InitInfo(pcRaceData);
            InitTab();
            InitFrame();
        }
    }
    #region Init
    /// <summary>
    /// Inits the info.
    /// </summary>
    private void InitInfo(Table_PC_RACE raceData)
    {
        TabJob1.SetString(TableHelper.GetJobName(raceData.job_1, 1));
        TabJob2.SetString(TableHelper.GetJobName(raceData.job_2, 1));
    }

    private void InitTab()
    {
        TabJob1.SetEnable(IsJobTab1);
        TabJob2.SetEnable(!IsJobTab1);
    }

    //** 상위 클래스 pssive 스킬 인포 세팅
    //** 선택된 tab의 직업의 스킬 인포 세팅(상위 클래스와 하위 클래스의 스킬 인포를 가지고 실질적으로 각 mode별로 가지고 이는 부분.)
    //** Frame Class는 한개만 보여짐. Frame Job은 Job1 or Job2에 맞는 skill Frame이 보여짐.
    public void InitFrame()
    {
        // Class frame always shows PlayerClass mode and gets the selection only while the passive
        // side is focused.
        if (FrameClass)
            FrameClass.Init(SkillStateMode.PlayerClass, (IsFocusPassive ? FocusSlotIdx : -1));
        if (FrameJob == null)
        {
            // Job frame is cloned from FrameClass and starts in None mode; the Init below sets its
            // real mode.
            CreateItem<SkillInfoFrame>(ref FrameJob, FrameClass, OffsetJob);
            FrameJob.Mode = SkillStateMode.None;
        }
        if (FrameJob)
        {
            SkillStateMode mode = ((IsJobTab1) ? SkillStateMode.Job1 : SkillStateMode.Job2);
            // Job frame gets the tab's job and the advanced flag, which selects grade 2 names and
            // icons, and the selection only when the passive side is not focused.
            FrameJob.Init(mode, (IsFocusPassive ? -1 : FocusSlotIdx), IsAdvancedJob);
        }
        // Buttons are refreshed on every rebuild, so tab, toggle or selection changes update price
        // and availability.
        int raceIndex = Singleton<VData>.Instance.Player.pcRaceIndex;
        Table_PC_RACE pcRaceData = TableManager.Get<Table_PC_RACE>(raceIndex);
        if (pcRaceData != null)
            InitButton(pcRaceData);
    }

    private void InitButton(Table_PC_RACE raceData)
    {
        int curJobLevel = Singleton<VData>.Instance.Player.JobLevel;
        // Grade-2 job data for the race class supplies the advanced upgrade's level and price and
        // may be null.
        Table_JOB_LIST advJobData = TableHelper.GetAdvancedJobData(raceData.class_Type, 2);
        bool isBattleMode = (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null);

        //** 고급직 전직이면 
        if (IsAdvancedJob == true)
        {
            // JobLevel 2 or above counts as already advanced, so the button becomes a reset with
            // the reset price.
            bool isFinalJob = (curJobLevel >= 2);
            if (LblChangeBtn != null)
                LblChangeBtn.text = TableHelper.GetText(isFinalJob ? 98126 : 98125);

            if (LblPrice != null)
            {
                if (isFinalJob)
                    LblPrice.text = raceData.need_Job_Reset_Cash_Count.ToString("n0");
                else if (advJobData != null)
                    LblPrice.text = advJobData.need_Job_Level_Upgrade_Cash_Count.ToString("n0");
            }

            if (SprChangeButtonOff)
            {
                if (isBattleMode)
                {
                    if (isFinalJob == false)
                    {
                        // True when the shown tab matches the job the player holds. For example,
                        // tab 1 with Job equal to job_1 gives true, while tab 2 with that same job
                        // gives false.
                        bool isCanChangeCurTab = (IsJobTab1 == Singleton<VData>.Instance.Player.Job.Equals(raceData.job_1));

                        bool isCanChangeLevel = (advJobData != null &&
                           Singleton<VData>.Instance.Player.level >= advJobData.need_Job_Level_Upgrade_Pc_Level);

                        // In battle, before the final job, the overlay clears only when JobLevel
                        // is exactly 1, the player level meets the advanced requirement and the
                        // tab matches the held job.
                        SprChangeButtonOff.cachedGameObject.SetActive(
                            curJobLevel != 1 || !isCanChangeLevel || !isCanChangeCurTab);
                    }
                    else
                        SprChangeButtonOff.cachedGameObject.SetActive(curJobLevel < 2);
                }
                else
                    SprChangeButtonOff.cachedGameObject.SetActive(true);
            }
        }
        else
        {
            // Any held job turns the button into a reset that uses text 98126, the same key the
            // reset popup uses as its title.
            bool isChangeJob = !(Singleton<VData>.Instance.Player.Job == eREQUIREMENT_JOB.NONE);
            //**버튼 Label 설정
            if (LblChangeBtn)
                LblChangeBtn.text = TableHelper.GetText(isChangeJob ? 98126 : 98125);

            if (LblPrice)
            {
                int price = (isChangeJob ? raceData.need_Job_Reset_Cash_Count : raceData.need_Job_Upgrade_Cash_Count);
                LblPrice.text = price.ToString("n0");
            }
            // For example, a player at level 9 with no job and a requirement of 10 gets the
            // overlay in battle; holding a job hides it regardless of level.
            bool isCanChange = (Singleton<VData>.Instance.Player.level >= raceData.need_Job_Upgrade_Pc_Level);
            if (SprChangeButtonOff)
            {
                if (isBattleMode)
                    SprChangeButtonOff.cachedGameObject.SetActive(!isChangeJob && !isCanChange);
                else
                    SprChangeButtonOff.cachedGameObject.SetActive(true);
            }
        }
    }
    #endregion
    #region InitBtnClick
    /// <summary>
    /// 1,2차 직업 Tap 변경
    /// </summary>
    /// <param name="isJobTab1">If set to <c>true</c> is job tab1.</param>
    public void OnClickJobTab(bool isJobTab1)
    {
        // Tab change rebuilds both frames and the buttons but keeps the focused slot index.
        IsJobTab1 = isJobTab1;
        InitTab();
        InitFrame();
    }
    /// <summary>
    /// Raises the click advanced job info btn event.
    /// </summary>
    public void OnClickAdvancedJobInfoBtn()
    {
        // Flipping the flag and rebuilding switches names, icons and the change button between
        // grade 1 and grade 2 data.
        IsAdvancedJob = !IsAdvancedJob;
        InitFrame();
    }

    //** SkillPanelSlot 클릭 시 초기화
    /// <summary>
    /// Select the slot.
    /// </summary>
    /// <param name="isFocusPassive">If set to <c>true</c> is focus passive.</param>
    /// <param name="focusSlotIdx">Focus slot index.</param>
    public void SelectSlot(bool isFocusPassive, int focusSlotIdx = 0)
    {
        IsFocusPassive = isFocusPassive;
        FocusSlotIdx = focusSlotIdx;
        InitFrame();
    }
    /// <summary>
    /// Raises the click change job button event.
    /// </summary>
    public void OnClickChangeJobBtn()
    {
        // Needs the job frame because IsCanChangeJob reads its Mode.
        if (FrameJob == null) return;
        int raceIndex = Singleton<VData>.Instance.Player.pcRaceIndex;
        Table_PC_RACE raceData = TableManager.Get<Table_PC_RACE>(raceIndex);

        bool isFirstJob = false;
        bool isResetBtn = false;
        int needLevel = 0;
        int needPrice = 0;
        // Fills the four outputs and returns false on any failed requirement, so the popup opens
        // only when the change or reset can be paid for.
        if (!IsCanChangeJob(raceData, ref isFirstJob, ref isResetBtn, ref needLevel, ref needPrice))
            return;

        string headStr = string.Empty;
        string contentStr = string.Empty;
        // Reset confirmation appends a second text on its own line after a color tag; a change
        // confirmation formats the target job name into text 98109.
        if (isResetBtn)
        {
            headStr = TableHelper.GetText(98126);
            contentStr = string.Format(TableHelper.GetText(98117) + "\n[FF0000FF]{0}", TableHelper.GetText(98141));
        }
        else
        {
            headStr = TableHelper.GetText(98131);
            // Job name uses the tab's job, at grade 1 for a first job and grade 2 otherwise.
            string jobName = TableHelper.GetJobName((IsJobTab1 ? raceData.job_1 : raceData.job_2), ((isFirstJob) ? 1 : 2));
            contentStr = string.Format(TableHelper.GetText(98109), jobName);
        }

        // ReqChangeJob runs on confirmation and reads the current state again instead of using the
        // values computed here.
        UIManager.getinstance.AlertPopupStateWithPrice(contentStr, eREWARD_TYPE.CASH, needPrice,
            AlertPopupScript.BUTTONTYPE.YESORNO, ReqChangeJob, string.Empty, string.Empty, headStr, false, true);
    }

    private bool IsCanChangeJob(Table_PC_RACE raceData, ref bool isFirstJob, ref bool isResetBtn, ref int needLevel, ref int needPrice)
    {
        // First job unless the advanced view is on or the frame mode's name contains ADVANCED;
        // Job1 and Job2 do not.
        isFirstJob = (!IsAdvancedJob && !FrameJob.Mode.ToString().ToUpper().Contains("ADVANCED"));
        // Reset applies once JobLevel reaches the level of the change being offered. For example,
        // JobLevel 1 in the advanced view needs 2, so an advanced upgrade is offered instead.
        isResetBtn = (Singleton<VData>.Instance.Player.JobLevel >= (isFirstJob ? 1 : 2));
        needLevel = 0;
        needPrice = 0;

        if (isResetBtn)
            needPrice = raceData.need_Job_Reset_Cash_Count;
        else
        {
            if (isFirstJob)
            {
                needLevel = raceData.need_Job_Upgrade_Pc_Level;
                needPrice = raceData.need_Job_Upgrade_Cash_Count;
            }
            else
            {
                Table_JOB_LIST advJobData = TableHelper.GetAdvancedJobData(raceData.class_Type, 2);
                // Without grade-2 data for the class, an advanced upgrade is refused and no popup
                // opens.
                if (advJobData == null)
                    return false;

                needLevel = advJobData.need_Job_Level_Upgrade_Pc_Level;
                needPrice = advJobData.need_Job_Level_Upgrade_Cash_Count;
            }
        }

        //** level check
        if (Singleton<VData>.Instance.Player.level < needLevel)
            return false;

        //** cash check
        if (Singleton<VData>.Instance.UserData.gem < needPrice)
        {
            // Only the cash shortage tells the player why; a level shortage returns false
            // silently.
            UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
            return false;
        }
        return true;
    }

    //* AlertPopup에 따라서 불리는 함수
    private void ReqChangeJob()
    {
        // Same threshold as IsCanChangeJob, but taken from IsAdvancedJob alone.
        bool isResetBtn = (Singleton<VData>.Instance.Player.JobLevel >= (IsAdvancedJob == false ? 1 : 2));
        if (isResetBtn == true)
        {
            // Battle is checked first. In Raid a reset is refused with an alert, and with neither
            // connection nothing is sent.
            if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
            {
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_JobReset(HostID.HostID_Server, RmiContext.ReliableSend,
                                            Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
            }
            else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid != null)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(70046), AlertPopupScript.BUTTONTYPE.OK);
            }
        }
        else
        {
            eREQUIREMENT_JOB idx = eREQUIREMENT_JOB.NONE;
            // First-grade change targets the job on the selected tab; an advanced change targets
            // the job the player already holds.
            if (IsAdvancedJob == false)
                idx = (IsJobTab1 ? Singleton<VData>.Instance.Player.getJob1 : Singleton<VData>.Instance.Player.getJob2);
            else
                idx = Singleton<VData>.Instance.Player.Job;

            if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
            {
                // Grade sent is 1 or 2, the same grade the button and popup used.
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_JobChange(HostID.HostID_Server, RmiContext.ReliableSend,
                    Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, (int)idx, IsAdvancedJob == false ? 1 : 2);
            }
            else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid != null)
            {
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_JobChange(HostID.HostID_Server, RmiContext.ReliableSend,
                    Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, (int)idx, IsAdvancedJob == false ? 1 : 2);
            }
        }
    }

    #region Release
    private void OnDestroy()
    {
        // Only the cloned job frame is released; FrameClass belongs to the scene.
        DestroyItem<SkillInfoFrame>(ref FrameJob);
    }

    private void CreateItem<T>(ref T item, T template, GameObject pos) where T : MonoBehaviour
    {
        // Does nothing without a template or when the item already exists, so InitFrame creates at
        // most one job frame.
        if (template != null && item == null)
        {
            item = Object.Instantiate<T>(template);
            GameUtility.AddChild(item.transform, pos.transform);
        }
    }

    private void DestroyItem<T>(ref T item) where T : UnityEngine.Object
    {
        if (item != null)
        {
            // Clearing the field after Destroy lets FocusFrame fall back to the tab-based mode.
            Object.Destroy(item);
            item = default(T);
        }
    }
    #endregion
    #endregion
}
