/*
 * Fills the summary header for a friend's character: level and name, job icon, PvP grade icon,
 * experience bar and four headline stats. OnEnter stores the actor data and unit and redraws all
 * of them once through Renewal.
 */
using UnityEngine;

public class FriendInformationEquipInfoFrame : MonoBehaviour
{
    private ActorData ActorData;
    private PlayerUnit PlayerUnit;

    #region PROPERTY
    public UITexture TexJob;

    // Info
    public UISprite SprPvPGrade;
    public UILabel LabelName;
    public UILabel LabelExp;
    public UISprite SpriteExp;
    public UILabel LabelATK;
    public UILabel LabelDEF;
    public UILabel LabelHP;
    public UILabel LabelSP;
    #endregion PROPERTY


    public void OnEnter(ActorData actorData, PlayerUnit playerUnit)
    {
        ActorData = actorData;
        PlayerUnit = playerUnit;

        Renewal();
    }

    #region 갱신
    private void Renewal()
    {
        RenewalInfo();
        RenewalStat();
    }

    private void RenewalInfo()
    {
        LabelName.text = string.Format("Lv.{0} {1}", ActorData.level, ActorData.name);

        TexJob.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetActorJobTextureName(ActorData));

        // When no PvP grade row is found, the sprite keeps whatever name it already had.
        Table_PVP_GRADE pvpGradeTable = TableManager.Get<Table_PVP_GRADE>(ActorData.PvPGrade);
        if (pvpGradeTable != null)
            SprPvPGrade.spriteName = pvpGradeTable.icon_Name;

        int maxLevel = TableHelper.GetMaxLevelByPlayerClass(ActorData.pClass);
        // At or above the class's max level the bar is emptied and the label reads MAX instead of
        // a percentage.
        bool isMaxLevel = ActorData.level >= maxLevel;

        if (isMaxLevel)
        {
            SpriteExp.fillAmount = 0f;
            LabelExp.text = "MAX";
        }
        else
        {
            // expPersent is on a 0 to 100 scale: 45.5 gives a fill of 0.455 and the text "45.50%".
            SpriteExp.fillAmount = ActorData.expPersent * 0.01f;
            LabelExp.text = string.Format("{0:F2}%", ActorData.expPersent);
        }
    }

    private void RenewalStat()
    {
        // Same calculations as the detail-stat panel, but defence is shown without its rate.
        LabelATK.text = GameUtility.GetIntFormat(CalculationHelper.final_attPower(PlayerUnit));
        LabelDEF.text = GameUtility.GetIntFormat(CalculationHelper.final_defPower(PlayerUnit, 0f));
        LabelHP.text = GameUtility.GetIntFormat(CalculationHelper.final_hp(PlayerUnit));
        LabelSP.text = GameUtility.GetIntFormat(CalculationHelper.final_sp(PlayerUnit));
    }
    #endregion
}
