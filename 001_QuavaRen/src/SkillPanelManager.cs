/*
 * Drives the skill panel view in one of two modes, job or active. Init(mode) stores the mode,
 * enables the matching tab, shows and initialises only the matching frame, points the enchant
 * frame at that frame's focused slot, and refreshes the skill point and upgrade item labels. The
 * parameterless Init replays the stored mode, which SkillPanelState uses to redraw after popups
 * and server replies.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class SkillPanelManager : MonoBehaviour 
{    
    public enum StateMode : int
    {
        None = 0,
        Job,                            // 직업상태
        Active,                         // 액티브탭
    }

    public UICommonTabWithMultiText TabJob;
    public UICommonTabWithMultiText TabWeapon;
    public JobSkillFrame FrameJob;
    public ActiveSkillFrame FrameActive;
    public SkillEnchantFrame FrameEnchant;
    public SkillPanelEffect EffectPopup;
    public UILabel LblSp;
    public UILabel LblSt;
    public GameObject GoResetSkillBtn;                  // 스킬초기화 버튼
    public VButton BtnResetSkill;                       // 스킬초기화 버튼
    
    StateMode Mode;

    /// <summary>
    /// SkillPanelState reads this to skip a rebuild when the clicked tab is already current, and to
    /// re-init the same mode after skill results.
    /// </summary>
    public StateMode GetMode { get { return Mode; } }

    public void Init()
    {
        // Before any Init(mode) call, Mode is None, so both tabs are disabled, both frames are
        // hidden and the enchant frame is left untouched.
        Init(Mode);
    }

    public void Init(StateMode mode)
    {
        Mode = mode;

        if (TabJob)
        {
            TabJob.SetEnable(mode == StateMode.Job);
            TabJob.SetString(98100);
        }

        if (TabWeapon)
        {
            TabWeapon.SetEnable(mode == StateMode.Active);
            TabWeapon.SetString(98124);
        }

        if(FrameJob)
        {
            // Each frame is hidden when its mode is not current, so only one of the two lists is
            // visible at a time.
            FrameJob.gameObject.SetActive(mode == StateMode.Job);
            if (mode == StateMode.Job)            
                FrameJob.Init();            
        }

        if (FrameActive)
        {
            FrameActive.gameObject.SetActive(mode == StateMode.Active);
            if (mode == StateMode.Active)            
                FrameActive.Init();            
        }

        if(FrameEnchant)
        {
            // This step comes after the frame Init above, so FocusFrame and FocusIdx come from the
            // freshly initialised frame. In None mode the enchant frame keeps its previous target.
            if (mode == StateMode.Job && FrameJob != null)
                FrameEnchant.Init(FrameJob.FocusFrame, FrameJob.FocusIdx);
            else if (mode == StateMode.Active && FrameActive != null)
                FrameEnchant.Init(FrameActive.FocusFrame, FrameActive.FocusIdx);
        }

        if (LblSp)
        {
            // The "n0" format adds group separators with no decimals, so 12345 shows as 12,345
            // under a culture that uses commas.
            LblSp.text = Singleton<VData>.Instance.Player.skillPoint.ToString("n0");
        }

        if (LblSt)
        {
            // Shows how many skill upgrade items the avatar inventory holds, using the same format
            // as the skill points.
            LblSt.text = Singleton<VData>.Instance.AvatarInvenMng.GetEtcItemCount(eETC_TYPE.SKILL_UPGRADE).ToString("n0");
        }

    }

    // 스킬레벨업 팝업 열릴 때 강화 버튼 초기화
    public void RenewalFrameEnchant()
    {
        if (FrameEnchant != null)
        {
            FrameEnchant.RenewalAllItem();
        }
    }

    public void OpenEffect(QuavaRen.CHeroSkillInfo skillInfo)
    {
        if(EffectPopup)
        {
            EffectPopup.Init(skillInfo);
        }
    }
}
