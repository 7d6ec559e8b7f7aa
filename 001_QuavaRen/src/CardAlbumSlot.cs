/*
 * Shows one card in the album grid and opens its description when clicked. OnEnter records whether
 * the card is open, then RenewalSlot loads the Table_ITEM_INFO row and sets the icon, type,
 * element, grade, frame and star visuals. The row is kept so a later click can build an ItemCard
 * from it. The click reads drop flags from the shared CardAlbumStateManager rather than from the
 * card.
 */
using UnityEngine;
using System;

public class CardAlbumSlot : MonoBehaviour
{
    // Private Property
    private Table_ITEM_INFO ItemInfo = null;
    private CardOpenType CardOpenType = CardOpenType.Close;

    [Serializable]
    public class UIStar
    {
        [SerializeField]
        private GameObject[] SpriteStars = null;

        /// <summary>
        /// Star i (from zero) is shown when i + 1 &lt;= count, so a count of 1 shows only the first
        /// star and hides the rest.
        /// </summary>
        public void RenewalStar(int count)
        {
            for (int i = 0; i < SpriteStars.Length; i++)
            {
                if (GameUtility.OutOfRange(i, SpriteStars))
                    break;

                SpriteStars[i].SetActive(i + 1 <= count);
            }
        }
    }
    
    // Public Property
    public GameObject GoNew = null;
    public UITexture TextureIcon = null;
    public UISprite SpriteBattleType = null;
    public UISprite SpriteElement = null;
    public UISprite SpriteGrade = null;
    public UISprite SpriteOff = null;
    public UISprite SpriteFrame = null;

    public UIStar Star = null;

    //--------------------------------------------------------------------------------
    // public function
    //--------------------------------------------------------------------------------
    public void OnEnter(Table_Code slotData, CardOpenType cardOpenType)
    {
        CardOpenType = cardOpenType;

        RenewalSlot(slotData);
    }
	
    //--------------------------------------------------------------------------------
    // private function
    //--------------------------------------------------------------------------------
    private void RenewalSlot(Table_Code slotData)
	{
        ItemInfo = TableManager.Get<Table_ITEM_INFO>(slotData.index);

        // On a missing row the slot keeps its earlier visuals and ItemInfo is left null.
        if (ItemInfo == null)
        {
            Debug.LogError("Table_ITEM_INFO is Null // Index " + slotData.index);
            return;
        }

        GoNew.SetActive(false);

        TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, ItemInfo.icon_Name_S);
        SpriteBattleType.spriteName = CardUtil.GetCardBattleSpriteName(ItemInfo.card_Type);
        SpriteElement.spriteName = CardUtil.GetCardElementSpriteName(ItemInfo.element);

        SpriteGrade.spriteName = CardUtil.GetCardRaritySpriteName(ItemInfo.rarity);
        // MakePixelPerfect resizes the grade sprite to the native size of the sprite just
        // assigned.
        SpriteGrade.MakePixelPerfect();

        SpriteOff.cachedGameObject.SetActive(CardOpenType == CardOpenType.Close);
        // The frame name appends the rarity's numeric value after "00": a value of 3 gives
        // card_frame_s_003.
        SpriteFrame.spriteName = string.Format("card_frame_s_00{0}", (int)ItemInfo.rarity);

        Star.RenewalStar(1);
	}

    public void OnCardClick()
    {
        // Each true drop flag on the current album data adds its RewardDropType bit, and the
        // finished mask goes with the card to OpenCardDescPopup; CardAlbumAreaPopup tests the same
        // bits.
        int dropMask = 0;

        if (CardAlbumStateManager.Instance.CardAlbumData.drop_Tower)
        {
            dropMask = GameUtility.AddBit(dropMask, (int)RewardDropType.EVENT_TOWER);
        }

        if (CardAlbumStateManager.Instance.CardAlbumData.drop_Raid)
        {
            dropMask = GameUtility.AddBit(dropMask, (int)RewardDropType.EVENT_RAID);
        }

        if (CardAlbumStateManager.Instance.CardAlbumData.drop_Shop_Card)
        {
            dropMask = GameUtility.AddBit(dropMask, (int)RewardDropType.CARD_SHOP);
        }

        UIStateManager.SendEventMessage("OpenCardDescPopup",
                                                        CardDescPopupAppear.Album, 
                                                        new ItemCard(ItemInfo),
                                                        dropMask);
    }
}
