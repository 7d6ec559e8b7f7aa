/*
 * Maps card attributes to display values: element, rarity and card type each translate to sprite
 * names, localized text or a color. Every lookup is a chain of equality checks with a fallback, so
 * a value not listed yields an empty string, or white for colors, instead of failing.
 */
using UnityEngine;

public class CardUtil
{
    /// <summary>
    /// Element sprites cover fire, water, ground and wind; any other element returns an empty
    /// sprite name.
    /// </summary>
    public static string GetCardElementSpriteName(eELEMENT elementType)
    {
        if (elementType == eELEMENT.FIRE)
            return "card_icon_fire_001";

        if (elementType == eELEMENT.WATER)
            return "card_icon_water_001";

        if (elementType == eELEMENT.GROUND)
            return "card_icon_ground_001";

        if (elementType == eELEMENT.WIND)
            return "card_icon_wind_001";

        return string.Empty;
    }

    public static string GetCardElementName(eELEMENT elementType)
    {
        if (elementType == eELEMENT.FIRE)
            return TableHelper.GetText(50078);

        if (elementType == eELEMENT.WATER)
            return TableHelper.GetText(50079);

        if (elementType == eELEMENT.GROUND)
            return TableHelper.GetText(50080);

        if (elementType == eELEMENT.WIND)
            return TableHelper.GetText(50081);

        return string.Empty;
    }

	/// <summary>
	/// Rarity sprites pair up: COMMON uses class b, UNCOMMON and RARE share class a (001, 002),
	/// ULTRA_RARE and TRANS share class s, and LEGEND uses class r.
	/// </summary>
	public static string GetCardRaritySpriteName(eRARITY rarity)
	{
		if (rarity == eRARITY.COMMON)
			return "card_class_b_001";

		if (rarity == eRARITY.UNCOMMON)
			return "card_class_a_001";

		if (rarity == eRARITY.RARE)
			return "card_class_a_002";

		if (rarity == eRARITY.ULTRA_RARE)
			return "card_class_s_001";

		if (rarity == eRARITY.TRANS)
			return "card_class_s_002";

		if (rarity == eRARITY.LEGEND)
			return "card_class_r_001";

		return string.Empty;
	}

    /// <summary>
    /// Background sprites run from 001 to 006 in rarity order from COMMON to LEGEND.
    /// </summary>
    public static string GetCardRarityBackgroundSpriteName(eRARITY rarity)
    {
        if (rarity == eRARITY.COMMON)
            return "card_back_001";

        if (rarity == eRARITY.UNCOMMON)
            return "card_back_002";

        if (rarity == eRARITY.RARE)
            return "card_back_003";

        if (rarity == eRARITY.ULTRA_RARE)
            return "card_back_004";

        if (rarity == eRARITY.TRANS)
            return "card_back_005";

        if (rarity == eRARITY.LEGEND)
            return "card_back_006";

        return string.Empty;
    }

	public static string GetCardRarityText(eRARITY rarity)
	{
		if (rarity == eRARITY.COMMON)
			return TableHelper.GetText(13002);

		if (rarity == eRARITY.UNCOMMON)
			return TableHelper.GetText(13003);

		if (rarity == eRARITY.RARE)
			return TableHelper.GetText(13004);

		if (rarity == eRARITY.ULTRA_RARE)
			return TableHelper.GetText(13005);

		if (rarity == eRARITY.TRANS)
			return TableHelper.GetText(13006);

		if (rarity == eRARITY.LEGEND)
			return TableHelper.GetText(13007);

		return string.Empty;
	}

	/// <summary>
	/// Color32 components run from 0 to 255 and convert to a Color by dividing by 255, so 229
	/// becomes about 0.898; unknown rarities return white.
	/// </summary>
	public static Color GetCardRarityColor(eRARITY rarity)
	{
		if (rarity == eRARITY.COMMON)
			return new Color32(229, 229, 229, 255);

		if (rarity == eRARITY.UNCOMMON)
			return new Color32(149, 222, 21, 255);

		if (rarity == eRARITY.RARE)
			return new Color32(104, 163, 232, 255);

		if (rarity == eRARITY.ULTRA_RARE)
			return new Color32(183, 106, 255, 255);

		if (rarity == eRARITY.TRANS)
			return new Color32(222, 21, 64, 255);

		if (rarity == eRARITY.LEGEND)
			return new Color32(255, 193, 84, 255);

		return Color.white;
	}

    /// <summary>
    /// Only weapon and armor cards have a type icon; other card types get an empty name.
    /// </summary>
    public static string GetCardBattleSpriteName(eCARD_TYPE cardType)
    {
        if (cardType == eCARD_TYPE.WEAPON_CARD)
            return "card_icon_weapon_001";

        if (cardType == eCARD_TYPE.ARMOR_CARD)
            return "card_icon_armor_001";

        return string.Empty;
    }

    /// <summary>
    /// Uses the same weapon and armor split as the sprite names, but returns localized text.
    /// </summary>
    public static string GetCardBattleName(eCARD_TYPE cardType)
    {
        if (cardType == eCARD_TYPE.WEAPON_CARD)
            return TableHelper.GetText(50040);

        if (cardType == eCARD_TYPE.ARMOR_CARD)
            return TableHelper.GetText(50041);

        return string.Empty;
    }
}
