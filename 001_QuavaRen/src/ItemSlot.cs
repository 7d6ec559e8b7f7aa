/*
 * Draws one NGUI item cell and turns its clicks into UI events. The Init overloads store the item
 * and a display mode and then call InitObj. InitObj redraws the background, icon, card sockets,
 * dim overlay, sell checkbox, stat or count label, name, new marker and lock marker in a fixed
 * order. The order matters in two places: the icon is sized from the background, and the count
 * label checks whether the checkbox is ticked, which InitCheckBox has just cleared. Clicks in the
 * Idle, EquipIdle and Equip modes request the description popup, while Sell mode reports the click
 * to the sell screen. OnConfirmSellExpandItem then marks the slot and queues the item for sale.
 */
using UnityEngine;
using QuavaRen;

public class ItemSlot : UIListItem
{
	/// <summary>
	/// Lock and Empty draw no icon and ignore clicks. Dim always shows the overlay. Equip dims
	/// items that the player can't wear. Sell shows a checkbox.
	/// </summary>
	public enum StateMode
	{
		Lock = -1,
		Empty = 0,	// 빈칸
		Idle = 1,	//보도에테 혹은 설명팝업용
		Dim = 2,	//dim 아이템
		EquipIdle = 3,	//장비용
		Equip = 4,	//장비용
		Sell	= 5,
	}

	public UITexture	TexIcon;
	public UISprite	SprBg;
	public UISprite	SprRound;
	public UISprite	SprCheckBg;
	public UISprite	SprCheck;
	public UISprite	SprValBg;
	public UISprite	SprDim;
	public UISprite	SprGrade;
	public UISprite SprNew;
	public UISprite SprLock;
	public UISprite[] SprSocket;
	public UILabel	LblDimWhy;
	public UILabel	LblVal;	//아이템 수량
	public UILabel	LblName;

	/// <summary>
	/// Every Init* step reads this mode, so change it only through an Init call that redraws the
	/// slot.
	/// </summary>
	public StateMode Mode;

	private ItemUnit ItemUt;

	public ItemUnit GetItemUnit
	{
		get
		{
			return ItemUt;
		}
	}

	public void Init(ItemUnit itemUnit, StateMode mode)
	{
		ItemUt = itemUnit;
		Mode = mode;

		InitObj();

		SetClickEvent();
	}

	public void Init(Table_ITEM_INFO tableData, StateMode mode)
	{
		ItemUt = new ItemUnit(tableData);
		Mode = mode;

		InitObj();

		SetClickEvent();
	}

	/// <summary>
	/// InitObj runs first. The reward's icon, count and background then overwrite what it drew. The
	/// count backing object is activated but its sprite is disabled, so only the white label shows.
	/// </summary>
	public void Init(CRewardData rewardData, StateMode mode)
	{
		Mode = mode;

		InitObj();

		TexIcon.mainTexture = GetChallengeRewardIcon(rewardData);
		LblVal.text = GetChallengeRewardCount(rewardData);
		SprBg.spriteName = GetChallengeRewardSpriteBackgroundName(rewardData);
		SprValBg.gameObject.SetActive(true);
		SprValBg.enabled = false;
		LblVal.gameObject.SetActive(true);
		LblVal.color = Color.white;
	}

	/// <summary>
	/// InitBg must run before InitIcon, which sizes the icon from the background. InitCheckBox must
	/// run before InitDiffVal, whose count display reads the checkbox state.
	/// </summary>
	public void InitObj()
	{
		InitBg();

		InitIcon();

		InitSocket();

		InitDim();

		InitCheckBox();

		InitDiffVal();

		InitGradeAndName();

		InitNewNoti();

		InitLock();
	}

	private void SetClickEvent()
	{
		UIButton btn = GetComponent<UIButton>();
		if (btn == null)
		{
			return;
		}
		// Clearing first means repeated Init calls leave a single handler.
		btn.onClick.Clear();
		btn.onClick.Add(new EventDelegate(OnClickItem));
	}

