/*
 * Shows a card detail popup and routes its actions. It fills the title, main and bonus stats,
 * description, storability and sell price from an ItemCard and its table data. It also sets up
 * four action buttons plus the lock, dim and exchange widgets. OnEnter stores the card in CardUt
 * and renders it; album views replace or modify CardUt through OnGradeChange and OnStarChange,
 * which recompute the bonus ability before re-rendering. InitInvenButtons reads InvenMng, IsLeft
 * and IsWaitEquip to choose which buttons show, their labels and whether they are greyed out.
 * Click handlers pass CardUt on as UIStateManager event messages or send network requests built
 * from its index.
 */
using QuavaRen;
using System;
using System.Collections.Generic;
using UnityEngine;

public class CardDescriptionPopup : MonoBehaviour
{
	[Serializable]
	public class CardAttributeLabel
	{
		public UILabel LabelTitle;

		public UILabel LabelValue;

		public void SetText(string titleName, string valueName)
		{
			LabelTitle.text = titleName;
			LabelValue.text = valueName;
		}
	}

	[Serializable]
	public class CardAttributeStar
	{
		public UILabel LabelTitle;

		public UISprite Star;

		public void SetText(string titleName, int count)
		{
			LabelTitle.text = titleName;
			// Width grows linearly with count, e.g. 3 stars with a 20-pixel atlas sprite gives
			// width 60; a count of 0 gives width 0.
			Star.width = count * Star.GetAtlasSprite().width;
		}
	}

	[Serializable]
	public class DimSprite
	{
		public UISprite DimFull;

		public UISprite DimHalf;

		/// <summary>
		/// At most one dim is active: full when enabled with isFullDim, half when enabled without
		/// it, and none when disabled.
		/// </summary>
		public void SetDim(bool isEnable, bool isFullDim)
		{
			((Component)DimFull).gameObject.SetActive(isEnable && isFullDim);
			((Component)DimHalf).gameObject.SetActive(isEnable && !isFullDim);
		}
	}

	[Serializable]
	public class UIGold
	{
		public UILabel LabelGold;

		public UISprite SpriteGold;

		/// <summary>
		/// Puts the gold icon to the left of the text by moving it left from the label's position
		/// by the printed text width plus the icon width, e.g. label x 100, text 40 wide, icon 20
		/// wide gives icon x 40.
		/// </summary>
		public void SetGold(string goldStr)
		{
			LabelGold.text = goldStr;
			Vector3 localPosition = LabelGold.cachedTransform.localPosition;
			localPosition.x -= LabelGold.printedSize.x + (float)SpriteGold.width;
			SpriteGold.cachedTransform.localPosition = localPosition;
		}
	}

	public Transform OffsetDescriptin;

	public GameObject GoStats;

	public GameObject GoStory;

	public GameObject GoEtc;

	public UILabel LabelTitle;

	public UISprite SprLock;

	public UISprite SprBg;

	public CardSlot Slot;

	public DimSprite Dim;

	public CardDescriptionInfoBasicFrame BasicFrame;

	public CardDescriptionInfoAlbumFrame AlbumFrame;

	public UILabel LabelStorable;

	public UIGold GoldPrice;

	public UILabel LabelStats;

	public UILabel LabelStatValue;

	public UILabel LabelBonusStat;

	public UILabel LabelBonusStatValue;

	public UILabel LabelDescription;

	/// <summary>
	/// Must hold at least four entries, because SetButtonEnable indexes 0 to 3 without checks.
	/// </summary>
	public VButton[] Buttons;

	public GameObject GoExchangeBuyButton;

	public UILabel LabelExchangeBuyPoint;

	/// <summary>
	/// When true, combine can't be offered, sell is hidden, and the equip/storage button moves the
	/// card back into the inventory instead of out of it.
	/// </summary>
	public bool IsLeft;

	/// <summary>
	/// When null, InitInvenButtons hides all four buttons and OnClickEquipBtn does nothing.
	/// </summary>
	[HideInInspector]
	public InvenPanelManager InvenMng;

	/// <summary>
	/// The card every handler acts on; OnGradeChange may replace it with a new ItemCard.
	/// </summary>
	public ItemCard CardUt;

	/// <summary>
	/// Changed only through SetCardEquipMode.
	/// </summary>
	public bool IsWaitEquip { get; private set; }

