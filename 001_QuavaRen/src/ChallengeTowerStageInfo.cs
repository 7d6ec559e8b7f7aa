/*
 * Fills the detail card of one challenge tower stage. Init stores the stage and tower rows, then
 * shows either the mob icon in the boss box or the plain stage labels. It sets the reward icon and
 * background from the challenge tower data, writes localized captions and the recommended attack,
 * defence and elemental values, and picks the attack and defence element icons. Finally it marks
 * the stage on or off by comparing it with the stage the player has reached in that tower.
 */
using UnityEngine;

public class ChallengeTowerStageInfo : MonoBehaviour
{
    public UISprite Spr_OnSprite;
    public UISprite Spr_OffSprite;
    public UISprite Spr_AtkElement;
    public UISprite Spr_DefElement;

    public UILabel Lb_Stage;
    public UILabel Lb_StageNum;
    public UILabel Lb_Boss;
    public UILabel Lb_BossStageNum;
    public UILabel Lb_Atk;
    public UILabel Lb_AtkString;
    public UILabel Lb_Def;
    public UILabel Lb_DefString;
    public UILabel Lb_AtkElement;
    public UILabel Lb_AtkElementString;
    public UILabel Lb_DefElement;
    public UILabel Lb_DefElementString;
    public UILabel Lb_ItemCount;
    public UITexture Tex_Boss;
    public UITexture Tex_Item;
    public UISprite Spr_ItemBg;
    public GameObject BossBox;

    /// <summary>
    /// These are set only by Init and are readable from outside.
    /// </summary>
    public Table_TOWER_OF_CHALLENGE_STAGE StageTableInfo { get; private set; }
    public Table_TOWER_OF_CHALLENGE TowerTableInfo { get; private set; }

    public void Init(Table_TOWER_OF_CHALLENGE_STAGE stageTableInfo, Table_TOWER_OF_CHALLENGE towerTableInfo)
    {
        StageTableInfo = stageTableInfo;
        TowerTableInfo = towerTableInfo;

        // A stage without mob_Icon hides the whole boss box and keeps the stage labels; a stage
        // with one shows the mob texture and disables the stage label and number.
        if (StageTableInfo.mob_Icon == null)
        {
            BossBox.SetActive(false);
        }
        else
        {
            Table_MOB MobTableInfo = TableManager.Get<Table_MOB>(StageTableInfo.mob_Icon.index);
            // The mob row is looked up by the icon's index, and its icon_Name picks the texture in
            // the Mob category.
            Tex_Boss.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Mob, MobTableInfo.icon_Name);

            Lb_Stage.enabled = false;
            Lb_StageNum.enabled = false;
        }

        Tex_Item.mainTexture = Singleton<VData>.Instance.ChallengeTower.GetCurrentRewardIcon(stageTableInfo.stage_Number);
        Spr_ItemBg.spriteName = Singleton<VData>.Instance.ChallengeTower.GetCurrentRewardBgName(stageTableInfo.stage_Number);
        // Captions and numbers are written to both the boss labels and the plain stage labels,
        // whichever of them is showing.
        Lb_Boss.text = TableHelper.GetText(11055);
        Lb_Stage.text = TableHelper.GetText(11056);
        Lb_AtkString.text = TableHelper.GetText(11053);
        Lb_DefString.text = TableHelper.GetText(11054);
        Lb_AtkElementString.text = TableHelper.GetText(11066);
        Lb_DefElementString.text = TableHelper.GetText(11067);

        Lb_StageNum.text = StageTableInfo.stage_Number.ToString();
        Lb_BossStageNum.text = StageTableInfo.stage_Number.ToString();
        // The recommended values go through GetIntFormat, while the reward count is written as a
        // plain number.
        Lb_Atk.text = GameUtility.GetIntFormat(StageTableInfo.stage_Recommend_Attack);
        Lb_Def.text = GameUtility.GetIntFormat(StageTableInfo.stage_Recommend_Defence);
        Lb_AtkElement.text = GameUtility.GetIntFormat(StageTableInfo.stage_Recommend_Elemental_Attack);
        Lb_ItemCount.text = StageTableInfo.reward_Count.ToString();

        // Only FIRE, WATER, WIND and GROUND set an icon; any other element leaves the sprite as it
        // was.
        if (StageTableInfo.stage_Recommend_Elemental_Type == eELEMENT.FIRE)
        {
            Spr_AtkElement.spriteName = "card_icon_fire_002";
        }
        else if (StageTableInfo.stage_Recommend_Elemental_Type == eELEMENT.WATER)
        {
            Spr_AtkElement.spriteName = "card_icon_water_002";
        }
        else if (StageTableInfo.stage_Recommend_Elemental_Type == eELEMENT.WIND)
        {
            Spr_AtkElement.spriteName = "card_icon_wind_002";
        }
        else if (StageTableInfo.stage_Recommend_Elemental_Type == eELEMENT.GROUND)
        {
            Spr_AtkElement.spriteName = "card_icon_ground_002";
        }

        // The defence label shows the raw elemental defence, followed in parentheses by the resist
        // rate that the matching element's formula gives for that value at the avatar's level,
        // formatted by GetRateFormat with 0.01. Any other element type leaves both the icon and
        // the label untouched.
        if (StageTableInfo.stage_Recommend_Defence_Elemental_Type == eELEMENT.FIRE)
        {
            Spr_DefElement.spriteName = "card_icon_fire_002";
            Lb_DefElement.text = string.Format("{0}({1})", StageTableInfo.stage_Recommend_Elemental_Defence,
                GameUtility.GetRateFormat(CalculationHelper.final_fire_resist_power_rate(StageTableInfo.stage_Recommend_Elemental_Defence, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
        else if (StageTableInfo.stage_Recommend_Defence_Elemental_Type == eELEMENT.WATER)
        {
            Spr_DefElement.spriteName = "card_icon_water_002";
            Lb_DefElement.text = string.Format("{0}({1})", StageTableInfo.stage_Recommend_Elemental_Defence,
                GameUtility.GetRateFormat(CalculationHelper.final_water_resist_power_rate(StageTableInfo.stage_Recommend_Elemental_Defence, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
        else if (StageTableInfo.stage_Recommend_Defence_Elemental_Type == eELEMENT.WIND)
        {
            Spr_DefElement.spriteName = "card_icon_wind_002";
            Lb_DefElement.text = string.Format("{0}({1})", StageTableInfo.stage_Recommend_Elemental_Defence,
                GameUtility.GetRateFormat(CalculationHelper.final_wind_resist_power_rate(StageTableInfo.stage_Recommend_Elemental_Defence, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }
        else if (StageTableInfo.stage_Recommend_Defence_Elemental_Type == eELEMENT.GROUND)
        {
            Spr_DefElement.spriteName = "card_icon_ground_002";
            Lb_DefElement.text = string.Format("{0}({1})", StageTableInfo.stage_Recommend_Elemental_Defence,
                GameUtility.GetRateFormat(CalculationHelper.final_ground_resist_power_rate(StageTableInfo.stage_Recommend_Elemental_Defence, MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel()), 0.01f));
        }

        // Stages beyond the one the player has reached in this tower show the off sprite, and
        // stages equal or lower show the on sprite: with stage 4 reached, stage 5 is off and stage
        // 4 is on.
        if (StageTableInfo.stage_Number > Singleton<VData>.Instance.ChallengeTower.GetLevelStage(TowerTableInfo.index))
        {
            Spr_OnSprite.enabled = false;
            Spr_OffSprite.enabled = true;
        }
        else
        {
            Spr_OnSprite.enabled = true;
            Spr_OffSprite.enabled = false;
        }
    }
}