	private void InitBg()
	{
		if (SprBg == null)
		{
			return;
		}
		SprBg.gameObject.SetActive(true);
		// The atlas name is checked case-insensitively. An atlas containing "NEW" uses the
		// itembox_* sprite family, and any other atlas uses the older box_* family.
		if (SprBg.atlas != null && SprBg.atlas.name.ToUpper().Contains("NEW"))
		{
			string spriteNmae = string.Empty;
			if (Mode == StateMode.Lock)
			{
				spriteNmae = "itembox_lock_001";
			}
			else if (ItemUt == null)
			{
				spriteNmae = "itembox_empty_001";
			}
			else if (ItemUt.GetTableData != null)
			{
				if (ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.EQUIP)
				{
					spriteNmae = ItemUt.IsSetItem == false ? "itembox_normal_001" : "itembox_set_001";
				}
				else if (ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.ETC)
				{
					spriteNmae = "itembox_etc_001";
				}
				else if (ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.USE)
				{
					switch (ItemUt.GetTableData.main_Value_Type)
					{
						case eOPTION_LIST.heal_hp:
						case eOPTION_LIST.heal_hp_percent:
							spriteNmae = "itembox_hppotion_001";
							break;
						case eOPTION_LIST.heal_sp:
						case eOPTION_LIST.heal_sp_percent:
							spriteNmae = "itembox_sppotion001";
							break;
						default:
							spriteNmae = "itembox_etc_001";
							break;
					}
				}
			}
			// Reached when table data is missing or the main type is none of EQUIP, ETC or USE.
			if (string.IsNullOrEmpty(spriteNmae))
			{
				spriteNmae = "itembox_normal_001";
			}
			SprBg.spriteName = spriteNmae;
		}
		else
		{
			// In this older family a non-set item always gets the normal box, so the use box
			// appears only for set items whose main type is USE.
			if (Mode == StateMode.Lock)
			{
				SprBg.spriteName = "box_item_lock_001";
			}
			else if (ItemUt == null)
			{
				SprBg.spriteName = "box_slot_empty_001";
			}
			else if (ItemUt.IsSetItem == false)
			{
				SprBg.spriteName = "box_item_normal_001";
			}
			else if (ItemUt.GetTableData != null && ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.USE)
			{
				SprBg.spriteName = "box_item_use_001";
			}
			else
			{
				SprBg.spriteName = "box_item_set_001";
			}
		}
	}

	private void InitIcon()
	{
		if (TexIcon == null)
		{
			return;
		}
		// Lock and Empty slots hide the icon and keep whatever texture it had.
		TexIcon.gameObject.SetActive(Mode != StateMode.Lock && Mode != StateMode.Empty);
		if (TexIcon.gameObject.activeSelf == false)
		{
			return;
		}

		if (ItemUt != null && ItemUt.GetTableData != null)
		{
			TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(
				IconTexCategory.Item, ItemUt.GetTableData.icon_Name_S);
			if (SprBg)
			{
				// The icon is kept 2 pixels smaller than the frame, so a 100x100 background gives
				// a 98x98 icon.
				TexIcon.SetDimensions(SprBg.width - 2, SprBg.height - 2);
			}
		}
		else if (Mode != StateMode.EquipIdle)
		{
			TexIcon.mainTexture = null;
		}
	}

	private void InitSocket()
	{
		if (SprSocket == null)
		{
			return;
		}

		ItemCard[] iCards = null;
		for (int i = 0; i < SprSocket.Length; i++)
		{
			if (SprSocket[i] == null)
			{
				continue;
			}

			// A socket shows only for an owned weapon, protect or costume item and only below its
			// card slot count. For example, a count of 2 shows sockets 0 and 1. If the first check
			// fails, the later checks never dereference ItemUt.
			SprSocket[i].gameObject.SetActive(IsCardSocket()
				&& IsMyItem()
				&& i < ItemUt.ItemInfo.m_cardSlotCount);

			if (SprSocket[i].gameObject.activeSelf == false)
			{
				continue;
			}

			// Card colours are looked up by equip slot, so they show only when this exact item is
			// the one worn. Unworn items show plain sockets.
			if (IsEquipItem())
			{
				// The equipped card array is fetched once per call and reused for every socket.
				if (iCards == null)
				{
					eEQUIP_SLOT tEslot = ItemUt.GetTableData.equip_Slot;
					iCards = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCardArr(tEslot);
				}

				if (GameUtility.OutOfRange(i, iCards) == false
					&& iCards[i] != null)
				{
					if (iCards[i].GetTableData.element == eELEMENT.FIRE)
					{
						SprSocket[i].spriteName = "item_cardslot_003";
					}
					else if (iCards[i].GetTableData.element == eELEMENT.WATER)
					{
						SprSocket[i].spriteName = "item_cardslot_004";
					}
					else if (iCards[i].GetTableData.element == eELEMENT.GROUND)
					{
						SprSocket[i].spriteName = "item_cardslot_005";
					}
					else if (iCards[i].GetTableData.element == eELEMENT.WIND)
					{
						SprSocket[i].spriteName = "item_cardslot_006";
					}
					else
					{
						SprSocket[i].spriteName = "item_cardslot_001";
					}
				}
				else
				{
					SprSocket[i].spriteName = "item_cardslot_001";
				}
			}
			else
			{
				SprSocket[i].spriteName = "item_cardslot_001";
			}
		}
	}

