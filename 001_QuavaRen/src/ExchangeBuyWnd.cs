/*
 * Buy-tab window made of a scrolling wrap list, a search input, an equip-mountable toggle and
 * three category combo boxes. The filter state lives in the ExchangeStateManager singleton, and
 * these methods only copy it into the widgets. RenewalToggle sets the toggle, SetComboBoxListItem
 * fills and selects the combos, and ReflashList resets the list. ExchangeBuyState calls them after
 * it has changed the manager. OnSearchClick sends the search text back out as a UI event.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeBuyWnd : MonoBehaviour
{
	// 리스트 -------------------------
	public UIScrollView							ScrollView;	       
	public UIWrapContent						WrapContent;

	// 서치 -------------------------
	public UIInput 								InputSearch;

	// 지급만 보여줌 -------------------------
	public VToggledObjects						ToggleEquipMountable;

	// 분류 -------------------------
	public BoxBasedComboBoxLabel				ComboBoxLabelMainCategory;
	public BoxBasedComboBoxLabel				ComboBoxLabelMiddleCategory;	
	public BoxBasedComboBoxLabel				ComboBoxLabelSmallCategory;


	//-------------------------------------------------------------------------
	//-------------------------------------------------------------------------
	// initializer
	//-------------------------------------------------------------------------

	public void OnEnter()
	{
		RenewalToggle();
		ReflashList();
	}

	//-------------------------------------------------------------------------
	// 리플래시
	//-------------------------------------------------------------------------
	
	public void ReflashList()
	{
		// UIWrapContent limits realIndex to the range minIndex..maxIndex when the two differ, so 0
		// and 1 give a list of two entries.
		WrapContent.minIndex = 0;
		WrapContent.maxIndex = 1;
		
		// 함수포인터 넣어둠
		WrapContent.onInitializeItem = OnInitializeItem;

		// 리스트 초기화
		ScrollView.DisableSpring();
		// The spring is stopped before the reset so that a running scroll animation cannot move
		// the list after it has been reset.
		NGUIUtility.ResetWrapContent(ScrollView,WrapContent);	
	}

	//-------------------------------------------------------------------------
	
	void OnInitializeItem( GameObject go, int wrapIndex, int realIndex )
	{
	}
	
	//-------------------------------------------------------------------------
	// 클릭시
	//-------------------------------------------------------------------------
	
	public void RenewalToggle()
	{
		// Reads the flag that ExchangeBuyState has just flipped, so the toggle matches the filter
		// actually in use.
		ToggleEquipMountable.SetSwitch( MonoSingletonWithCreate<ExchangeStateManager>.Instance.IsBuyEquipMountable );
	}

	//-------------------------------------------------------------------------
	// 콤보박스 리스트 갱신
	//-------------------------------------------------------------------------

	public void SetComboBoxListItem()
	{
		// Each list is filled before its selection is set, so the stored names are chosen from the
		// freshly loaded entries.
		ComboBoxLabelMainCategory  .SetComboBoxList(MonoSingletonWithCreate<ExchangeStateManager>.Instance.GetMainCategoryData  ());
		ComboBoxLabelMiddleCategory.SetComboBoxList(MonoSingletonWithCreate<ExchangeStateManager>.Instance.GetMiddleCategoryData());
		ComboBoxLabelSmallCategory .SetComboBoxList(MonoSingletonWithCreate<ExchangeStateManager>.Instance.GetSmallCategoryData ());

		ComboBoxLabelMainCategory  .SetSelect(MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuyMainCategoryName  , string.Empty );
		ComboBoxLabelMiddleCategory.SetSelect(MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuyMiddleCategoryName, string.Empty );
		ComboBoxLabelSmallCategory .SetSelect(MonoSingletonWithCreate<ExchangeStateManager>.Instance.BuySmallCategoryName , string.Empty );
	}
	
	//-------------------------------------------------------------------------
	
	public void OnSearchClick()
	{
		// The input text goes out as parameter 0 of a global event. ExchangeBuyState handles
		// "OnSearchClick" by redrawing the list.
		UIStateManager.SendEventMessage("OnSearchClick", new object[]{InputSearch.value});
	}
}
