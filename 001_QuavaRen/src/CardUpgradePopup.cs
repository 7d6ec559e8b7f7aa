using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Upgrade popup for one target card. It holds up to 10 ingredient cards, and every change to that
/// list goes through InitInfo so the preview, slots and price stay in step.
/// </summary>
public class CardUpgradePopup : MonoBehaviour
{
	#region Object


	// 정적 참조
	public CardUpgradeInfoFrame InfoFrame;
	public CardSlot CardSlot;
	public CardSlot[] ConsumeCardSlots;
	public UILabel LblPrice;
	public UILabel LblEventExp;
	public UISprite SprEventExp;
	public GameObject EffPosObj;
	public GameObject GoEvent;
	public GameObject GoEventExp;
	public GameObject GoEventDc;

	// 동적 할당
	private CardUpgradeEffect Eff;
	private CardSlot ReserveComsumeCardSlot;


	// 데이터
	private List<ItemCard> ConsumeCards;
	private ItemCard TargetCard;
	public ItemCard GetTargetCard { get { return TargetCard; } }

	private bool IsExpEvent;
	private bool IsDcEvent;


	#endregion
	#region Mono


	/// <summary>
	/// Caches the event flags so FixedUpdate can tell when an event starts or ends while the popup
	/// is open.
	/// </summary>
	private void Awake()
	{
		IsExpEvent = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ContainEvent(eEVENT_TYPE.CARD_EXP_EVENT);
		IsDcEvent = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ContainEvent(eEVENT_TYPE.CARD_ENCHANT_ZENY_EVENT);

		InitEventSprite();
	}
	private void FixedUpdate()
	{
		// Polled every physics tick. The UI is rebuilt only when one of the two flags flips, not
		// on every tick.
		bool isStatusChanged =
			(IsExpEvent != MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ContainEvent(eEVENT_TYPE.CARD_EXP_EVENT)) ||
			(IsDcEvent != MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ContainEvent(eEVENT_TYPE.CARD_ENCHANT_ZENY_EVENT));

		if (isStatusChanged)
		{
			IsExpEvent = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ContainEvent(eEVENT_TYPE.CARD_EXP_EVENT);
			IsDcEvent = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ContainEvent(eEVENT_TYPE.CARD_ENCHANT_ZENY_EVENT);

			InitEvent();
		}
	}


	#endregion
	#region Function : Call


	public void Init(ItemCard card)
	{
		if (card == null)
			return;

		// 데이터
		TargetCard = card;
		// A fresh list for each target, so ingredients from a previous target never carry over.
		ConsumeCards = new List<ItemCard>();

		// 카드 슬롯
		this.CardSlot.Init(card, CardSlot.StateMode.Idle, false);

		// 좌측 정보창
		InitInfo();
	}
	/// <summary>
	/// 이벤트 초기화
	/// </summary>
	private void InitEvent()
	{
		// 이벤트 알림 스프라이트
		InitEventSprite();

		// 갱신
		InitInfo();
	}
	/// <summary>
	/// 이벤트 알림 스프라이트 초기화
	/// </summary>
	private void InitEventSprite()
	{
		if (GoEvent)
		{
			bool activeEvent = IsExpEvent || IsDcEvent;
			GoEvent.SetActive(activeEvent);
		}
		if (GoEventExp)
		{
			bool activeEventExp = IsExpEvent;
			GoEventExp.SetActive(activeEventExp);
		}
		if (GoEventDc)
		{
			bool activeEventDc = IsDcEvent;
			GoEventDc.SetActive(activeEventDc);
		}

		if (IsExpEvent && LblEventExp)
		{
			CmsEventInfo cmsEventInfo = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.CARD_EXP_EVENT);
			// EventValue is a fraction, rounded up to a whole percent. For example, 0.333 gives 34
			// and 0.5 gives "EXP 50% UP".
			int percent = cmsEventInfo != null ? Mathf.CeilToInt(cmsEventInfo.EventValue * 100f) : 0;
			LblEventExp.text = string.Format("EXP {0}% UP\nEVENT", percent);

			// The background sprite follows the label's printed size plus 24 by 34 padding, so it
			// grows with the text.
			if (SprEventExp)
				SprEventExp.SetDimensions((int)LblEventExp.printedSize.x + 24, (int)LblEventExp.printedSize.y + 34);
		}

