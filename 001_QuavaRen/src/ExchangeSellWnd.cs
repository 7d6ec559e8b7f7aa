/*
 * Sell tab window with a wrap list of registered entries, an empty-list object and a count label.
 * OnEnter writes the count text and resets the list. ExchangeSellState calls it on entry and again
 * after a trade registration reply.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeSellWnd : MonoBehaviour
{
	// 등록목록 -------------------------
	public UIScrollView							ScrollView;	       
	public UIWrapContent						WrapContent;


	// 비었을 때 -------------------------
	public GameObject							GoEmptySellLabel;	   


	// 판매 목록 갯수  -------------------------
	public UILabel 									LabelSellInvenCount;


	//-------------------------------------------------------------------------
	//-------------------------------------------------------------------------
	// initializer
	//-------------------------------------------------------------------------

	public void OnEnter()
	{
		RenewalInfo();
		ReflashList();
	}
	
	//-------------------------------------------------------------------------

	public void RenewalInfo()
	{
		// Writes the label from the fixed values 3 and 100, so it shows 3/100.
		LabelSellInvenCount.text = string.Format("{0}/{1}", 3, 100);
	}

	//-------------------------------------------------------------------------
	// 리플래시
	//-------------------------------------------------------------------------
	
	public void ReflashList()
	{
		// Only minIndex is set here. maxIndex keeps whatever value the component already has,
		// unlike the Buy and History lists, which set both.
		WrapContent.minIndex = 0;

		// 함수포인터 넣어둠
		WrapContent.onInitializeItem = OnInitializeItem;

		// 리스트 초기화
		ScrollView.DisableSpring();
		NGUIUtility.ResetWrapContent(ScrollView,WrapContent);	
	}

	//-------------------------------------------------------------------------
	
	void OnInitializeItem( GameObject go, int wrapIndex, int realIndex )
	{		
		// A row without ExchangeSellListItem is logged and skipped. Any other row is only
		// activated.
		ExchangeSellListItem item = go.GetComponent<ExchangeSellListItem>();
		
		if( item == null )
		{
			Debug.LogError("ExchangeSellListItem Is Null");
			return;
		}
		
		go.SetActive( true );		
	}
	
	//-------------------------------------------------------------------------
}
