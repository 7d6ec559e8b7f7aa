/*
 * Fills a card level-up popup with the main and bonus stats before and after the level-up, plus
 * the star rows, and fades it in. Init resets IsSkip to false. It becomes true either on OnClick
 * or when StartAnimation's three-second wait ends. FadeOut reuses the same TweenAlpha in reverse
 * to hide the popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CardLevelUpEffect : MonoBehaviour
{
    public CardSlot cls;

    public GameObject starEffectObj;

    public TweenAlpha ta;
    public UIGrid GridBefore;
    public UILabel LabelBeforeStat;
    public GameObject GoBeforeBonusStat;
    public UILabel LabelBeforeBonusStat;
    public UISprite SpriteBeforeStar;
    public UIGrid GridAfter;
    public UILabel LabelAfterStat;
    public UILabel LabelAfterStatIncreace;
    public GameObject GoAfterBonusStat;
    public UILabel LabelAfterBonusStat;
    public UISprite SpriteAfterStar;

    public bool IsSkip = false;

    public void Init(ItemCard beforeCard, ItemCard afterCard)
    {
        IsSkip = false;

        cls.Init(afterCard, CardSlot.StateMode.UpgradePopup, false);
        LabelBeforeStat.text = string.Format("{0}+{1}",
            beforeCard.GetAbilityMain.OptionTitle,
            beforeCard.GetAbilityMain.OptionValueStr);

        LabelAfterStat.text = string.Format("{0}+{1}",
                       afterCard.GetAbilityMain.OptionTitle,
                       afterCard.GetAbilityMain.OptionValueStr);

        // 레벨업으로 상승한 스탯
        int increaseValue = afterCard.GetAbilityMain.Value - beforeCard.GetAbilityMain.Value;
        // Rate stats are stored in hundredths of a percent, so an increase of 150 reads "1.5%". A
        // flat increase of 1200 reads "1,200" in a culture that uses comma separators.
        LabelAfterStatIncreace.text =
           string.Format("{0}{1}",
           afterCard.GetAbilityMain.IsRateValue ? (increaseValue * 0.01f).ToString("0.##") : increaseValue.ToString("n0"),
           afterCard.GetAbilityMain.IsRateValue ? "%" : string.Empty);

        if (SpriteBeforeStar != null && SpriteBeforeStar.GetAtlasSprite() != null)
        {
            // The width is the level times one star's atlas width, so level 3 with a 20-pixel star
            // gives 60 pixels.
            SpriteBeforeStar.width = beforeCard.CardInfo.m_level * SpriteBeforeStar.GetAtlasSprite().width;
        }

        if (SpriteAfterStar != null && SpriteAfterStar.GetAtlasSprite() != null)
        {
            SpriteAfterStar.width = afterCard.CardInfo.m_level * SpriteAfterStar.GetAtlasSprite().width;
        }

        // 부가 옵션
        if(beforeCard.GetAbilityBonus != null)
        {
            // Bonus rows are only switched on here; a card with no bonus leaves its row in
            // whatever state it already had.
            GoBeforeBonusStat.SetActive(true);
            LabelBeforeBonusStat.text = string.Format("{0}+{1}",
                   beforeCard.GetAbilityBonus.OptionTitle,
                   beforeCard.GetAbilityBonus.OptionValueStr);
        }

        if(afterCard.GetAbilityBonus != null)
        {
            GoAfterBonusStat.SetActive(true);
            LabelAfterBonusStat.text = string.Format("{0}+{1}",
                   afterCard.GetAbilityBonus.OptionTitle,
                   afterCard.GetAbilityBonus.OptionValueStr);
        }

        // Reposition runs after the bonus rows change, so each grid lays out with them included.
        GridBefore.Reposition();
        GridAfter.Reposition();
    }

    public IEnumerator StartAnimation()
    {
        ta.PlayForward();
        yield return new WaitForSeconds(3);

        IsSkip = true;
    }

    public IEnumerator FadeOut()
    {
        // Rewinds the tween, then swaps from and to so that playing forward runs the alpha the
        // other way. Each call swaps again, so successive calls alternate direction.
        ta.ResetToBeginning();

        float from = ta.from;
        ta.from = ta.to;
        ta.to = from;

        ta.PlayForward();
        yield return new WaitForSeconds(ta.duration);
    }

    public void OnClick()
    {
        IsSkip = true;
    }
    private void SetGradeColor(UILabel label, ItemCard eq)
    {
        // Rarity 0 to 2 gets a grey gradient; any higher value gets a purple one.
        switch ((int)eq.GetTableData.rarity)
        {
            case 0:
            case 1:
            case 2:
                label.gradientBottom = new Color(0.58f, 0.58f, 0.58f);
                label.gradientTop = new Color(0.82f, 0.82f, 0.82f);
                break;
            default:
                label.gradientBottom = new Color(0.77f, 0.47f, 1.0f);
                label.gradientTop = new Color(0.53f, 0.22f, 0.85f);
                break;
        }
    }
}
