/// <summary>
/// Numbers nine reward kinds from one, with NONE as zero.
/// </summary>
public enum eCMS_MAIL_NUM
{
    NONE = 0,
    EQUIP_ITEM,
    CARD_GACHA_ITEM,
    CARD_GACHA_ITEM_GROUP,
    FREE_CARD_GACHA_ITEM,
    POINT_ITEM,
    PACKAGE_ITEM,
    COSTUME,
    ITEM_GACHA,
    ITEM_GACHA_GROUP,
};
