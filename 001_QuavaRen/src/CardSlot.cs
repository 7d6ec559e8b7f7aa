/*
 * Renders one card slot for the inventory, upgrade, combine and sell screens, and turns clicks
 * into UI events. Init or InitFromTable stores a card, a StateMode and a small/large flag, then
 * InitObj refreshes the child widgets from those three values. Most Init steps hide their widget
 * when the card or its table data is missing. The mode decides the check, pick and dim overlays
 * and which event OnClickCard sends through UIStateManager. In Sell mode, the check marks come
 * from the sell wait list of an InvenPanelManager found under UIManager.
 */
using System;
using UnityEngine;

public class CardSlot : UIListItem
{
	/// <summary>
	/// Scale applied to the round frame's size to get the icon size in small slots: a 100×120 frame
	/// gives a 76×91 icon.
	/// </summary>
	private const float SmallCardIconRatio = 0.76f;

	public UITexture		TexIcon		= null;
	public UISprite			SprRound	= null;
	public UISprite			SprType		= null;
	public UISprite			SprAttribute= null;
	public UISprite			SprStar		= null;
	public UISprite			SprCheckBg	= null;
	public UISprite			SprCheck	= null;
	public UISprite			SprPick		= null;
	public UISprite			SprDim		= null;
	public UISprite			SprGrade	= null;
	public UISprite			SprNew		= null;
	public UISprite			SprLock		= null;

	public UILabel			LblDimWhy	= null;
	public UILabel			LblName		= null;
	public UILabel[]		LblOptionArr= null;

	/// <summary>
	/// Upgrade* and Combine* values mirror each other; Lock, Empty, DeselectSlot and the
	/// *PopupEmpty values are the only modes that get a placeholder texture in InitIcon when no
	/// card data is set.
	/// </summary>
	public enum StateMode
	{
		Lock				= -1,
		Empty				= 0,
		Idle				= 1,
		Dim					= 2,
		Sell				= 3,
		SelectCard			= 4,
		DeselectSlot		= 5,
		UpgradePopupEmpty	= 6,
		UpgradePopup		= 7,
		UpgradeNoCheck		= 8,
		UpgradeCheck		= 9,
		UpgradeTarget		= 10,
		CombinePopupEmpty	= 11,
		CombinePopup		= 12,
		CombineNoCheck		= 13,
		CombineCheck		= 14,
		CombineTarget		= 15,
	}
	public StateMode Mode = StateMode.Empty;
	/// <summary>
	/// Card shown by the slot; null means a blank or locked slot, and most Init steps then hide
	/// their widget.
	/// </summary>
	private ItemCard CardUt = null;
	private bool IsSmallSlot;

	public ItemCard GetItemCard { get { return CardUt; } }
	/// <summary>
	/// Looked up through the UIManager hierarchy on every access; null when no UIManager exists,
	/// and InitCheck then leaves the Sell check off.
	/// </summary>
	private InvenPanelManager InvenMng
	{
		get
		{
			if( UIManager.getinstance == null )
				return null;

			return UIManager.getinstance.GetComponentInChildren<InvenPanelManager>();
		}
	}

	/// <summary>
	/// Sets the VButton's btnSoundIdx to -1; PlayClickSlotSound picks this slot's click sound per
	/// mode.
	/// </summary>
	private void Awake()
	{
		if( transform.GetComponent<VButton>() != null )
		{
			VButton btn = transform.GetComponent<VButton>();
			btn.btnSoundIdx = -1;
		}
	}

	public void Init(ItemCard itemCard,StateMode mode,bool isSmallSlot=false)
	{
		CardUt = itemCard;
		Mode = mode;
		IsSmallSlot = isSmallSlot;
		InitObj();
	}
	/// <summary>
	/// Wraps the table row in a new ItemCard, so the slot has table data but no CardInfo of an
	/// owned card unless ItemCard supplies one.
	/// </summary>
	public void InitFromTable(Table_ITEM_INFO tableData,StateMode mode,bool isSmallSlot)
	{
		Init( new ItemCard(tableData),mode,isSmallSlot);
	}

