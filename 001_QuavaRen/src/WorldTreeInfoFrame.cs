/*
 * Shows the world tree's harvest, level, gift and reward box panels for the guild being viewed.
 * OnEnter must run first. It copies the tree records and the current and next table rows from
 * WorldTreeStateManager, and it rebuilds the manager's three cooldown timers from the remaining
 * seconds the server sent. It then picks the layout for an administrator, a member or a visitor.
 * OnAfterSecond refreshes the timers and buttons each second. When the prism timer has run out and
 * the store is not full, it sends one REQ_GuildTreeState, and IsConn blocks further requests until
 * OnRenewalWorldTree clears it.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class WorldTreeInfoFrame : MonoBehaviour
{
    CGuildTree                      WorldTreeInfo;
    CGuildTreeInteract              WorldTreeInteractInfo;
    Table_WORLDTREE_INFO            CurTableWorldTreeData;
    Table_WORLDTREE_INFO            NextTableWorldTreeData;
    // "(광합성) 재배, (나무 레벨) 상세, (선물) 활성화
    #region Harvest
    // 광합성
    public WorldTreePrismStoneEffectFrame   PrismStoneEffectFrame;
    public GameObject                       GoHarverst;
    public UILabel                          LabelHarvestTime;
    public UILabel                          LabelHarvestUpCount;
    public UILabel                          LabelHarvestCount;
    public VToggledObjects                  ToggleHarverst;
    #endregion Harvest

    #region TreeLevel
    // 나무 레벨
    public GameObject                       GoTreeLevel;
    public UILabel                          LabelTreeLevel;
    public UILabel                          LabelTreeExp;
    public UIProgressBar                    ProgressTreeExp;
    #endregion TreeLevel

    #region Gift
    public GameObject                       GoGift;
    public VToggledObjects                  ToggleFreeGift;
    public VToggledObjects                  ToggleItemGift;
    public VToggledObjects                  ToggleGradeUp;
    public UILabel                          LabelFreeGiftCount;
    public UILabel                          LabelGradeUp;
    #endregion Gift

    #region RewardBox
    public GameObject                       GoRewardBox;
    public GameObject                       GoRewardBoxOn;
    public GameObject                       GoRewardBoxOff;
    public GameObject                       GoBubbleTime;
    public GameObject                       GoBubbleReward;
    public UILabel                          LabelBubbleTime;
    #endregion

    /// <summary>
    /// Set when a tree state request is sent and cleared by OnRenewalWorldTree, so the check made
    /// each second does not send a second request.
    /// </summary>
    private bool IsConn;

    public void OnEnter()
    {
        WorldTreeInfo             = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo;
        WorldTreeInteractInfo     = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInteractInfo;
        CurTableWorldTreeData     = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CurTableWorldTreeData;
        NextTableWorldTreeData    = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.NextTableWorldTreeData;

        // The timers are rebuilt on every OnEnter from the remaining seconds in the latest
        // records. Values from an earlier visit are not kept.
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanGiveLove      = new CoolTime(WorldTreeInteractInfo.m_dayGiveLoveRemainSec);
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone    = new CoolTime(WorldTreeInfo.m_prismReceiveRemainSec);
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox     = new CoolTime(WorldTreeInteractInfo.m_dayRewardReceiveRemainSec);

        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanGiveLove.SetAbsolute();
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone.SetAbsolute();
        MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox.SetAbsolute();

        PrismStoneEffectFrame.OnEnter();

        RenewalDefault();

        // On the guild's own tree, administrators get the harvest toggle on only while prisms are
        // stored, and members always get it off. Another guild's tree gets the preview layout.
        if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsMyWorldTree)
        {
            if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsAdministratorWorldTree)
            {
                RenewalAdministrator();
            }
            else
            {
                RenewalMember();
            }
        }
        else
        {
            RenewalPreview();
        }
    }

    public void RenewalDefault()
    {
        // The "n0" format adds group separators and drops decimals, so 12345 becomes "12,345" in
        // cultures that use commas.
        LabelHarvestUpCount.text      = CurTableWorldTreeData.guild_Reward_Count.ToString("n0");
        LabelHarvestCount.text        = WorldTreeInfo.m_totalPrism.ToString("n0");
        LabelTreeLevel.text           = string.Format("{0} LV.{1:00}", TableHelper.GetText(CurTableWorldTreeData.worldtree_Name_String.index), 
                                                                            WorldTreeInfo.m_treeLevel);

        // Level 10, or no next table row, is shown as MAX with an empty bar. Otherwise the bar is
        // lovePoint divided by the next row's level-up points, so 30 of 120 gives 0.25.
        if(NextTableWorldTreeData == null || WorldTreeInfo.m_treeLevel == 10)
        {
            LabelTreeExp.text         = "MAX";
            ProgressTreeExp.value     = 0;
        }
        else
        {
            LabelTreeExp.text         = string.Format("{0} / {1}", WorldTreeInfo.m_lovePoint, NextTableWorldTreeData.worldtree_Levelup_Point);
            // The float casts stop integer division from turning any partial progress into 0.
            ProgressTreeExp.value     = (float)WorldTreeInfo.m_lovePoint / (float)NextTableWorldTreeData.worldtree_Levelup_Point;
        }

        RenewalTime();
        RenewalButton();
    }

    public void OnAfterSecond()
    {
        // A request is sent only when the prism store is not at its maximum, its timer has
        // finished, and no request is already waiting.
        if(         MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsMaxPrismStone == false &&
                    MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone.IsCool == true &&
                    IsConn == false)
        {
            IsConn = true;

            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeState(HostID.HostID_Server, RmiContext.ReliableSend, 
                                                                                Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildID);
        }
        
        RenewalTime();
        RenewalButton();
    }

    public void OnRenewalWorldTree()
    {
        // Clears the waiting flag so that OnAfterSecond may send another request.
        IsConn = false;
    }

    void RenewalTime()
    {
        int hour    = 0;
        int minute  = 0;

        // The remaining prism time is split into hours and minutes, and seconds are dropped. For
        // example, 5430 seconds gives 1 hour and (5430 % 3600) / 60 = 30 minutes, shown as
        // "01:30". When the store is full or the timer has finished, the label shows 00:00.
        if(         MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsMaxPrismStone == false &&
                    MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone.IsCool == false)                    
        {
            hour    = (int)(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone.RemainingTime) / 3600;
            minute  = (int)(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanSkillStone.RemainingTime % 3600) / 60;
            
            LabelHarvestTime.text     = string.Format("{0}:{1}", hour.ToString("D2"), minute.ToString("D2"));
        }
        else
        {
            LabelHarvestTime.text     = string.Format("{0:00}:{1:00}", 0, 0);
        }

        // The reward box countdown uses the same hour and minute split. A text table entry is
        // placed on the line above it.
        hour    = (int)(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox.RemainingTime) / 3600;
        minute  = (int)(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox.RemainingTime % 3600) / 60;

        LabelBubbleTime.text      = string.Format("{0}\n{1}:{2}", TableHelper.GetText(1516), hour.ToString("D2"), minute.ToString("D2"));

        // When the reward box cooldown is over, the claim bubble and the open box are shown.
        // Otherwise the countdown bubble and the closed box are shown.
        bool isCool = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox.IsCool;
        GoBubbleReward.SetActive(isCool);
        GoBubbleTime.SetActive(!isCool);
        GoRewardBoxOn.SetActive(isCool);
        GoRewardBoxOff.SetActive(!isCool);
    }

    void RenewalButton()
    {
        bool isOpenGradeUp  = WorldTreeInfo.m_treeGrade >= 5;
        bool isMaxLevel     = WorldTreeInfo.m_treeLevel >= 10;

        // Exactly one gift button is visible. An administrator at level 10 or higher with a next
        // grade row sees the grade-up button. Otherwise the free gift button shows once its
        // cooldown is over, and in every other case the item gift button shows. The free and item
        // buttons are switched off at level 10 or higher.
        bool isViewGradeUp = isMaxLevel && MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsAdministratorWorldTree && NextTableWorldTreeData != null;
        bool isViewFree    = !isViewGradeUp && MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanGiveLove.IsCool;
        bool isViewItemGiv = !isViewGradeUp && !isViewFree;

        ToggleGradeUp.gameObject.SetActive(isViewGradeUp);
        ToggleGradeUp.SetSwitch(isViewGradeUp);

        // Without a next row the grade-up cost label keeps its earlier text.
        if(NextTableWorldTreeData != null)
            LabelGradeUp.text   = NextTableWorldTreeData.worldtree_Gradeup_Gold.ToString("n0");

        ToggleFreeGift.gameObject.SetActive(isViewFree);
        ToggleFreeGift.SetSwitch(!isMaxLevel);
        LabelFreeGiftCount.text = TableHelper.GetConfigData(100).worldtree_Point_Base.ToString("n0");

        ToggleItemGift.gameObject.SetActive(isViewItemGiv);
        ToggleItemGift.SetSwitch(!isMaxLevel);
    }
    
    void RenewalAdministrator()
    {
        ToggleHarverst.SetSwitch(WorldTreeInfo.m_totalPrism > 0);
    }

    void RenewalMember()
    {
        ToggleHarverst.SetSwitch(false);
    }

    /// <summary>
    /// Visitors see only the tree level section. The harvest, gift and reward box sections are
    /// hidden.
    /// </summary>
    void RenewalPreview()
    {
        ToggleHarverst.gameObject.SetActive(false);
        GoHarverst.SetActive(false);
        GoTreeLevel.SetActive(true);
        GoGift.SetActive(false);
        GoRewardBox.SetActive(false);
    }
}
