/*
 * History tab window with a wrap list and one trade-sort combo box. ReflashList resets the list,
 * and UIWrapContent then calls OnInitializeItem for each row it places. SetComboBoxListItem fills
 * the combo from ExchangeStateManager and selects the stored sort name. ExchangeHistoryState calls
 * both methods on entry and after a sort change.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeHistoryWnd : MonoBehaviour
{
	// 리스트 -------------------------
	public UIScrollView							ScrollView;	       
	public UIWrapContent						WrapContent;

	// 분류 -------------------------
	public BoxBasedComboBoxLabel				ComboBoxLabelTradeSort;

	//-------------------------------------------------------------------------
	//-------------------------------------------------------------------------
	// initializer
	//-------------------------------------------------------------------------
	
	public void OnEnter()
	{
		ReflashList();
	}
	
	//-------------------------------------------------------------------------
	// 리플래시
	//-------------------------------------------------------------------------
	
	public void ReflashList()
	{
		WrapContent.minIndex = 0;
		// With minIndex 0 and maxIndex 1, UIWrapContent limits the list to two entries.
		WrapContent.maxIndex = 1;
		
		// 함수포인터 넣어둠
		WrapContent.onInitializeItem = OnInitializeItem;
		
		// 리스트 초기화
		ScrollView.DisableSpring();
		NGUIUtility.ResetWrapContent(ScrollView,WrapContent);	
	}
	
	//-------------------------------------------------------------------------
	
	void OnInitializeItem( GameObject go, int wrapIndex, int realIndex )
	{
		// Called by UIWrapContent for each row. A row without ExchangeHistoryListItem is logged
		// and left untouched.
		ExchangeHistoryListItem item = go.GetComponent<ExchangeHistoryListItem>();
		
		if( item == null )
		{
			Debug.LogError("ExchangeHistoryListItem Is Null");
			return;
		}
		
		// The row is activated before item.OnEnter so it is visible when it fills itself.
		go.SetActive( true );
		item.OnEnter();
	}
	
	//-------------------------------------------------------------------------
	// 콤보박스 리스트 갱신
	//-------------------------------------------------------------------------
	
	public void SetComboBoxListItem()
	{
		// The list is filled first so the stored sort name is selected from the new entries.
		ComboBoxLabelTradeSort.SetComboBoxList( MonoSingletonWithCreate<ExchangeStateManager>.Instance.GetTradeSortCategoryData() );

		ComboBoxLabelTradeSort.SetSelect( MonoSingletonWithCreate<ExchangeStateManager>.Instance.HistoryTradeSortName, string.Empty );
	}

	//-------------------------------------------------------------------------

}