		// The price colour depends on IsDcEvent, so the price is repainted whenever the event
		// flags change.
		InitPriceInfo();

		// 정보창 색상 업데이트
		if (InfoFrame)
		{
			if (InfoFrame.LblExp)
				InfoFrame.LblExp.color = IsDcEvent ? GameUtility.GetColor(64, 255, 0, 255) : GameUtility.GetColor(229, 229, 229, 255);
			if (InfoFrame.SprStarExpect)
				InfoFrame.SprStarExpect.color = IsDcEvent ? GameUtility.GetColor(75, 255, 84, 255) : GameUtility.GetColor(255, 79, 0, 255);
		}
	}


	/// <summary>
	/// 좌측 정보창 초기화
	/// </summary>
	private void InitInfo()
	{
		// 선택된 재료 슬롯 초기화
		InitConsumeSlots();


		// 경험치바 초기화
		InitExpBar();


		// 좌측 로드된 카드의 정보창 초기화
		InfoFrame.Init(this.CardSlot.GetItemCard, ConsumeCards);


		// 가격정보 초기화
		InitPriceInfo();
	}
	/// <summary>
	/// 가격 정보창 초기화
	/// </summary>
	public void InitPriceInfo()
	{
		if (LblPrice)
		{
			LblPrice.text = GetPrice().ToString("n0");

			if (Singleton<VData>.Instance.UserData.gold < GetPrice())
				LblPrice.color = Color.red;
			else if (IsDcEvent)
				LblPrice.color = GameUtility.GetColor(64, 255, 0, 255);
			else
				LblPrice.color = GameUtility.GetColor(248, 231, 204, 255);
		}
	}
	/// <summary>
	/// 재료 슬롯 초기화
	/// </summary>
	private void InitConsumeSlots()
	{
		if (ConsumeCards == null) return;
		// Slots past the ingredient count, or holding a null entry, are shown as empty.
		for (int i = 0; i < ConsumeCardSlots.Length; i++)
		{
			if (i < ConsumeCards.Count && ConsumeCards[i] != null)
				ConsumeCardSlots[i].Init(ConsumeCards[i], CardSlot.StateMode.UpgradePopup, true);
			else
				ConsumeCardSlots[i].Init(null, CardSlot.StateMode.UpgradePopupEmpty, true);
		}
	}


	/// <summary>
	/// 경험치바 초기화
	/// </summary>
	private void InitExpBar()
	{
		if (this.CardSlot == null || this.CardSlot.GetItemCard == null) return;


		// 예상 레벨과 경험치 계산
		int[] level_exp = GetExpectLevelAndExp();


		// 슬라이더
		ItemCard card = this.CardSlot.GetItemCard;
		int MaxExp = TableHelper.GetCardMaxExp((int)card.GetTableData.rarity, level_exp[0]);
	}
	/// <summary>
	/// 카드 업그레이드 조건 완료시 예상 레벨과 경험치 가져오기
	/// </summary>
	/// <returns></returns>
	private int[] GetExpectLevelAndExp()
	{
		// Returns null when the slot has no card. Callers index [0] directly.
		if (this.CardSlot.GetItemCard == null)
			return null;

		// 로드된 카드
		ItemCard card = this.CardSlot.GetItemCard;


		// 레벨 경험치 배열
		int[] level_exp = new int[2] { card.CardInfo.m_level, 0 };


		// 경험치 이벤트
		float expRate = 1f;
		CmsEventInfo eventInfo = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.CARD_EXP_EVENT);
		if (eventInfo != null)
			expRate = 1f + eventInfo.EventValue;


		// 이 연산에서 card로 표기할경우 로드된 카드, consume로 표기할 경우 재료카드를 의미합니다.
		// 경험치가 들어온다면 level_exp 배열에 사전에 할당된 레벨과 경험치를 이용하여 목표 레벨 이상 쌓이게되는지를 검사한 후
		// level_exp을 넘겨주는 방식으로 동작하며 레벨업시 소비 카드의 경험치를 계산해서 넘겨주는 역할은 GetExpectLevelAndExp()이 합니다.


		// 카드의 현재 총 경험치
		int totalExp = card.CardInfo.m_exp;
		// Folds the current level back into one exp total. For example, level 3 with 40 exp, where
		// levels 1 and 2 need 100 and 200, gives 340.
		for (int i = 1; i < card.CardInfo.m_level; i++)
		{
			// 로드된 카드의 레벨이 작을 경우 현재 레벨에 도달하기 위한 경험치를 계산해줍니다
			totalExp += TableHelper.GetCardMaxExp((int)card.GetTableData.rarity, i);
		}
		for (int i = 0; i < ConsumeCards.Count; i++)
		{
			// 쌓인경험치와 consume에 들어온 경험치를 더해줍니다.
			totalExp += Mathf.FloorToInt(ConsumeCards[i].IngredientExp * expRate);
		}


		// 최종 예상 레벨 업데이트
		// 조건 1레벨부터 해당 레벨의 최대경험치랑 비교, 쌓인 경험치가 넘칠경우 루프 시작
		level_exp[0] = 1;
		level_exp[1] = totalExp;
		for (int i = 1; i < 6; i++)
		{
			if (level_exp[1] >= TableHelper.GetCardMaxExp((int)card.GetTableData.rarity, i))
			{
				level_exp[0] = level_exp[0] + 1;
				level_exp[1] = level_exp[1] - TableHelper.GetCardMaxExp((int)card.GetTableData.rarity, i);
				// Level 6 is the cap. Any exp left at that point stays in level_exp[1].
				if (level_exp[0] >= 6)
					break;
			}
			else
			{
				break;
			}
		}

		return level_exp;
	}
	/// <summary>
	/// 강화에 드는 비용 반환
	/// </summary>
	private int GetPrice()
	{
		if (GameUtility.OutOfRange(0, ConsumeCards) || TargetCard == null || TargetCard.GetTableData == null)
			return 0;

		float eventRate = 1;
		CmsEventInfo eventInfo = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.CARD_ENCHANT_ZENY_EVENT);
		// Unlike the exp event, EventValue is used directly as the cost multiplier, not as 1 +
		// value.
		if (eventInfo != null)
			eventRate = eventInfo.EventValue;

		int totalPrice = 0;
		// Each non-null ingredient costs the target's material_Cost, not its own. For example, 3
		// ingredients at 1000 with rate 0.7 cost 3 × 700 = 2100.
		for (int i = 0; i < ConsumeCards.Count; i++)
		{
			if (ConsumeCards[i] != null && ConsumeCards[i].GetTableData != null)
				totalPrice += Mathf.FloorToInt(TargetCard.GetTableData.material_Cost * eventRate);
		}

		return totalPrice;
	}

	/// <summary>
	/// 목표 카드인지 여부
	/// </summary>
	/// <param name="card"></param>
	/// <returns></returns>
	public bool IsTargetCard(ItemCard card)
	{
		if (card == null || TargetCard == null)
			return false;

		return TargetCard == card;
	}
	public bool ContainConsumeCard(ItemCard card)
	{
		if (card == null || ConsumeCards == null)
			return false;

		for (int i = 0; i < ConsumeCards.Count; i++)
		{
			// Matches by m_index rather than by reference.
			if (ConsumeCards[i].CardInfo.m_index == card.CardInfo.m_index)
				return true;
		}
		return false;
	}
	public void AddConsumeCard(CardSlot cSlot, bool isAutoSelect)
	{
		if (cSlot.GetItemCard == null || cSlot.GetItemCard.IsLock)
			return;

		if (IsTargetCard(cSlot.GetItemCard))
			return;
		if (ContainConsumeCard(cSlot.GetItemCard))
			return;
		if (ConsumeCards.Count >= 10)
			return;
		// Checked before adding, so the card that pushes the preview to level 6 is still accepted.
		// Any card after it is refused.
		if (GetExpectLevelAndExp()[0] == 6)
			return;

		// A manual pick that outranks the target in level or rarity needs a yes/no confirmation.
		// Auto select skips the prompt.
		bool rLevelConfirm = cSlot.GetItemCard.CardInfo.m_level > TargetCard.CardInfo.m_level;
		bool rRarityConfirm = (int)cSlot.GetItemCard.CardRarity > (int)TargetCard.CardRarity;
		if (!isAutoSelect)
		{
			if (rLevelConfirm || rRarityConfirm)
			{
				int confirmTextIndex = -1;
				if (rLevelConfirm && rRarityConfirm)
					confirmTextIndex = 50181;
				else if (rRarityConfirm)
					confirmTextIndex = 50179;
				else
					confirmTextIndex = 50180;

				// The confirmation callback takes no arguments, so the slot is kept here for
				// CallbackAddConsumeCard to add.
				ReserveComsumeCardSlot = cSlot;
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(confirmTextIndex),
					AlertPopupScript.BUTTONTYPE.YESORNO, CallbackAddConsumeCard, string.Empty, string.Empty, string.Empty);
				return;
			}
		}

		// 소비 카드에 추가해주고
		ConsumeCards.Add(cSlot.GetItemCard);
		// 슬롯 상태 변경해주고
		cSlot.Init(cSlot.GetItemCard, CardSlot.StateMode.UpgradeCheck, false);
		// 업데이트
		InitInfo();
	}
	private void CallbackAddConsumeCard()
	{
		if (ReserveComsumeCardSlot != null)
		{
			// 재료 카드 리스트에 추가
			ConsumeCards.Add(ReserveComsumeCardSlot.GetItemCard);
			// 슬롯 상태 변경
			ReserveComsumeCardSlot.Init(ReserveComsumeCardSlot.GetItemCard, CardSlot.StateMode.UpgradeCheck, false);
			// 업데이트
			InitInfo();
		}
	}
	public void RemoveConsumeCard(CardSlot cardSlot, CardSlot[] rightSlotList)
	{
		if (IsTargetCard(cardSlot.GetItemCard))
			return;

		if (!ContainConsumeCard(cardSlot.GetItemCard))
			return;


		// 리스트에서 제거 후 슬롯 상태 리프레시
		ItemCard removeItemCard = cardSlot.GetItemCard;
		ConsumeCards.Remove(cardSlot.GetItemCard);
		// Only the first UpgradeCheck slot with the same m_index is reset to UpgradeNoCheck.
		for (int i = 0; i < rightSlotList.Length; i++)
		{
			if (removeItemCard == null)
				continue;

			if (rightSlotList[i] == null)
				continue;

			// 체크 중이며
			if (rightSlotList[i].Mode != CardSlot.StateMode.UpgradeCheck)
				continue;

			if (rightSlotList[i].GetItemCard == null)
				continue;

			if (rightSlotList[i].GetItemCard.CardInfo.m_index == removeItemCard.CardInfo.m_index)
			{
				rightSlotList[i].Init(rightSlotList[i].GetItemCard, CardSlot.StateMode.UpgradeNoCheck, false);
				break;
			}
		}

		InitInfo();
	}
	public void ReleaseAllConsumeCard()
	{
		// A new list instead of Clear. The inventory refresh message resets the checked slots on
		// the right.
		ConsumeCards = new List<ItemCard>();
		UIStateManager.SendEventMessage("RefreshUpgradeCardInvenList");
		InitInfo();
	}

	/// <summary>
	/// 자동 선택
	/// </summary>
	/// <param name="invenMng"></param>
	public void OnClickAutoSelectIngredient(InvenPanelManager invenMng)
	{
		// 최대치일 경우 중단
		if (this.GetExpectLevelAndExp()[0] == 6)
			return;


		// 재료 카드 최대 10장 까지
		int limitint = 10 - ConsumeCards.Count;
		// Tops up to 10 ingredients in total, counting the ones already chosen.
		if (limitint <= 0)
			return;


		// 카드 인벤 리스트
		List<ItemCard> invenCardList = Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenCardListPanel.TapState.All);


		// 목표카드를 포함하지않은 잠금 카드를 제외한 리스트링
		invenCardList = invenCardList.Where(c => c != null && c.CardInfo != null && !c.IsLock && !ContainConsumeCard(c) && !IsTargetCard(c)).ToList();


		// 정렬
		invenCardList.Sort(CompareIngredientList);


		// 최대 수량만큼만 컷팅
		invenCardList = invenCardList.GetRange(0, Mathf.Min(invenCardList.Count, limitint));


		// CardSlot
		var rightSlotList = invenMng.PnListCard.GetComponentsInChildren<CardSlot>(true);


		// 인벤상의 목표아이템을 목표에 추가
		for (int i = 0; i < invenCardList.Count; i++)
		{
			// Rechecked before every card, so auto select stops as soon as the preview hits level
			// 6.
			if (this.GetExpectLevelAndExp()[0] == 6)
				return;

			var cardSlot = GetCardSlotByItemCard(invenCardList[i], rightSlotList);
			// A card with no visible slot (for example an equipped one) is added directly, without
			// AddConsumeCard's checks.
			if (cardSlot == null)
			{
				// 인벤에 들어가 있지 않은 카드(장착 카드 등)
				ConsumeCards.Add(invenCardList[i]);
				InitInfo();
			}
			else
			{
				// 인벤에 있는 카드
				AddConsumeCard(cardSlot, true);
			}
		}
	}


	private CardSlot GetCardSlotByItemCard(ItemCard card, CardSlot[] slotArr)
	{
		if (card == null || slotArr == null)
			return null;
		for (int i = 0; i < slotArr.Length; i++)
		{
			if (slotArr[i] == null || slotArr[i].GetItemCard == null)
				continue;

			if (card == slotArr[i].GetItemCard)
				return slotArr[i];
		}
		return null;
	}
	/// <summary>
	/// 재료 자동 선택 정렬
	/// </summary>
	/// <param name="a"></param>
	/// <param name="b"></param>
	/// <returns></returns>
	private int CompareIngredientList(ItemCard a, ItemCard b)
	{
		bool aFirst = false;
		bool bFirst = false;

		// 카드 급수
		if ((int)a.CardRarity < (int)b.CardRarity)
			return -1;
		else if ((int)a.CardRarity > (int)b.CardRarity)
			return 1;


		// 갑옷카드
		aFirst = a.GetTableData.card_Type == eCARD_TYPE.ARMOR_CARD;
		bFirst = b.GetTableData.card_Type == eCARD_TYPE.ARMOR_CARD;
		if (aFirst && !bFirst)
			return -1;
		else if (bFirst && !aFirst)
			return 1;


		return 0;
	}


	public void OnClickCardUpgrade()
	{
		// 강화 카드가 없을 경우 NONO
		string msg = string.Empty;
		if (ConsumeCards.Count == 0)
			return;

		// 재화 체크
		if (Singleton<VData>.Instance.UserData.gold < GetPrice())
		{
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			return;
		}

		// 강화

		msg = string.Format("{0} : {1}\n{2}", TableHelper.GetText(10237)/*재화*/, GetPrice().ToString("n0"), TableHelper.GetText(10238)/*사용됩니다.*/);
		UIManager.getinstance.AlertPopupState(msg, AlertPopupScript.BUTTONTYPE.YESORNO,
			OnConfirmCardUpgrade, string.Empty, string.Empty, string.Empty);
	}
	private void OnConfirmCardUpgrade()
	{
		// The server receives only the ingredient m_index values.
		List<int> params_CardGrowth = new List<int>();
		for (int i = 0; i < ConsumeCards.Count; i++)
			params_CardGrowth.Add(ConsumeCards[i].CardInfo.m_index);


		// 강화 카드가 카드 인벤에 있을 경우
		ItemCard invenCard = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCard(TargetCard.CardInfo.m_index);
		// The target is looked up in the inventory first, then in equipment, and the matching
		// CardInventory is sent. If it is in neither, no request is sent.
		if (invenCard != null && invenCard.Equals(TargetCard))
		{
			InventoryNetProxy.SendPacket("REQ_CardGrowth", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, QuavaRen.CardInventory.Inventory, TargetCard.CardInfo.m_index, params_CardGrowth);
			return;
		}


		// 강화 카드가 카드 장착중일 경우
		invenCard = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCard(TargetCard.CardInfo.m_index);
		if (invenCard != null && invenCard.Equals(TargetCard))
		{
			InventoryNetProxy.SendPacket("REQ_CardGrowth", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, QuavaRen.CardInventory.Equip, TargetCard.CardInfo.m_index, params_CardGrowth);
			return;
		}
	}


	public void StartUpgradeEffect(QuavaRen.CCardInfo cardInfo, QuavaRen.CardInventory targetInven)
	{
		// The effect component is added once and then reused for later upgrades.
		if (Eff == null)
		{
			Eff = gameObject.AddComponent<CardUpgradeEffect>();
		}

		Eff.Run(this, ConsumeCards, cardInfo, targetInven);
	}


	#endregion
}