	/// <summary>
	/// SetAbility runs before RenewalItem because rendering reads GetAbilityMain and
	/// GetAbilityBonus.
	/// </summary>
	public void OnEnter(ItemCard itemCard)
	{
		CardUt = itemCard;
		CardUt.SetAbility();
		RenewalItem(itemCard);
	}

	private void RenewalItem(ItemCard itemCard)
	{
		Table_ITEM_INFO tableData = itemCard.GetTableData;
		// Resets the title to a fixed text every render, so a name set by SetTitleName is
		// overwritten whenever the card is re-rendered.
		LabelTitle.text = TableHelper.GetText(50070);
		Slot.Init(itemCard, CardSlot.StateMode.Idle, false);
		LabelStats.text = TableHelper.GetText(50121);
		LabelStatValue.text = $"{itemCard.GetAbilityMain.OptionTitle} +{itemCard.GetAbilityMain.OptionValueStr}";
		LabelBonusStat.text = TableHelper.GetText(99911);
		// A card without a bonus ability shows a placeholder text instead of a stat.
		if (itemCard.GetAbilityBonus == null)
		{
			LabelBonusStatValue.text = TableHelper.GetText(99912);
		}
		else
		{
			LabelBonusStatValue.text = $"{itemCard.GetAbilityBonus.OptionTitle} +{itemCard.GetAbilityBonus.OptionValueStr}";
		}
		LabelDescription.text = TableHelper.GetItemText(tableData.description_String.index);
		LabelStorable.text = TableHelper.GetText((!tableData.storage_Bool) ? 50065 : 50064);
		// Non-storable cards get red text, storable ones light grey.
		LabelStorable.color = ((!tableData.storage_Bool) ? new Color32(213, 56, 52, byte.MaxValue) : new Color32(229, 229, 229, byte.MaxValue));
		// "n0" gives group separators and no decimals, e.g. 12500 becomes "12,500" under a culture
		// using commas.
		GoldPrice.SetGold(tableData.sell_Price.ToString("n0"));
	}

	/// <summary>
	/// Shared by SetButtonInfo1 to 4 with a zero-based index into Buttons. A hidden button skips
	/// the rest; a shown but inactive button displays its "Off" child and disables the first
	/// collider found in its children, so it stays visible but can't be clicked.
	/// </summary>
	private void SetButtonInfo(int buttonIndex, int textIndex, EventDelegate.Callback callback, bool isEnable, bool isInactive = false, int btnSoundIdx = 141)
	{
		Buttons[buttonIndex].SetLabelText(textIndex);
		Buttons[buttonIndex].SetCallback(callback);
		Buttons[buttonIndex].btnSoundIdx = btnSoundIdx;
		((Component)Buttons[buttonIndex]).gameObject.SetActive(isEnable);
		if (isEnable)
		{
			Transform transform = ((Component)Buttons[buttonIndex]).transform.FindChild("Off");
			if (transform != null)
			{
				((Component)transform).gameObject.SetActive(isInactive);
			}
			Collider componentInChildren = ((Component)Buttons[buttonIndex]).GetComponentInChildren<Collider>();
			if (componentInChildren != null)
			{
				componentInChildren.enabled = !isInactive;
			}
		}
	}

	/// <summary>
	/// Exactly one of the two frames is visible after this or SetAlbumInfo.
	/// </summary>
	public void SetBasicInfo(ItemCard itemCard)
	{
		((Component)BasicFrame).gameObject.SetActive(true);
		((Component)AlbumFrame).gameObject.SetActive(false);
		BasicFrame.RenewalInfo(itemCard);
	}

	public void SetAlbumInfo(ItemCard itemCard)
	{
		((Component)BasicFrame).gameObject.SetActive(false);
		((Component)AlbumFrame).gameObject.SetActive(true);
		AlbumFrame.RenewalInfo(itemCard);
	}

	public void SetButtonInfo1(int textIndex, EventDelegate.Callback callback, bool isEnable = true, bool isInactive = false, int btnSoundIdx = 141)
	{
		SetButtonInfo(0, textIndex, callback, isEnable, isInactive, btnSoundIdx);
	}

	public void SetButtonInfo2(int textIndex, EventDelegate.Callback callback, bool isEnable = true, bool isInactive = false, int btnSoundIdx = 141)
	{
		SetButtonInfo(1, textIndex, callback, isEnable, isInactive, btnSoundIdx);
	}

