/*
 * Fills a reward slot with a comma-grouped count and an icon texture from the icon texture
 * manager. Gold, cash, action point and rank point rewards use fixed goods icons. Item, item gacha
 * and card gacha rewards look up an icon name in their own info table by the code's index and
 * request it from the item category. A missing table row is logged.
 */
using UnityEngine;

public class UICommonRewardIcon : MonoBehaviour
{
    public UITexture TextureIcon;
    public UILabel LabelCount;

    public void SetIcon(eREWARD_TYPE rewardType, Table_Code itemCode, int count)
    {
        // The count is set before the type switch, so it shows even for reward types with no case
        // here; those types leave the icon texture unchanged.
        LabelCount.text = GameUtility.GetCommaThreeDigits(count);

        switch (rewardType)
        {
            case eREWARD_TYPE.GOLD:
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.Gold);
                break;
            case eREWARD_TYPE.CASH:
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.Jem);
                break;
            case eREWARD_TYPE.ACTION_POINT:
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.ActionPt);
                break;
            case eREWARD_TYPE.RANK_POINT:
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.RankPt);
                break;
            case eREWARD_TYPE.ITEM:
                // Item rewards use the small icon name from the item table, while the two gacha
                // kinds use the icon name from their own tables.
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, GetItemIconTexturePath(itemCode));
                break;
            case eREWARD_TYPE.ITEM_GACHA:
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, GetItemGachaIconTexturePath(itemCode));
                break;
            case eREWARD_TYPE.CARD_GACHA:
                TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, GetCardGachaIconTexturePath(itemCode));
                break;
        }
    }

    private string GetItemIconTexturePath(Table_Code itemCode)
    {
        // itemCode must not be null, because its index is the table key.
        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(itemCode.index);
        if (itemInfo == null)
        {
            Debug.LogError("Table_ITEM_INFO Is Null // Index : " + itemCode.index);
            return string.Empty;
        }
        return itemInfo.icon_Name_S;
    }

    private string GetItemGachaIconTexturePath(Table_Code itemCode)
    {
        Table_ITEM_GACHA_INFO gachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(itemCode.index);
        if (gachaInfo == null)
        {
            Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + itemCode.index);
            return string.Empty;
        }
        return gachaInfo.icon_Name;
    }

    private string GetCardGachaIconTexturePath(Table_Code cardCode)
    {
        Table_ITEM_CARD_GACHA_INFO gachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(cardCode.index);
        if (gachaInfo == null)
        {
            Debug.LogError("Table_ITEM_CARD_GACHA_INFO Is Null // Index : " + cardCode.index);
            return string.Empty;
        }
        return gachaInfo.icon_Name;
    }
}
