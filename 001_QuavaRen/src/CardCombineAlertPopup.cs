using UnityEngine;

//--------------------------------------------------------------------------------------------------
// CardCombineAlertPopup
// 카드 강화 진행 전 팝업
//--------------------------------------------------------------------------------------------------
public class CardCombineAlertPopup : MonoBehaviour
{
	/// <summary>
	/// Looked up by the target card's rarity and type; it may be null when no row matches.
	/// </summary>
	private		Table_CARD_CHANGE TableCardChangeData;

	public		CardSlot		CardSlotTarget;
	public		CardSlot		CardSlotMaterial;
	public		UISprite		SpriteCost;
	public		UILabel			LabelCost;

	//--------------------------------------------------------------------------------------------------
	// OnEnter
	// 팝업이 화면에 로드 되고 순차 처리되는 로직
	//--------------------------------------------------------------------------------------------------
	public void OnEnter(ItemCard targetCard, ItemCard materialCard)
	{
		// 소멸될 카드의 등급, 타입이 같은 강화 카드 정보를 얻는다.
		TableCardChangeData = TableHelper.GetCardChangeData(targetCard.CardRarity, targetCard.CardType);

		// 강화 카드
		CardSlotTarget.Init(targetCard, CardSlot.StateMode.Idle, false);

		// 강화 재료 카드
		CardSlotMaterial.Init(materialCard, CardSlot.StateMode.Idle, false);

		// Must run after the table lookup, since the cost display reads TableCardChangeData.
		RenewalInfo();
	}

	//--------------------------------------------------------------------------------------------------
	// RenewalInfo : 데이터 갱신 함수
	//--------------------------------------------------------------------------------------------------
	private void RenewalInfo()
	{
		// With no table row, the cost icon and label keep whatever they showed before.
		if (TableCardChangeData != null)
		{
			// 소비재화 아이콘
			SpriteCost.spriteName = GetCostSpriteName();

			// 소비재화 수치
			LabelCost.text = GameUtility.GetCommaThreeDigits(TableCardChangeData.change_Cost_Count);
		}
	}
	
	//--------------------------------------------------------------------------------------------------
	// GetCostSpriteName : 소비재화 아이콘 string 얻기
	//--------------------------------------------------------------------------------------------------
	private string GetCostSpriteName()
	{
		if (TableCardChangeData == null)
		{
			// 강화 카드의 소비 재화 정보(TableCardChangeData)를 읽지 못한 경우, 대체 아이콘으로 gold 아이콘을 처리
			return "icon_gold_001";
		}

		// Each known cost type maps to its own icon; any other value falls through to the gold
		// icon below.
		switch (TableCardChangeData.change_Cost_Type)
		{
			case eCHANGE_COST_TYPE.GOLD:
				return "icon_gold_001";	

			case eCHANGE_COST_TYPE.CASH:
				return "icon_jam_002";	

			case eCHANGE_COST_TYPE.PVP_RP:
				return "icon_pvppoint_001";	
		}

		return "icon_gold_001";	// 강화 카드의 소비 재화 타입이 정의되지 않은 라벨을 읽은 경우 gold 아이콘을 처리
	}
}
