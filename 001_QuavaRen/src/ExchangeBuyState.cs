/*
 * Drives the Buy tab of the exchange screen. On entry it selects the Buy tab, shows the inner
 * background and the buy window, then fills that window's category combo boxes; on exit it hides
 * the window. UI messages reach OnEvent and are routed by name to handlers. Those handlers write
 * filter choices into the ExchangeStateManager singleton and then ask the buy window to redraw.
 * The window reads those same singleton fields back, so each handler updates the manager before it
 * calls ReflashList or SetComboBoxListItem. Description popups and the purchase alert are also
 * opened from here.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeBuyState : ExchangeBaseState
{
	//-------------------------------------------------------------------------

	public ExchangeBuyState() : base()
	{
	}

	//-------------------------------------------------------------------------

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );
	}

	//-------------------------------------------------------------------------

	public override void OnEnter()
	{
		base.OnEnter();

		MainWnd.Tabs.SetTab(ExchangeTabType.Buy);
		MainWnd.SetActiveInnerBackground(true);
		GameUtility.SetActive<ExchangeBuyWnd>(MainWnd.BuyWnd,true);

		// BuyWnd.OnEnter redraws the toggle and the list first. SetComboBoxListItem then fills the
		// three combo boxes and selects the names already stored in the manager.
		MainWnd.BuyWnd.OnEnter();
		MainWnd.BuyWnd.SetComboBoxListItem();
	}

	//-------------------------------------------------------------------------

	public override void OnExit()
	{
		base.OnExit();

		GameUtility.SetActive<ExchangeBuyWnd>(MainWnd.BuyWnd,false);
	}

	//-------------------------------------------------------------------------

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		EventMessageEx msgEx = msg as EventMessageEx;

		switch( msg.Msg )
		{
			// Each combo event carries the clicked UILabel as parameter 0. Its GameObject name,
			// not its displayed text, is what gets stored as the category.
			case "OnComboBoxMainCategoryClick":		OnComboBoxMainCategoryClick   (msgEx.GetInParam<UILabel>(0));		break;
			case "OnComboBoxMiddleCategoryClick":	OnComboBoxMiddleCategoryClick (msgEx.GetInParam<UILabel>(0));		break;
			case "OnComboBoxSmallCategoryClick":	OnComboBoxSmallCategoryClick  (msgEx.GetInParam<UILabel>(0));		break;

			case "OnSearchClick":					OnSearchClick();													break;
			case "OnToggleEquipMountable":			OnToggleEquipMountable();											break;

			case "OpenCardDescPopup":				OnOpenCardDescPopup(msgEx.InParams[0] as CardSlot);					break;
			case "OpenItemDescPopup":				OnOpenItemDescPopup(msgEx.InParams[0] as ItemSlot);					break;

			// These two sell-from-popup messages are matched with no action, so they do nothing
			// while this tab is active.
			case "OnClickExchangeSellFromItemPopup":	break;
			case "OnClickExchangeSellFromCardPopup":	break;
			
			case "OnBuyClick":		OnBuyClick();		break;
		}
	}

	//-------------------------------------------------------------------------

	void OnComboBoxMainCategoryClick(UILabel label)
	{
		// Picking a main category resets the middle category to "All". The combo boxes are then
		// rebuilt so the middle box shows that reset. The small category keeps its previous value.
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuyMainCategoryName   = label.name;
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuyMiddleCategoryName = "All";

		MainWnd.BuyWnd.SetComboBoxListItem();
		MainWnd.BuyWnd.ReflashList();
	}

	//-------------------------------------------------------------------------

	void OnComboBoxMiddleCategoryClick(UILabel label)
	{
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuyMiddleCategoryName = label.name;

		MainWnd.BuyWnd.ReflashList();
	}

	//-------------------------------------------------------------------------

	void OnComboBoxSmallCategoryClick(UILabel label)
	{
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuySmallCategoryName = label.name;

		MainWnd.BuyWnd.ReflashList();
	}
	
	//-------------------------------------------------------------------------

	void OnSearchClick()
	{
		MainWnd.BuyWnd.ReflashList();
	}

	//-------------------------------------------------------------------------

	void OnToggleEquipMountable()
	{
		// Flips the stored flag in the manager. The window then reads it back for the toggle
		// graphic and the list, so the flip must happen first.
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.IsBuyEquipMountable = !MonoSingletonWithCreate<ExchangeStateManager>.Instance.IsBuyEquipMountable;

		MainWnd.BuyWnd.RenewalToggle();
		MainWnd.BuyWnd.ReflashList();
	}

	//-------------------------------------------------------------------------

	void OnOpenCardDescPopup(CardSlot targetSlot)
	{
		// Both description popups get the ExchangeBuy source as parameter 0 and the clicked slot
		// as parameter 1.
		AddPopup(typeof(CardDescriptionPopupState),new object[]{CardDescPopupAppear.ExchangeBuy, targetSlot});
	}

	//-------------------------------------------------------------------------

	void OnOpenItemDescPopup(ItemSlot targetSlot)
	{
		AddPopup(typeof(ItemDescriptionPopupState),new object[]{ItemDescPopupAppear.ExchangeBuy, targetSlot});
	}

	//-------------------------------------------------------------------------

	void OnBuyClick()
	{
		// Shows a yes/no alert popup through UIManager.
		UIManager.getinstance.AlertPopupState("구매?", AlertPopupScript.BUTTONTYPE.YESORNO,null,string.Empty,string.Empty,string.Empty,true,null,true);
	}
}