	/// <summary>
	/// Colours sockets from a card array given by the caller, whether or not the item is worn.
	/// Unlike the private overload, it sets the sprite on hidden sockets too.
	/// </summary>
	public void InitSocket(ItemCard[] equipCard)
	{
		for (int i = 0; i < SprSocket.Length; i++)
		{
			if (SprSocket[i] == null)
			{
				continue;
			}

			SprSocket[i].gameObject.SetActive(IsCardSocket()
				&& IsMyItem()
				&& i < ItemUt.ItemInfo.m_cardSlotCount);

			if (GameUtility.OutOfRange(i, equipCard) == false
				&& equipCard[i] != null)
			{
				if (equipCard[i].GetTableData.element == eELEMENT.FIRE)
				{
					SprSocket[i].spriteName = "item_cardslot_003";
				}
				else if (equipCard[i].GetTableData.element == eELEMENT.WATER)
				{
					SprSocket[i].spriteName = "item_cardslot_004";
				}
				else if (equipCard[i].GetTableData.element == eELEMENT.GROUND)
				{
					SprSocket[i].spriteName = "item_cardslot_005";
				}
				else if (equipCard[i].GetTableData.element == eELEMENT.WIND)
				{
					SprSocket[i].spriteName = "item_cardslot_006";
				}
				else
				{
					SprSocket[i].spriteName = "item_cardslot_001";
				}
			}
			else
			{
				SprSocket[i].spriteName = "item_cardslot_001";
			}
		}
	}

	// 착용할 수 있는지 검사해서 등록
	private void InitDim()
	{
		if (SprDim == null)
		{
			if (LblDimWhy)
			{
				LblDimWhy.gameObject.SetActive(false);
			}
			return;
		}

		// Only Dim and Equip modes can turn the overlay on. Every other mode clears it, along with
		// the reason label.
		bool isOn = false;
		bool canEquipAlthoughClassItem = false;
		if (Mode == StateMode.Dim)
		{
			isOn = true;
		}
		else if (Mode == StateMode.Equip)
		{
			isOn = ItemUt != null &&
				ItemUt.GetTableData != null && ItemUt.GetTableData.main_Type == eITEM_MAIN_TYPE.EQUIP;
			// In Equip mode, an equipment item is dimmed when it isn't the player's class item or
			// its required level is above the player's. For example, requirement 30 at player
			// level 25 dims it.
			canEquipAlthoughClassItem = isOn && 
				(Singleton<VData>.Instance.Player.IsMyClassItem(ItemUt) == false 
				|| Singleton<VData>.Instance.Player.level < ItemUt.GetTableData.requirement_Level);

			// PvP-dedicated items are dimmed when the player can't equip their grade, even if they
			// aren't of the EQUIP main type.
			if (ItemUt != null && ItemUt.IsPvPDedicatedItem && Singleton<VData>.Instance.Player.IsEquipPvPGradeItem(ItemUt) == false)
			{
				canEquipAlthoughClassItem = true;
			}

			isOn = canEquipAlthoughClassItem;
		}

		SprDim.gameObject.SetActive(isOn);
		if (LblDimWhy != null)
		{
			LblDimWhy.gameObject.SetActive(canEquipAlthoughClassItem);
			// The flag is set only after ItemUt was found non-null, so the dereferences below
			// can't hit a null item.
			if (canEquipAlthoughClassItem)
			{
				if (ItemUt.IsPvPDedicatedItem)
				{
					if (Singleton<VData>.Instance.Player.IsEquipPvPGradeItem(ItemUt) == false)
						LblDimWhy.text = TableHelper.GetText(50183);
				}
				else
				{
					// The class message takes precedence. A class-matching item that is blocked by
					// level shows "LV 30" for a requirement of 30.
					LblDimWhy.text = Singleton<VData>.Instance.Player.IsMyClassItem(ItemUt) == false ?
						TableHelper.GetText(50152) :
						string.Format("LV {0}", ItemUt.GetTableData.requirement_Level);
				}
			}
		}
	}