	public void SetButtonInfo3(int textIndex, EventDelegate.Callback callback, bool isEnable = true, bool isInactive = false, int btnSoundIdx = 141)
	{
		SetButtonInfo(2, textIndex, callback, isEnable, isInactive, btnSoundIdx);
	}

	public void SetButtonInfo4(int textIndex, EventDelegate.Callback callback, bool isEnable = true, bool isInactive = false, int btnSoundIdx = 141)
	{
		SetButtonInfo(3, textIndex, callback, isEnable, isInactive, btnSoundIdx);
	}

	public void SetExchangeButtonActive()
	{
		GoExchangeBuyButton.SetActive(true);
		// Shows the player's PvP rank points as formatted by GetCommaThreeDigits.
		LabelExchangeBuyPoint.text = GameUtility.GetCommaThreeDigits(Singleton<VData>.Instance.Player.PvPRankPoint);
	}

	public void SetDim(bool isEnable, bool isFullDim = false)
	{
		Dim.SetDim(isEnable, isFullDim);
	}

	public void SetTitleName(ItemCard itemCard)
	{
		LabelTitle.text = TableHelper.GetItemText(itemCard.GetTableData.name_String.index);
		LabelTitle.color = CardUtil.GetCardRarityColor(itemCard.GetTableData.rarity);
	}

	public void SetCardSlotPos(Vector3 localPosition)
	{
		((Component)Slot).transform.localPosition = localPosition;
	}

	public void SetCardSlotScale(Vector3 localScale)
	{
		((Component)Slot).transform.localScale = localScale;
	}

	/// <summary>
	/// A value of zero or less keeps the current size on that axis. If w is non-positive, h is
	/// applied as given even when it is also non-positive.
	/// </summary>
	public void SetDimensions(int w, int h)
	{
		if (w <= 0)
		{
			SprBg.SetDimensions(SprBg.width, h);
		}
		else if (h <= 0)
		{
			SprBg.SetDimensions(w, SprBg.height);
		}
		else
		{
			SprBg.SetDimensions(w, h);
		}
	}

	public void SetStatsEnable(bool isEnable)
	{
		GoStats.SetActive(isEnable);
	}

	public void SetStoryEnable(bool isEnable)
	{
		GoStory.SetActive(isEnable);
	}

	public void SetEtcEnable(bool isEnable)
	{
		GoEtc.SetActive(isEnable);
	}

	public void SetOffset(Vector2 localPosition)
	{
		// The Vector2 is widened to a Vector3 with z set to 0.
		OffsetDescriptin.localPosition = localPosition;
	}

	public void SetStatsPos(Vector3 localPosition)
	{
		GoStats.transform.localPosition = localPosition;
	}

	public void SetButtonEnable(bool btn1, bool btn2, bool btn3, bool btn4)
	{
		((Component)Buttons[0]).gameObject.SetActive(btn1);
		((Component)Buttons[1]).gameObject.SetActive(btn2);
		((Component)Buttons[2]).gameObject.SetActive(btn3);
		((Component)Buttons[3]).gameObject.SetActive(btn4);
	}

	/// <summary>
	/// Finds the first album entry for this rarity that matches the shown card's name text, card
	/// type and element. CardUt is replaced with a fresh ItemCard built from that entry; if none
	/// matches, the current card is kept. Star level then resets to 1. A missing album returns
	/// before anything is re-rendered.
	/// </summary>
	public void OnGradeChange(eRARITY rarity)
	{
		Table_CARD_ALBUM albumData = MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(rarity);
		if (albumData == null)
		{
			return;
		}
		for (int i = 0; i < albumData.album.Count; i++)
		{
			Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(albumData.album[i].index);
			if (itemInfo == null || itemInfo.name_String.index != CardUt.GetTableData.name_String.index || itemInfo.card_Type != CardUt.GetTableData.card_Type || itemInfo.element != CardUt.GetTableData.element)
			{
				continue;
			}
			CardUt = new ItemCard(itemInfo);
			break;
		}
		SetCardBonusAbillity(1);
		RenewalItem(CardUt);
		SetAlbumInfo(CardUt);
	}

	public void OnStarChange(int starLevel)
	{
		SetCardBonusAbillity(starLevel);
		RenewalItem(CardUt);
		SetAlbumInfo(CardUt);
	}