	/// <summary>
	/// InitOption must run before InitCardName, because the name's position depends on which option
	/// labels are active.
	/// </summary>
	public void InitObj()
	{
		InitIcon();
		InitRoundSpr();
		InitTypeSpr();
		InitAttributeSpr();
		InitStar();
		InitGrade();
		InitOption();
		InitCardName();
		InitCheck();
		InitPickSpr();
		InitDim();
		InitNewNoti();
		InitLock();
	}
	private void InitIcon()
	{
		if( TexIcon == null ) return;
		// Saved before sizing, then restored at the end, so SetDimensions or MakePixelPerfect
		// leave the transform's scale as it was.
		Vector3 backupScale = TexIcon.transform.localScale;

		float ratio = 1f;
		if( CardUt != null && CardUt.GetTableData != null )
		{
            IconTexCategory category = IconTexCategory.Item;
			// Large slots use icon_Name_L and small slots use icon_Name_S.
			string name = !IsSmallSlot ? CardUt.GetTableData.icon_Name_L : CardUt.GetTableData.icon_Name_S;
			TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(category, name);
			if(IsSmallSlot)
				ratio = SmallCardIconRatio;
		}
		else
		{
			string name = string.Empty;
			// Without card data, only Lock and the blank-slot modes get a placeholder texture; any
			// other mode clears the texture and returns before any resizing.
			switch(Mode)
			{
			case StateMode.Lock:
				name = !IsSmallSlot ? "ETC\\card_Lock_001" : "ETC\\itembox_lock_001";
                TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, name);
				break;
			case StateMode.Empty:
			case StateMode.DeselectSlot:
			case StateMode.UpgradePopupEmpty:
			case StateMode.CombinePopupEmpty:
				name = !IsSmallSlot ? "ETC\\bg_card_002" : "ETC\\slot_card_001";
                TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, name);
				break;
			default:
				TexIcon.mainTexture = null;
				return;
			}
		}
		// Small slots size the icon to the frame times ratio (0.76 with card data, 1 for
		// placeholders); large slots take the texture's native size.
		if( IsSmallSlot )
		{
			if( SprRound != null )
				TexIcon.SetDimensions( Mathf.RoundToInt(SprRound.width*ratio), Mathf.RoundToInt(SprRound.height*ratio) );
		}
		else
			TexIcon.MakePixelPerfect();

		TexIcon.transform.localScale = backupScale;
	}
	private void InitRoundSpr()
	{
		if( SprRound == null ) return;
        bool isActive = true;
        if (CardUt == null || CardUt.GetTableData == null)
            isActive = false;
        SprRound.gameObject.SetActive(isActive);

		if( isActive )
		{
            SprRound.spriteName = null;
			// A large slot whose rarity casts to 3 gets card_frame_l_003; small slots use s in
			// place of l.
			SprRound.spriteName = string.Format("card_frame_{0}_00{1}", !IsSmallSlot ? "l" : "s", (int)CardUt.GetTableData.rarity);
		}
	}
	private void InitTypeSpr()
	{
		if( SprType == null )
			return;

		bool isActive = true;
		if( CardUt == null || CardUt.GetTableData == null )
			isActive = false;

		SprType.gameObject.SetActive(isActive);
		
		if( isActive )
		{
			// Any card type other than WEAPON_CARD shows the armor icon.
			SprType.spriteName = CardUt.GetTableData.card_Type != eCARD_TYPE.WEAPON_CARD
				? "card_icon_armor_001" : "card_icon_weapon_001";
		}
	}
	private void InitAttributeSpr()
	{
		if( SprAttribute == null )
			return;

		bool isActive = true;
		if( CardUt == null || CardUt.GetTableData == null )
			isActive = false;

		SprAttribute.gameObject.SetActive(isActive);
		
		if( isActive )
		{
			SprAttribute.spriteName = CardUtil.GetCardElementSpriteName( CardUt.GetTableData.element );
		}
	}
	private void InitStar()
	{
		if( SprStar == null )
			return;

		bool isActive = true;
		if( CardUt == null || CardUt.CardInfo == null )
			isActive = false;
		SprStar.gameObject.SetActive(isActive);

		if(isActive && SprStar.GetAtlasSprite() != null){
			// Widens the star sprite by level: level 3 with a 20-pixel atlas sprite gives a width
			// of 60.
			SprStar.width = CardUt.CardInfo.m_level * SprStar.GetAtlasSprite().width;
		}
	}
    private void InitGrade()
    {
        if (SprGrade == null)
            return;

        bool isActive = true;
        if (CardUt == null || CardUt.GetTableData == null)
            isActive = false;
        SprGrade.gameObject.SetActive(isActive);

        if (isActive)
        {
            // Atlases whose name contains NEW, in any letter case, use the per-rarity class
            // sprites below; other atlases use CardUtil's rarity sprite name.
            if (SprGrade.atlas != null && SprGrade.atlas.name.ToUpper().Contains("NEW"))
            {
                String rarity = String.Empty;
                switch (CardUt.GetTableData.rarity)
                {
                    case eRARITY.COMMON:
                        rarity = !IsSmallSlot ? "card_class_b_001" : "smallcard_class_b_001";
                        break;
                    case eRARITY.UNCOMMON:
                        rarity = !IsSmallSlot ? "card_class_a_001" : "smallcard_class_a_001";
                        break;
                    case eRARITY.RARE:
                        rarity = !IsSmallSlot ? "card_class_a_002" : "smallcard_class_a_002";
                        break;
                    case eRARITY.ULTRA_RARE:
                        rarity = !IsSmallSlot ? "card_class_s_001" : "smallcard_class_s_001";
                        break;
                    case eRARITY.TRANS:
                        rarity = !IsSmallSlot ? "card_class_s_002" : "smallcard_class_s_002";
                        break;
                    case eRARITY.LEGEND:
                        rarity = !IsSmallSlot ? "card_class_r_001" : "smallcard_class_r_001";
                        break;
                    default:
                        // Rarities not listed get a single-space sprite name.
                        rarity = " ";
                        break;
                }

                SprGrade.spriteName = rarity;
                // Free aspect lets MakePixelPerfect apply the sprite's native size. Small slots
                // then switch to height-based aspect, so the height of 24 sets the size and the
                // width of 1 passed in does not.
                SprGrade.keepAspectRatio = UIWidget.AspectRatioSource.Free;
                SprGrade.MakePixelPerfect();

                if (IsSmallSlot)
                {
                    SprGrade.keepAspectRatio = UIWidget.AspectRatioSource.BasedOnHeight;
                    SprGrade.SetDimensions(1, 24);
                }
            }
            else
            {
                SprGrade.spriteName = CardUtil.GetCardRaritySpriteName(CardUt.GetTableData.rarity);
                SprGrade.MakePixelPerfect();
            }
        }
    }
	private void InitCardName()
	{
		if( LblName == null )
			return;

		bool isActive = true;
		// The name shows only when card, table data, CardInfo and name string are all present.
		if( CardUt == null || CardUt.GetTableData == null || CardUt.CardInfo == null || CardUt.GetTableData.name_String == null )
			isActive = false;

		LblName.gameObject.SetActive(isActive);
		if( isActive )
		{
			LblName.text = TableHelper.GetItemText( CardUt.GetTableData.name_String.index );
			LblName.color = CardUtil.GetCardRarityColor( CardUt.GetTableData.rarity );
			
			if( !IsSmallSlot )
			{
				// isOptionEmpty ends true only when the loop reaches the last entry and every
				// label is non-null and active; a null or inactive label stops it early. True
				// places the name at y -45, false at -70.
				bool isOptionEmpty = false;
				if( !GameUtility.OutOfRange(0,LblOptionArr) )
				{
					for(int i=0;i<LblOptionArr.Length; i++)
					{
						if( LblOptionArr[i] == null ) break;
						if( !LblOptionArr[i].gameObject.activeSelf ) break;
						if( i == LblOptionArr.Length-1 ) isOptionEmpty = true;
					}
				}
				float height = isOptionEmpty ? -45f : -70f;
				LblName.transform.localPosition = new Vector3(-70f,height,0f);
			}
		}
	}
	private void InitOption()
	{
		if( LblOptionArr == null || LblOptionArr.Length <= 0 ) return;


		// Without card info, every option label is hidden.
		if( CardUt == null || CardUt.CardInfo == null )
		{
			for(int i=0; i<LblOptionArr.Length; i++)
				InitOptionCardLabel(null,LblOptionArr[i] );
			return;
		}
		
		bool isAbillityMain = CardUt.GetAbilityMain != null;
		bool isAbillityBonus = CardUt.GetAbilityBonus != null;
		// With both abilities, label 0 shows the bonus and label 1 the main. With only a main
		// ability, label 0 shows it and label 1 is hidden. Any other case hides every label.
		if( isAbillityMain && isAbillityBonus )
		{
			if( !GameUtility.OutOfRange(0,LblOptionArr) )
				InitOptionCardLabel(CardUt.GetAbilityBonus,LblOptionArr[0]);
			if( !GameUtility.OutOfRange(1,LblOptionArr) )
				InitOptionCardLabel(CardUt.GetAbilityMain,LblOptionArr[1]);
		}
		else if( isAbillityMain )
		{
			if( !GameUtility.OutOfRange(0,LblOptionArr) )
				InitOptionCardLabel(CardUt.GetAbilityMain,LblOptionArr[0]);
			if( !GameUtility.OutOfRange(1,LblOptionArr) )
				InitOptionCardLabel(null,LblOptionArr[1]);
		}
		else
		{
			for(int i=0; i<LblOptionArr.Length; i++)
				InitOptionCardLabel(null,LblOptionArr[i] );
		}
	}
	private void InitOptionCardLabel(AbilityValue abillityValue,UILabel label)
	{
		if( label == null ) return;
		if( abillityValue == null )
		{
			label.cachedGameObject.SetActive(false);
			return;
		}
		label.cachedGameObject.SetActive(true);
		label.text = string.Format("{0}+{1}"
			,abillityValue.OptionTitle
			,abillityValue.OptionValueStr);
		UISprite sprite = label.GetComponentInChildren<UISprite>();
		if( sprite != null )
		{
			// Sizes the child background sprite to the printed text width plus 20, capped at 156.
			sprite.width = Mathf.Min( (int)label.printedSize.x + 20, 156);
		}
	}
	private void InitCheck()
	{
		if( SprCheck )
		{
			bool isActive = false;
			if( Mode == StateMode.Sell )
			{
				// In Sell mode the check shows only for a card in the inventory manager's sell
				// wait list; in other modes only UpgradeCheck and CombineCheck show it.
				isActive = CardUt != null && InvenMng != null
				&& InvenMng.GetSellWaitList.Contains( CardUt);
			}
			else
			{
				isActive = Mode == StateMode.UpgradeCheck || Mode == StateMode.CombineCheck;
			}
			SprCheck.gameObject.SetActive(isActive);
		}
		if( SprCheckBg )
		{
			bool isActive = 
				Mode == StateMode.Sell || Mode == StateMode.UpgradeCheck || Mode == StateMode.CombineCheck;

			// Locked cards in Sell mode get no checkbox background.
			if( Mode == StateMode.Sell && CardUt != null && CardUt.IsLock )
				isActive = false;
			
			SprCheckBg.gameObject.SetActive(isActive);
		}
	}
	private void InitPickSpr()
	{
		if( SprPick )
		{
			SprPick.gameObject.SetActive(Mode == StateMode.SelectCard);
		}
	}
	private void InitDim()
	{
		if( SprDim )
		{
			SprDim.gameObject.SetActive( 
				Mode == StateMode.Dim || Mode == StateMode.DeselectSlot || Mode == StateMode.UpgradeTarget || Mode == StateMode.CombineTarget);
		}

		// LblDimWhy is hidden on every refresh.
		if(LblDimWhy)
        {
            LblDimWhy.gameObject.SetActive (false);
			return;
        }
	}
	private void InitNewNoti()
	{
		if( SprNew )
		{
            SprNew.gameObject.SetActive(CardUt != null && CardUt.CardInfo != null && CardUt.IsNew);
		}
	}
	public void InitLock()
	{
		if( SprLock )
		{
			// The lock badge follows the card's IsLock and is hidden when the slot has no card.
			SprLock.gameObject.SetActive(CardUt != null && CardUt.IsLock);
		}
	}
	public void OnClickCard()
	{

        InvenPanelManager scriptInvenPanelManager = null;

        // Finds the inventory panel by the object name InventoryPanel; without it, DeselectSlot
        // clicks do nothing.
        if (GameObject.Find("InventoryPanel") != null)
        {
            scriptInvenPanelManager = GameObject.Find("InventoryPanel").GetComponent<InvenPanelManager>();
        }
        
		// The sound plays before the mode dispatch, so it still plays when DeselectSlot returns
		// early.
		PlayClickSlotSound();

		switch(Mode)
		{
		case StateMode.DeselectSlot:
        	if( CardUt == null || scriptInvenPanelManager == null || scriptInvenPanelManager.IsSellMode )
				return;

			//NOTE : 아이템 장착에서의 처리
			UIStateManager.SendEventMessage("OpenCardDescPopup",new object[]{this});
			break;

		case StateMode.Idle:
			//NOTE : 인벤토리에서의 처리
			UIStateManager.SendEventMessage("OpenCardDescPopup",new object[]{this});
			break;

		case StateMode.SelectCard:
			//NOTE : 카드 팝업에서 카드슬롯 선택할 수 있을때
			UIStateManager.SendEventMessage("RequestEquipCardToItem",new object[]{Index});
			break;

		case StateMode.UpgradePopup:
		case StateMode.UpgradeCheck:
			//NOTE : 제련할 카드에서 선택된 카드를 해제
			UIStateManager.SendEventMessage("RemoveCardUpgradeIngredient",new object[]{this});
			break;

		case StateMode.UpgradeNoCheck:
			//NOTE : 제련할 카드에서 비어있는 slot을 선택했을 때
			UIStateManager.SendEventMessage("AddCardUpgradeIngredient",new object[]{this});
			break;





		case StateMode.CombinePopup:
		case StateMode.CombineCheck:
			//NOTE : 조합할 카드에서 선택된 카드를 해제
			UIStateManager.SendEventMessage("RemoveCardCombineIngredient",new object[]{this});
			break;

		case StateMode.CombineNoCheck:
			//NOTE : 조합할 카드에서 비어있는 slot을 선택했을 때
			UIStateManager.SendEventMessage("AddCardCombineIngredient",new object[]{this});
			break;
		
		





		// Lock, Empty, Dim, the *PopupEmpty modes and the *Target modes send no event.
		case StateMode.Sell:
			//NOTE : 판매
			UIStateManager.SendEventMessage("OnClickCardSlotAtSellMode",new object[]{this});
			break;
		}
	}
	private void PlayClickSlotSound()
	{
		if( CardUt == null )return;

		if( transform.GetComponent<VButton>() == null ) 
			return;

		if( Mode == StateMode.SelectCard )
			return;

		// No sound plays without a card, without a VButton, or in SelectCard. The add-ingredient
		// modes, the remove-ingredient modes and every other mode each use their own SFX id.
		if( Mode == StateMode.UpgradeNoCheck 
		   || Mode == StateMode.CombineNoCheck )
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 150, 1f );
		else if( Mode == StateMode.UpgradeCheck
				|| Mode == StateMode.UpgradePopup
				|| Mode == StateMode.CombineCheck
				|| Mode == StateMode.CombinePopup )
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 151, 1f );
		else
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX( 141, 1f );
	}
}