	private void InitCheckBox()
	{
		if (SprCheckBg)
		{
			bool isOn = false;
			// The checkbox appears only in Sell mode and is hidden for locked items, so they can't
			// be chosen. The tick and round marker are always reset to off.
			isOn = Mode == StateMode.Sell;
			if (isOn == true)	// itemSlot is enabled
			{
				if (ItemUt != null && ItemUt.IsLock == true)
				{
					isOn = false;
				}
			}
			SprCheckBg.gameObject.SetActive(isOn);
		}
		
		if (SprCheck)
		{
			SprCheck.gameObject.SetActive(false);
		}

		if (SprRound)
		{
			SprRound.gameObject.SetActive(false);
		}
	}

	// 강화아이템이면 대상과 비교해서 상승 혹은 하락 값을 표시
	private void InitDiffVal()
	{
		bool isOn = ItemUt != null && ItemUt.GetTableData != null;

		if (isOn == false)
		{
			if (SprValBg)
			{
				SprValBg.gameObject.SetActive(isOn);
			}
			if (LblVal)
			{
				LblVal.gameObject.SetActive(isOn);
			}
			return;
		}

		// SetExpandItemCountObjs moves the label to a right pivot at x = 48, so the label is
		// re-centred here before any other layout applies.
		if (LblVal)
		{
			LblVal.pivot = UIWidget.Pivot.Center;
			LblVal.transform.localPosition = Vector3.zero;
		}
		if (ItemUt.IsNumerableItem)
		{
			SetExpandItemCountObjs();
		}
		else
		{
			// Only weapon, protect and costume items show a stat difference. Other non-stackable
			// items hide the label.
			isOn = isOn && (ItemUt.IsWeapon || ItemUt.IsProtect || ItemUt.IsCostume);
			
			if (SprValBg)
			{
				SprValBg.gameObject.SetActive(isOn);
			}
			if (LblVal)
			{
				LblVal.gameObject.SetActive(isOn);
			}
			
			if (isOn == false)
			{
				return;
			}

			ItemUnit equipItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(ItemUt.GetTableData.equip_Slot);
			if (equipItem == null)
			{
				if (LblVal)
				{
					// With nothing worn in that slot, the item's whole main value is shown as a
					// gain, for example "+80".
					LblVal.text = string.Format("+{0}", Mathf.Abs(GetMainAbilityValue(ItemUt)));
					LblVal.color = GetColorUp;
				}
			}
			else
			{
				// Costumes score 0 in GetMainAbilityValue, so a worn costume always yields 0 here
				// and the label is hidden.
				int val = GetMainAbilityValue(ItemUt) - GetMainAbilityValue(equipItem);
				if (val == 0)
				{
					if (SprValBg)
					{
						SprValBg.gameObject.SetActive(false);
					}
					if (LblVal)
					{
						LblVal.gameObject.SetActive(false);
					}
					return;
				}

				if (LblVal)
				{
					// Negative numbers carry their own sign. Candidate 80 against a worn 50 gives
					// green "+30", and 40 against 50 gives red "-10".
					LblVal.text = string.Format("{0}{1}", val > 0 ? "+" : string.Empty, val);
					LblVal.color = val > 0 ? GetColorUp : GetColorDown;
				}
			}
		}
	}

	/// <summary>
	/// Returns 0 for null and for anything that is neither a weapon nor protect gear, costumes
	/// included.
	/// </summary>
	private int GetMainAbilityValue(ItemUnit itemUnit)
	{
		if (itemUnit == null)
		{
			return 0;
		}

		if (itemUnit.IsWeapon == false && itemUnit.IsProtect == false)
		{
			return 0;
		}

		AbilityValue[] abilityArr = itemUnit.GetAbilityArr;
		// Weapons sum their attack power entries and armour its defence power entries; null entries are skipped.
		// Power 50 and power 30 give 80.
		eOPTION_LIST option = itemUnit.IsWeapon ? eOPTION_LIST.ability_attack_power : eOPTION_LIST.ability_defence_power;

		int sum = 0;
		for (int i = 0; i < abilityArr.Length; i++)
		{
			if (abilityArr[i] == null)
			{
				continue;
			}
			if (abilityArr[i].Option == option)
			{
				sum += abilityArr[i].Value;
			}
		}

		return sum;
	}

	private Color GetColorUp
	{
		get
		{
			return new Color(0.1f, 0.74f, 0.09f);
		}
	}

	private Color GetColorDown
	{
		get
		{
			return new Color(0.83f, 0.21f, 0.2f);
		}
	}

