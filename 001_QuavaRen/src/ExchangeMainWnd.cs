/*
 * Root of the exchange screen. It holds the tab bar, the three tab windows and an inner
 * background, which the tab states reach through MainWnd. Awake hides every window, so the only
 * one shown is the one a state's OnEnter activates.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeMainWnd : MonoBehaviour
{
	// 탭 메뉴
	public ExchangeTabs	            	        Tabs;

	// 윈도우
	public ExchangeBuyWnd				        BuyWnd;
	public ExchangeSellWnd							SellWnd;
	public ExchangeHistoryWnd					  HistoryWnd;

	// inner backgound -------------------------
	public GameObject                     GoInnerBackground; 


	//-------------------------------------------------------------------------
	
	void Awake()
	{
		GameUtility.SetActive<ExchangeBuyWnd>( BuyWnd, false );
		GameUtility.SetActive<ExchangeSellWnd>( SellWnd, false );
		GameUtility.SetActive<ExchangeHistoryWnd>( HistoryWnd, false );
	}
	
	//-------------------------------------------------------------------------

	public void SetActiveInnerBackground(bool isActive)
	{
		// The Buy and History states turn this background on; the Sell state turns it off.
		GoInnerBackground.SetActive(isActive);
	}

	//-------------------------------------------------------------------------
}
