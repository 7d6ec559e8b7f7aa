/*
 * Level-up effect popup for one skill. Init fills the title, description, level and icon,
 * broadcasts a lock on popup closing, shows the object with a sound and starts the alpha tween.
 * The PostEndAnimation override releases the lock, notifies the tutorial cutscene and hides the
 * object again. OnClick fast-forwards the fade through the base class.
 */
using UnityEngine;

public class SkillPanelEffect : CommonEffectBase<SkillPanelEffect>
{
    public UITexture TexSkillIcon;
    public UILabel LblSkillLevel;
    public UILabel LblTitle;
    public UILabel LblDesc;
    public TweenAlpha TweenAlpha;

    public void Init(QuavaRen.CHeroSkillInfo skillInfo)
    {
        var skillData = TableHelper.GetSkillData(skillInfo);
        // With no table row nothing is shown, no sound plays and popup closing stays unlocked.
        if (skillData == null) return;

        var name = skillData.name_String != null ? TableHelper.GetSkillText(skillData.name_String.index) : string.Empty;
        // For example, level 3 of a skill named Bash reads "Lv3 [Bash]". A row without a name
        // string shows "Lv3 []".
        LblTitle.text = string.Format("Lv{0} [{1}]", skillInfo.m_skillLevel, name);
        LblDesc.text = TableHelper.GetText(98137);

        SetSkillSlot(skillInfo);

        // The lock is released only in PostEndAnimation, so the tween has to finish or be
        // fast-forwarded for closing to work again.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);

        gameObject.SetActive(true);
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(145);

        StartAnimation(TweenAlpha);
    }    

    protected override void PostEndAnimation()
    {
        base.PostEndAnimation();

        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
        CutsceneManager.SendEventMessage("TutorialSkillUpgradeEnd");

        gameObject.SetActive(false);
    }

    void SetSkillSlot(QuavaRen.CHeroSkillInfo skillInfo)
    {
        var skillData = TableHelper.GetSkillData(skillInfo);
        if (LblSkillLevel)
            LblSkillLevel.text = string.Format("{0} / 10", skillInfo.m_skillLevel);

        if (TexSkillIcon)
        {
            // skillData is not null-checked here. The method relies on Init having already
            // returned when the row is missing.
            if (skillData.icon == null)
            {
                TexSkillIcon.mainTexture = null;
            }
            else
            {                    
                TexSkillIcon.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("SkillIcon/{0}.png", skillData.icon), false, true);
            }
        }
    }
    
    public void OnClick()
    {
        QucikFadeOut(TweenAlpha);
    }
}