	private void InitGradeAndName()
	{
		// The name shows only in EquipIdle mode with table data. The grade sprite is always
		// hidden.
		bool isOn = ItemUt != null && ItemUt.GetTableData != null && Mode == StateMode.EquipIdle;
		if (LblName)
		{
			LblName.gameObject.SetActive(isOn);
			if (isOn)
			{
				LblName.text = ItemUt.Name;
			}
		}

		if (SprGrade)
		{
			SprGrade.gameObject.SetActive(false);
		}
	}

	private void InitNewNoti()
	{
		if (SprNew)
		{
			SprNew.gameObject.SetActive(ItemUt != null && ItemUt.ItemInfo != null && ItemUt.IsNew);
		}
	}

	public void InitLock()
	{
		if (SprLock)
		{
			SprLock.gameObject.SetActive(ItemUt != null && ItemUt.IsLock);
		}
	}

	private bool IsCardSocket()
	{
		return ItemUt != null
			&& (ItemUt.IsWeapon || ItemUt.IsProtect || ItemUt.IsCostume);
	}

	private bool IsMyItem()
	{
		return ItemUt != null && ItemUt.ItemInfo != null;
	}

	/// <summary>
	/// Uses reference equality, so an identical copy of the worn item doesn't count as equipped.
	/// </summary>
	private bool IsEquipItem()
	{
		if (IsMyItem() == false)
		{
			return false;
		}
		// Table data is dereferenced without a check, so an owned item is assumed to have it.
		ItemUnit curEItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(ItemUt.GetTableData.equip_Slot);
		return curEItem != null && curEItem == ItemUt;
	}

	// no item의 경우 아이콘을 인벤처럼 표시해줌
	public void SetEmptyDefaultIcon(eEQUIP_SLOT type)
	{
		if (TexIcon == null)
		{
			return;
		}
		if (SprBg != null)
		{
			SprBg.spriteName = "slot_item_001";
		}

		string iconName = string.Empty;
		switch (type)
		{
			case eEQUIP_SLOT.WEAPON:
			// 방어구 부위
			case eEQUIP_SLOT.HEAD:
			case eEQUIP_SLOT.UPPER:
			case eEQUIP_SLOT.PANTS:
			case eEQUIP_SLOT.GLOVE:
			case eEQUIP_SLOT.BOOTS:
				// Weapon and armour slots build the icon number from the enum value plus one. An
				// enum value of 2 gives "ETC\icon_slot_type_003".
				iconName = string.Format("ETC\\icon_slot_type_00{0}", (int)type + 1);
				break;
			case eEQUIP_SLOT.NECKLACE:
				iconName = "ETC\\icon_slot_type_008";
				break;
			case eEQUIP_SLOT.EARRING:
				iconName = "ETC\\icon_slot_type_007";
				break;
			case eEQUIP_SLOT.RING:
				iconName = "ETC\\icon_slot_type_009";
				break;
			case eEQUIP_SLOT.EXPEND_1:
			case eEQUIP_SLOT.EXPEND_2:
				iconName = "ETC\\icon_slot_type_010";
				break;
			// 스킨(코스튬)
			case eEQUIP_SLOT.COSTUME:
				iconName = "ETC\\icon_slot_type_011";
				break;
		}

		if (string.IsNullOrEmpty(iconName) == false)
		{
			// If the wanted texture is already set, the method returns without resizing. For slots
			// not listed above, the current texture is kept and then resized.
			if (TexIcon.mainTexture != null
				&& TexIcon.mainTexture.name == iconName)
			{
				return;
			}

			TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, iconName);
		}