	/// <summary>
	/// Writes the star level into CardInfo, then picks the bonus option: levels below 6 use
	/// bonus_Option2 and levels of 6 or more use bonus_Option, e.g. star 5 uses bonus_Option2. The
	/// first ability of that random list becomes the bonus ability. If any table or the list is
	/// missing, the previous bonus ability stays. SetAbility then recomputes the shown abilities.
	/// </summary>
	private void SetCardBonusAbillity(int starLevel)
	{
		CardUt.CardInfo.m_level = starLevel;
		Table_Code table_Code = null;
		Table_ITEM_CARD_OPTION table_ITEM_CARD_OPTION = TableManager.Get<Table_ITEM_CARD_OPTION>(CardUt.GetTableData.card_Option.index);
		if (table_ITEM_CARD_OPTION != null)
		{
			table_Code = ((starLevel < 6) ? table_ITEM_CARD_OPTION.bonus_Option2 : table_ITEM_CARD_OPTION.bonus_Option);
		}
		if (table_Code == null)
		{
			Debug.Log("bonusOption Is Null");
		}
		else
		{
			Table_ITEM_ABILITY_RANDOM table_ITEM_ABILITY_RANDOM = TableManager.Get<Table_ITEM_ABILITY_RANDOM>(table_Code.index);
			if (table_ITEM_ABILITY_RANDOM != null && !GameUtility.OutOfRange(0, table_ITEM_ABILITY_RANDOM.ability_List))
			{
				CardUt.CardInfo.m_bonus_ability = table_ITEM_ABILITY_RANDOM.ability_List[0].item_Ability.index;
			}
		}
		CardUt.SetAbility();
	}

	public void OnClickClose()
	{
		UIStateManager.SendEventMessage("OnClickCloseCardDescPopup", this);
	}

	/// <summary>
	/// Finds which container holds the card by checking inventory, storage and equipped slots in
	/// that order, each time requiring the lookup result to equal CardUt under ==. A card found in
	/// none logs an error and sends nothing. Otherwise it requests the opposite of the current lock
	/// state.
	/// </summary>
	public void OnClickLockBtn()
	{
		if (CardUt == null || CardUt.CardInfo == null)
		{
			return;
		}
		CardInventory cardInventory = CardInventory.Equip;
		ItemCard invenCard = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCard(CardUt.CardInfo.m_index);
		if (invenCard != null && invenCard == CardUt)
		{
			cardInventory = CardInventory.Inventory;
		}
		else
		{
			ItemCard storageCard = Singleton<VData>.Instance.AvatarInvenMng.GetStorageCard(CardUt.CardInfo.m_index);
			if (storageCard != null && storageCard == CardUt)
			{
				cardInventory = CardInventory.Storage;
			}
			else
			{
				ItemCard equipCard = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCard(CardUt.CardInfo.m_index);
				if (equipCard == null || equipCard != CardUt)
				{
					Debug.LogError("Can't Find this card in my Inven!!");
					return;
				}
				cardInventory = CardInventory.Equip;
			}
		}
		NetBattleProxy proxy = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy;
		// Every request in this class targets host id 1 with reliable sending.
		Nettention.Proud.HostID remote = (Nettention.Proud.HostID)1;
		Nettention.Proud.RmiContext rmiContext = Nettention.Proud.RmiContext.ReliableSend;
		CardInventory cardFromInventory = cardInventory;
		List<int> cardIndexes = new List<int>();
		cardIndexes.Add(CardUt.CardInfo.m_index);
		proxy.REQ_CardLock(remote, rmiContext, cardFromInventory, cardIndexes, !CardUt.IsLock);
	}

