/*
 * Sell-registration popup for one item or card. OnEnter stores the item, and RenewalItem shows the
 * matching slot and resets count and price. RenewalSellPrice then writes count, unit price, total
 * and commission into the widgets. Every button and input handler changes either the item's
 * SellCount or the popup's SellPrice, then calls RenewalSellPrice so the display follows. The
 * register button only sends "ClosePopup".
 */
using UnityEngine;
using System.Globalization;

//-----------------------------------------------------------------------------

public class ExchangeSellPopup : MonoBehaviour
{
	// Data -------------------------
	private ItemBase								ItemBese							= null;


	// 아이템 슬롯 -------------------------
	public ItemSlot								    ItemSlot;
	public CardSlot								    CardSlot;


	// 이름 -------------------------
	public UILabel 								    LabelName;


	// 가격대 -------------------------
	public UILabel 									LabelPriceFloor;
	public UILabel 									LabelPriceCeil;


	// 판매 갯수 -------------------------
	public UIInput 								    InputSellCount;


	// 판매 가격 -------------------------
	public UIInput 								    InputSellPrice;


	// 총 가격 -------------------------
	public UILabel 									LabelTotalPrice;


	// 등록 수수료 -------------------------
	public UILabel 									LabelRegisterCommission;

	/// <summary>
	/// Unit price for this popup, replaced by the item's SellPrice whenever RenewalItem runs.
	/// </summary>
	private int SellPrice											= 1;


	//-------------------------------------------------------------------------
	
	public void Awake()
	{	
		// Both slots start hidden; RenewalItem shows only the one matching the item type.
		ItemSlot.gameObject.SetActive(false);
		CardSlot.gameObject.SetActive(false);
	}
	
	//-------------------------------------------------------------------------
	
	public void OnEnter(ItemBase itemBase)
	{
		ItemBese = itemBase;

		RenewalItem();
	}
	
	//-------------------------------------------------------------------------
	
	public void RenewalItem()
	{		
		// An ItemUnit takes the item slot and an ItemCard the card slot. Any other ItemBase shows
		// neither slot but still gets its name and price.
		if( ItemBese as ItemUnit != null )
		{
			ItemSlot.gameObject.SetActive(true);
			ItemSlot.Init(ItemBese as ItemUnit,ItemSlot.StateMode.Idle);
		}
		else if( ItemBese as ItemCard != null )
		{			
			CardSlot.gameObject.SetActive(true);
			CardSlot.Init(ItemBese as ItemCard,CardSlot.StateMode.Idle,true);
		}

		LabelName.text = ItemBese.Name;

		// Each open starts at a count of 1 and the item's own SellPrice.
		ItemBese.SellCount = 1;
		SellPrice		 = ItemBese.SellPrice;
	
		RenewalSellPrice();
	}

	//-------------------------------------------------------------------------
	// 판매 가격 갱신
	//-------------------------------------------------------------------------

	public void RenewalSellPrice()
	{
		// Both inputs are deselected first, ending any edit, before their text is rewritten with
		// comma-grouped values.
		InputSellCount.isSelected	= false;
		InputSellPrice.isSelected	= false;
		
		InputSellCount.value	= GameUtility.GetCommaThreeDigits( ItemBese.SellCount );
		InputSellPrice.value	= GameUtility.GetCommaThreeDigits( SellPrice );

		// 총 가격
		float totalPrice	= ItemBese.SellCount * SellPrice;
		
		// The total is count times unit price; for example, 3 at 250 shows 750. The commission is
		// that total scaled by 0.0001 and then 1000, which is about a tenth, rounded down by
		// FloorToInt.
		LabelTotalPrice.text = GameUtility.GetCommaThreeDigits(totalPrice);

		// 수수료
		LabelRegisterCommission.text = GameUtility.GetCommaThreeDigits(Mathf.FloorToInt(totalPrice * 0.0001f * 1000));
	}

	//-------------------------------------------------------------------------
	// 판매 갯수 클릭
	//-------------------------------------------------------------------------

	public void OnAddSellCountClick()
	{
		// The count only steps up while the new value stays within Count. With Count 5, a count of
		// 5 stays at 5.
		if( ItemBese.Count >= ItemBese.SellCount + 1 )
		{
			ItemBese.SellCount = ItemBese.SellCount + 1;
		}

		RenewalSellPrice();
	}

	//-------------------------------------------------------------------------

	public void OnSubSellCountClick()
	{
		// The count never goes below 1 through this button.
		if( ItemBese.SellCount > 1 )
		{
			ItemBese.SellCount = ItemBese.SellCount - 1;
		}

		RenewalSellPrice();
	}

	//-------------------------------------------------------------------------

	public void OnMaxSellCountClick()
	{
		// Jumps straight to the full held amount.
		ItemBese.SellCount = ItemBese.Count;

		RenewalSellPrice();
	}

	//-------------------------------------------------------------------------
	// 판매 가격 갯수 클릭
	//-------------------------------------------------------------------------

	public void OnEditSellPriceClick()
	{
		InputSellPrice.isSelected	= true;
	}

	//-------------------------------------------------------------------------
	// 인풋을 닫을 때 
	//-------------------------------------------------------------------------

	public void OnInputSellCountSubmit()
	{
		int getNum = -1;

		// Only a parsed value above 0 replaces the count. Otherwise the old count stays, and the
		// field is redrawn either way.
		if( int.TryParse( InputSellCount.value, out getNum ) )
		{
			if( getNum > 0 )
			{
				ItemBese.SellCount = getNum;
			}
		}

		RenewalSellPrice();
	}
	
	//-------------------------------------------------------------------------
	
	public void OnInputSellPriceSubmit()
	{
		int getNum = -1;
		
		// Allows thousands separators in the invariant culture, so the displayed "1,500" parses as
		// 1500. Zero, negative or non-numeric text keeps the old price.
		if( int.TryParse( InputSellPrice.value, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out getNum ) )
		{
			if( getNum > 0 )
			{
				SellPrice = getNum;
			}
		}
		
		RenewalSellPrice();
	}
	
	//-------------------------------------------------------------------------
	// 판매 등록
	//-------------------------------------------------------------------------

	public void OnRegisterSellClick()
	{
		// 팝업 닫기
		UIStateManager.SendEventMessage( "ClosePopup" );
	}

	//-------------------------------------------------------------------------
}