		if (TexIcon.mainTexture != null)
		{
			TexIcon.MakePixelPerfect();
		}
	}

	// 재료 아이템 판매 관련 >>
	public void OnConfirmSellExpandItem(int sellCount)
	{
		if ( sellCount <= 0)
		{
			return;
		}

		if ( ItemUt == null
			|| ItemUt.IsNumerableItem == false)
		{
			return;
		}

		// Requests outside the range are ignored: a count of 0 or less, a null item and a
		// non-stackable item all return early.
		sellCount = Mathf.Min(ItemUt.Count, sellCount);

		// 아이템 체크박스 처리
		if (SprCheck)
		{
			SprCheck.gameObject.SetActive(true);
		}
		if ( SprRound )
		{
			SprRound.gameObject.SetActive(true);
		}

		// 판매 대기 리스트에 추가
		UIStateManager.SendEventMessage("AddItemToSellWaitList", GetItemUnit);
		// 재료 아이템 카운트 변경
		SetExpandItemCountObjs();

		// 판매하기 버튼 처리
		UIStateManager.SendEventMessage("SetItemChoiceSellBtn");
	}

	public void SetExpandItemCountObjs()
	{
		// The label is used only for owned stackable items. Otherwise the count label and its
		// backing are hidden.
		bool isOn = LblVal != null && ItemUt != null && ItemUt.ItemInfo != null && ItemUt.IsNumerableItem;

		if (SprValBg)
		{
			SprValBg.gameObject.SetActive(isOn);
		}
		if (LblVal)
		{
			LblVal.gameObject.SetActive(isOn);
		}
		if (isOn == false)
		{
			return;
		}

		// 선택한 판매 아이템 카운트 표시
		if (Mode == StateMode.Sell)
		{
			if (SprCheck != null && SprCheck.gameObject.activeSelf)
			{
				LblVal.text = ItemUt.SellCount.ToString();
			}
			else
			{
				LblVal.text = ItemUt.Count.ToString();
			}
		}
		else
		{
			LblVal.text = ItemUt.Count.ToString();
		}

		LblVal.color = Color.white;
		LblVal.pivot = UIWidget.Pivot.Right;
		LblVal.transform.localPosition = Vector3.right * 48f;
	}
	// <<

	public void OnClickItem()
	{
		if (ItemUt == null)
		{
			return;
		}

		// Items in Lock or Empty slots ignore clicks. Dim mode plays the click sound but sends no
		// event, because the switch has no case for it.
		if (Mode == StateMode.Lock
			|| Mode == StateMode.Empty)
		{
			return;
		}

		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(eSFX_RES.SFX_COMMON_BUTTON);
		switch (Mode)
		{
			case StateMode.Idle:
			case StateMode.EquipIdle:
			case StateMode.Equip:
				UIStateManager.SendEventMessage("OpenItemDescPopup", this);
				break;
			case StateMode.Sell:
				UIStateManager.SendEventMessage("OnClickItemSlotAtSellMode", this);
				break;
		}
	}

	public Texture2D GetChallengeRewardIcon(CRewardData rewardData)
	{
		// Item, gacha and card-gacha rewards take their icon from their table row. Gold, cash,
		// action point and rank point use goods icons. Any other type returns null.
		if (rewardData.m_reward_Type == eREWARD_TYPE.ITEM)
		{
			Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(rewardData.m_reward_Codename_Index);
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, itemInfo.icon_Name_S);
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.ITEM_GACHA)
		{
			Table_ITEM_GACHA_INFO itemGachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(rewardData.m_reward_Codename_Index);
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, itemGachaInfo.icon_Name);
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.CARD_GACHA)
		{
			Table_ITEM_CARD_GACHA_INFO itemCardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(rewardData.m_reward_Codename_Index);
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, itemCardGachaInfo.icon_Name);
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.GOLD)
		{
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.Gold);
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.CASH)
		{
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.Jem);
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.ACTION_POINT)
		{
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.ActionPt);
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.RANK_POINT)
		{
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.RankPt);
		}

		return null;
	}

	public string GetChallengeRewardSpriteBackgroundName(CRewardData rewardData)
	{
		// ITEM_GACHA and RANK_POINT have their own icons but fall through to the etc box here.
		if (rewardData.m_reward_Type == eREWARD_TYPE.ITEM)
		{
			Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(rewardData.m_reward_Codename_Index);
			if (itemInfo != null)
			{
				if (TableHelper.IsSetItem(itemInfo.index) == false)
				{
					return "itembox_normal_001";
				}
				else
				{
					return "itembox_set_001";
				}
			}
			else
			{
				return "itembox_normal_001";
			}
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.CARD_GACHA)
		{
			return "itembox_etc_001";
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.GOLD)
		{
			return "itembox_gold_001";
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.CASH)
		{
			return "itembox_cash_001";
		}
		else if (rewardData.m_reward_Type == eREWARD_TYPE.ACTION_POINT)
		{
			return "itembox_action_001";
		}

		return "itembox_etc_001";
	}
	
	public string GetChallengeRewardCount(CRewardData rewardData)
	{
		// Every reward type is looked up in Table_ITEM_POINT by its codename index. A point value
		// of 10 with count 3 gives "30".
		Table_ITEM_POINT pointData = TableManager.Get<Table_ITEM_POINT>(rewardData.m_reward_Codename_Index);
		return (pointData.point_Value * rewardData.m_reward_Count).ToString();
	}
}
