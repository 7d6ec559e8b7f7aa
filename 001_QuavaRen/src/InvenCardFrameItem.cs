using UnityEngine;

/// <summary>
/// Frame for one equipment slot: one item slot plus three card slots. Idx is used directly as the
/// eEQUIP_SLOT value.
/// </summary>
public class InvenCardFrameItem : MonoBehaviour {

	public UISprite SprArrowOn;
	public UISprite SprArrowOff;

	private ItemSlot ISlot;				// ItemData와 Command 전달 등을 맡는 class
	public CardSlot[] CSlot;			// 카드 세 개를 부착할 수 있는 컨트롤 집합
	private int Idx = -1;				// List에서 받은 Idx를 그대로 유지, 아이템 장비 (장비부호별로 독립)

	public ItemUnit ThisItem { get; private set; }
	public bool IsOpenCardInfo { get; private set; }

	public void Init(int idx, ItemUnit item)
	{
		Idx = idx;
		ThisItem = item;

		SetArrow();

		if (ISlot == null)
			ISlot = transform.GetComponentInChildren<ItemSlot>();

		if (GameUtility.IsNullOrEmpty(CSlot))
			CSlot = transform.GetComponentsInChildren<CardSlot>(true);		// 없을 시 Find

		for (int i = 0; i < CSlot.Length; i++)
			SetCardClickEvent(CSlot[i]);

		ISlot.Init(item, ItemSlot.StateMode.EquipIdle);

		// 예외 처리
		if (item == null)
		{
			ISlot.SetEmptyDefaultIcon((eEQUIP_SLOT)idx);
			if (ISlot.TexIcon != null && ISlot.TexIcon.mainTexture != null)
				ISlot.TexIcon.SetDimensions(50, 50);
		}
	}

	// 서버에서 데이터가 넘어온 직후에 호출돼야 함 (AddInvenItemList 등에서 호출)
	public void InitCardSlots(bool isWaitEquip = false, eCARD_TYPE cardEquipType = eCARD_TYPE.NONE)
	{
		eEQUIP_SLOT eSlot = (eEQUIP_SLOT)Idx;
		ItemCard[] cards = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCardArr(eSlot);

		for (int i = 0; i < CSlot.Length; i++)
		{
			// Card slot indices run across all frames, so frame 2 gets slots 6, 7 and 8.
			CSlot[i].Index = (Idx * 3) + i;
			CSlot[i].Init(cards[i], GetCardState(cards[i], i, isWaitEquip, cardEquipType), true);
		}

		// 카드 펼친 상태에서의 갱신들
		if (IsOpenCardInfo)
		{
			SetOpenCardInfo(IsOpenCardInfo);		// 애니메이션 없이 펼쳐진 모양을 유지해 줌

			// 갱신은 필요하나 애니메이션은 인위적으로 비틀어서 실행
			IsOpenCardInfo = !IsOpenCardInfo;
			UIStateManager.SendEventMessage("OnClickCardInfoArrow", this);
		}
	}

	private void SetCardClickEvent(CardSlot slot)
	{
		if (slot == null)
			return;

		UIButton btn = slot.GetComponent<UIButton>();
		if (btn == null)
			btn = slot.gameObject.AddComponent<VButton>();

		btn.onClick.Clear();
		btn.onClick.Add(new EventDelegate(slot.OnClickCard));
	}

	/// <summary>
	/// With no item, every slot is DeselectSlot. Slots at or past the item's m_cardSlotCount are
	/// DeselectSlot, except an occupied one during a matching wait-equip.
	/// </summary>
	private CardSlot.StateMode GetCardState(ItemCard card, int cardIdx, bool isWaitEquip, eCARD_TYPE cardEquipType)
	{
		if (ThisItem == null)
			return CardSlot.StateMode.DeselectSlot;

		// 상태 판단
		if (card != null)
		{
			// This is checked before the slot count, so an occupied slot shows SelectCard while a
			// matching card waits to be equipped.
			if (isWaitEquip && IsItemCardMatch(cardEquipType))
				return CardSlot.StateMode.SelectCard;			// 갱신 가정에서의 카드가 아이템에 부착될 예정

			if (cardIdx >= ThisItem.ItemInfo.m_cardSlotCount)
				return CardSlot.StateMode.DeselectSlot;

			return CardSlot.StateMode.Idle;
		}
		else
		{
			if (cardIdx >= ThisItem.ItemInfo.m_cardSlotCount)
				return CardSlot.StateMode.DeselectSlot;

			if (IsItemCardMatch(cardEquipType))
				return CardSlot.StateMode.SelectCard;

			return CardSlot.StateMode.Empty;
		}
	}

	private bool IsItemCardMatch(eCARD_TYPE cardEquipType)
	{
		// 카드 종류별 판단 루틴
		switch (cardEquipType)
		{
			case eCARD_TYPE.WEAPON_CARD:		// 무기에 부착할 수 있는 카드 선택
				return ThisItem.IsWeapon;
			case eCARD_TYPE.ARMOR_CARD:			// 방어구에 부착할 수 있는 카드 선택
				return (ThisItem.IsProtect || ThisItem.IsCostume);
			default:							// NONE 또는 그 외는 단순 정보 표시 상태이므로 어느 아이템이든 무관
				return false;
		}
	}

	public void ToggleOpenCardInfo()
	{
		// 카드 없는 아이템은 touch event가 없는 게 맞음
		UIStateManager.SendEventMessage("OnClickCardInfoArrow", this);
	}

	public void SetOpenCardInfo(bool isOpen)
	{
		// A frame with no attached card can never stay open.
		if (isOpen && !IsEquipCard())
			isOpen = false;

		IsOpenCardInfo = isOpen;
		SetArrow();
	}

	private void SetArrow()
	{
		// Both arrows are hidden when no card is attached.
		bool isEquip = IsEquipCard();
		if (SprArrowOn)		SprArrowOn.gameObject.SetActive(isEquip && IsOpenCardInfo);
		if (SprArrowOff)	SprArrowOff.gameObject.SetActive(isEquip && !IsOpenCardInfo);
	}

	/// <summary>
	/// True if any of the slot's cards is non-null. A null array counts as no card.
	/// </summary>
	public bool IsEquipCard()
	{
		eEQUIP_SLOT eSlot = (eEQUIP_SLOT)Idx;
		ItemCard[] cards = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCardArr(eSlot);

		if (cards != null)
		{
			for (int i = 0; i < cards.Length; i++)
			{
				if (cards[i] != null)
					return true;
			}
		}

		return false;
	}
}
