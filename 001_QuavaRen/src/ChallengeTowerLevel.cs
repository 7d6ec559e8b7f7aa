/*
 * Fills one difficulty card of the challenge tower from its table row and the player's progress,
 * and reports clicks on it. Init stores the row index for OnClickLevel and writes the name, stage
 * and level range texts. It also picks the card sprite from the row's image type, and greys out
 * and disables the button when the player's level is outside the row's range. OnClickLevel posts
 * the stored index in a UI event message.
 */
using UnityEngine;

public class ChallengeTowerLevel : MonoBehaviour
{
    public UILabel LevelTopLabel;
    public UILabel LevelOutLine;
    public UILabel LevelShadow;
    public UILabel LevelBottomStageLabel;
    public UILabel LevelBottomStartLabel;
    public UILabel LevelReqOn;
    public UILabel LevelReqLimit;
    public UISprite LevelSprite;
    public UISprite LevelBG;
    public UILabel LevelBtnLabel1;
    public UILabel LevelBtnLabel2;
    public UISprite LevelBtn;
    public UISprite BorderOn;
    public UILabel Lb_State;

    private int SelectLevelIndex;
    private Table_TOWER_OF_CHALLENGE TableInfo;

    public void Init(Table_TOWER_OF_CHALLENGE tableInfo, QuavaRen.CUserChallenge cUserChallenge)
    {
        TableInfo = tableInfo;
        SelectLevelIndex = TableInfo.index;

        LevelOutLine.text = TableHelper.GetText(TableInfo.level_Name.index);
        LevelShadow.text = TableHelper.GetText(TableInfo.level_Name.index);
        SetLevelSprite();
        // An m_stage of 0 is displayed as stage 1; the border is lit for any non-zero m_stage.
        LevelBottomStageLabel.text = TableHelper.GetText(11056) + " " + (cUserChallenge.m_stage + 1).ToString();
        if (cUserChallenge.m_stage == 0)
        {
            BorderOn.enabled = false;
        }
        else
        {
            BorderOn.enabled = true;
        }
        LevelReqOn.text = TableHelper.GetText(11045);
        LevelReqLimit.text = string.Format("{0} ~ {1}", tableInfo.requirement_Level, tableInfo.requirement_Max_Level);
        LevelBtnLabel1.text = TableHelper.GetText(11044);
        LevelBtnLabel2.text = TableHelper.GetText(11044);
        LevelTopLabel.text = TableHelper.GetText(TableInfo.tittle_Name.index);

        // The range is inclusive on both ends: with 10 ~ 20, levels 10 and 20 keep the button,
        // while 9 or 21 disable it. Init only ever calls SetActiveButton(false), so an enabled
        // button keeps the prefab's own state.
        if (Singleton<VData>.Instance.Player.level < tableInfo.requirement_Level
            || Singleton<VData>.Instance.Player.level > tableInfo.requirement_Max_Level)
            SetActiveButton(false);
    }

    private void SetLevelSprite()
    {
        if (TableInfo == null || LevelSprite == null) return;
        // Matching is case-insensitive through ToUpper, and any other image type falls back to the
        // same sprite as BLUE.
        switch (TableInfo.image_Type.ToUpper())
        {
            case "BLUE":
                LevelSprite.spriteName = "level_novice_001";
                break;
            case "RED":
                LevelSprite.spriteName = "level_Expert_001";
                break;
            case "YELLOW":
                LevelSprite.spriteName = "level_master_001";
                break;
            default:
                LevelSprite.spriteName = "level_novice_001";
                break;
        }
    }

    private void SetActiveButton(bool isActive)
    {
        BoxCollider col = LevelBtn.GetComponent<BoxCollider>();
        VButton btn = LevelBtn.GetComponent<VButton>();

        if (isActive)
        {
            LevelBtnLabel1.color = new Color(255, 255, 255, 1);
            LevelBtnLabel2.color = new Color(255, 255, 255, 1);
            LevelBtn.color = new Color(255, 255, 255, 1);

            if (col != null)
            {
                col.enabled = true;
            }
        }
        else
        {
            // On the disabled path, both the collider and the VButton component are switched off,
            // and the labels and button sprite are tinted grey.
            if (col != null)
            {
                col.enabled = false;
            }
            if (btn != null)
            {
                btn.enabled = false;
            }

            LevelBtnLabel1.color = Color.gray;
            LevelBtnLabel2.color = Color.gray;
            LevelBtn.color = Color.gray;
        }
    }

    public void OnClickLevel()
    {
        UIStateManager.SendEventMessage("ClickSelectChallengeTowerLevel " + SelectLevelIndex);
    }
}