	/// <summary>
	/// Leaves sell mode first, then acts by tab; other tabs only play the sound. Button 4 is
	/// configured with sound index -1, so this is where its click sound comes from, skipped only on
	/// the equip tab on the left side.
	/// </summary>
	public void OnClickEquipBtn()
	{
		if (InvenMng == null || CardUt == null)
		{
			return;
		}
		if (InvenMng.IsSellMode)
		{
			InvenMng.SetSellMode(false);
		}
		switch (InvenMng.GetMode)
		{
		case InvenPanelManager.TapState.CardEquip:
			SetEquipCard();
			break;
		case InvenPanelManager.TapState.CardStorage:
			SetStorageCard();
			break;
		}
		if (InvenMng.GetMode != InvenPanelManager.TapState.CardEquip || !IsLeft)
		{
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1f);
		}
	}

	public void OnClickSellBtn()
	{
		if (CardUt == null || CardUt.CardInfo == null)
		{
			return;
		}
		string aText = TableHelper.GetText(10246);
		// ReqSellCard is handed to the yes/no price popup as its callback instead of being called
		// here.
		UIManager.getinstance.AlertPopupStateWithPrice(aText, eREWARD_TYPE.GOLD, CardUt.SellPrice, AlertPopupScript.BUTTONTYPE.YESORNO, ReqSellCard);
	}

	public void OnClickCombineBtn()
	{
		if (CardUt != null && CardUt.CardInfo != null)
		{
			// Sub-popups are cleared before combine and enchant open; evolution sends its event
			// without clearing.
			UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory", new object[0]);
			UIStateManager.SendEventMessage("OnClickCardCombineBtn", CardUt);
		}
	}

	public void OnClickEnchantBtn()
	{
		if (CardUt != null && CardUt.CardInfo != null)
		{
			UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory", new object[0]);
			UIStateManager.SendEventMessage("OnClickCardUpgradeBtn", CardUt);
		}
	}

	public void OnClickCardEvolutionBtn()
	{
		if (CardUt != null && CardUt.CardInfo != null)
		{
			UIStateManager.SendEventMessage("OnClickCardEvolutionBtn", CardUt);
		}
	}

	public void OnClickExchangeSellBtn()
	{
		if (CardUt != null && CardUt.CardInfo != null)
		{
			// The popup is closed before the exchange event is sent.
			UIStateManager.SendEventMessage("ClosePopup");
			UIStateManager.SendEventMessage("OnClickExchangeSellFromCardPopup", CardUt);
		}
	}

	public void OnClickExchangeBuyBtn()
	{
		if (CardUt != null && CardUt.CardInfo != null)
		{
			UIStateManager.SendEventMessage("ClosePopup");
			UIStateManager.SendEventMessage("OnClickExchangeBuyFromCardPopup", CardUt);
		}
	}

	/// <summary>
	/// Button slots are 0 combine, 1 enchant or evolution, 2 sell and 3 equip/storage move.
	/// </summary>
	public void InitInvenButtons()
	{
		if (InvenMng == null)
		{
			SetButtonEnable(btn1: false, btn2: false, btn3: false, btn4: false);
			return;
		}
		bool isLocked = CardUt != null && CardUt.IsLock;
		// Combine, enchant and evolution are only shown outside sell mode, outside equip waiting
		// and on the equip tab.
		bool actionsEnabled = !InvenMng.IsSellMode && !IsWaitEquip && InvenMng.GetMode == InvenPanelManager.TapState.CardEquip;
		// Cards below level 6 get enchant in slot 1; others, or a null card, get evolution.
		bool isBelowMaxLevel = CardUt != null && CardUt.CardInfo != null && CardUt.CardInfo.m_level < 6;
		bool canCombine = false;
		if (CardUt != null)
		{
			Table_CARD_CHANGE cardChangeData = TableHelper.GetCardChangeData(CardUt.CardRarity, CardUt.CardType);
			if (cardChangeData != null)
			{
				canCombine = cardChangeData.change_Show_Bool && !IsLeft;
			}
		}
		// Common and uncommon cards, or no card, hide combine entirely.
		if (CardUt == null || CardUt.CardRarity == eRARITY.COMMON || CardUt.CardRarity == eRARITY.UNCOMMON)
		{
			SetButtonInfo1(2500, OnClickCombineBtn, isEnable: false, isInactive: !canCombine);
		}
		else
		{
			SetButtonInfo1(2500, OnClickCombineBtn, actionsEnabled, !canCombine);
		}
		if (isBelowMaxLevel)
		{
			SetButtonInfo2(50066, OnClickEnchantBtn, actionsEnabled);
		}
		else
		{
			// Evolution is greyed out for legend cards or when there is no card.
			SetButtonInfo2(14104, OnClickCardEvolutionBtn, actionsEnabled, CardUt == null || CardUt.CardRarity == eRARITY.LEGEND);
		}
		// Sell is hidden on the left side or while waiting to equip, and greyed out when the card
		// is locked.
		SetButtonInfo3(50037, OnClickSellBtn, !IsLeft && !IsWaitEquip, isLocked);
		bool isStorageTab = InvenMng != null && InvenMng.GetMode == InvenPanelManager.TapState.CardStorage;
		// Storage tab gives 50138 on the left and 50099 on the right; other tabs give 50056 on the
		// left, otherwise 50038 while waiting and 50055 if not. SetCardEquipMode builds the same
		// choice.
		int aTextId = ((!isStorageTab) ? ((!IsLeft) ? (IsWaitEquip ? 50038 : 50055) : 50056) : (IsLeft ? 50138 : 50099));
		SetButtonInfo4(aTextId, OnClickEquipBtn, isEnable: true, isInactive: false, btnSoundIdx: -1);
		if (SprLock != null)
		{
			((Component)SprLock).gameObject.SetActive(InvenMng != null && CardUt != null && CardUt.CardInfo != null);
			if (((Component)SprLock).gameObject.activeSelf)
			{
				// CardUt is only read here when the sprite was just activated, which requires
				// CardUt and its CardInfo to be non-null.
				SprLock.spriteName = (CardUt.IsLock ? "popup_lock_001" : "popup_lock_002");
			}
		}
	}

	public void SetCardEquipMode(bool isWaitEquip)
	{
		// The slot refresh event is sent only on a real change on the equip tab. Entering wait
		// passes the card's type, and leaving passes NONE; entering wait reads CardUt without a
		// null check.
		if (IsWaitEquip != isWaitEquip && InvenMng != null && InvenMng.GetMode == InvenPanelManager.TapState.CardEquip)
		{
			eCARD_TYPE type = ((!isWaitEquip) ? eCARD_TYPE.NONE : CardUt.GetTableData.card_Type);
			UIStateManager.SendEventMessage("RefreshEquipCardSlotByEquipMode", isWaitEquip, type);
		}
		IsWaitEquip = isWaitEquip;
		// Relabels button 4 only, without changing its callback or visibility.
		if (!GameUtility.OutOfRange(3, Buttons) && Buttons[3] != null)
		{
			bool isStorageTab = InvenMng != null && InvenMng.GetMode == InvenPanelManager.TapState.CardStorage;
			int aTextId = ((!isStorageTab) ? ((!IsLeft) ? ((!IsWaitEquip) ? 50055 : 50038) : 50056) : ((!IsLeft) ? 50099 : 50138));
			Buttons[3].SetLabelText(aTextId);
		}
	}

	private void SetEquipCard()
	{
		// The OnClickEquip event is sent before either branch.
		UIStateManager.SendEventMessage("OnClickEquip", this);
		if (IsLeft)
		{
			// On the left, requests a move with Equip before the card index and Inventory after
			// it.
			InventoryNetProxy.SendPacket("REQ_CardMove", (Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, CardInventory.Equip, CardUt.CardInfo.m_index, CardInventory.Inventory, 0);
		}
		else
		{
			// On the right, toggles equip waiting instead of sending a request.
			SetCardEquipMode(!IsWaitEquip);
		}
	}

	/// <summary>
	/// Each failed check shows an alert and returns without sending anything.
	/// </summary>
	private void SetStorageCard()
	{
		if (IsLeft)
		{
			// On the left, the move into the inventory needs a free inventory card slot.
			if (!Singleton<VData>.Instance.AvatarInvenMng.IsRemainEmptySpace(eINVENTORY.INVEN_CARD))
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(50211));
				return;
			}
			InventoryNetProxy.SendPacket("REQ_CardMove", (Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, CardInventory.Storage, CardUt.CardInfo.m_index, CardInventory.Inventory, 0);
		}
		else
		{
			// On the right, the move into storage needs a free storage slot and at least
			// StorageKeepPrice gold.
			if (!Singleton<VData>.Instance.AvatarInvenMng.IsRemainEmptySpace(eINVENTORY.STORAGE_CARD))
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(52094));
				return;
			}
			if (Singleton<VData>.Instance.UserData.gold < CardUt.StorageKeepPrice)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(50150));
				return;
			}
			InventoryNetProxy.SendPacket("REQ_CardMove", (Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, CardInventory.Inventory, CardUt.CardInfo.m_index, CardInventory.Storage, 0);
		}
	}

	private void ReqSellCard()
	{
		// Sends a one-element list holding only the shown card's index.
		InventoryNetProxy.SendPacket("REQ_CardSell", (Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, new List<int> { CardUt.CardInfo.m_index });
	}
}
