/*
 * Drives the shop panel's seven tab pages, each a scroll view with a UIWrapContent. The current
 * tab lives in ShopStateManager.CurrentTapType. Init stores it, clears the cached list, highlights
 * the tab and calls Renewal, which shows only that tab's scroll view and sizes its wrap content to
 * the list. CurrentShopList fills lazily on first read after a clear. It takes ShopStateManager's
 * list, drops real-money items that have no in-app product ID, and sorts by display number.
 * OnInitializeItem binds each recycled row to the entry at its realIndex.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class ShopPanelManager : MonoBehaviour
{
	public UIScrollView			ScrollViewPackage;
	public UIScrollView			ScrollViewCard;
	public UIScrollView			ScrollViewGold;
	public UIScrollView			ScrollViewCash;
	public UIScrollView			ScrollViewActionPoint;
	public UIScrollView			ScrollViewEtc;
	public UIScrollView			ScrollViewCostume;

	public UIWrapContent		WrapContentPackage;
	public UIWrapContent		WrapContentCard;
	public UIWrapContent		WrapContentGold;
	public UIWrapContent		WrapContentCash;
	public UIWrapContent		WrapContentActionPoint;
	public UIWrapContent		WrapContentEtc;
	public UIWrapContent		WrapContentCostume;

	public ShopTabs				ShopTabs;

	
	private List<CShopInfo>		ShopList					= new List<CShopInfo>();
	
	
	public List<CShopInfo>		CurrentShopList
	{
		get
		{
			// The cache refills whenever it is empty, so if filtering leaves nothing, every read
			// fetches and filters again.
			if( GameUtility.IsNullOrEmpty( ShopList ) )
			{
				List<CShopInfo> list = MonoSingletonWithCreate<ShopStateManager>.Instance.CurrentShopList;
				// FilterShopList removes entries from the very list it is handed, before they are
				// copied into ShopList.
				FilterShopList( list );
				ShopList.AddRange( list );
				// Sorted by display number, highest first: 3, 10, 7 become 10, 7, 3.
				ShopList.Sort( ( a, b ) => { return b.m_displayNumber.CompareTo( a.m_displayNumber ); } );
			}
			return ShopList;
		}
	}

	private void FilterShopList( List<CShopInfo> list )
	{
		if( list != null && list.Count > 0 ) 
		{
			// Walking backwards keeps RemoveAt from shifting entries not yet visited.
			for( int i = list.Count - 1; i >= 0; --i )
			{
				if( !IsValidShopItem( list[ i ] ) )
				{
					list.RemoveAt( i );
				}
			}
		}
	}
	public eDISPLAY_TAP			CurrentTabType
	{
		get
		{
			return MonoSingletonWithCreate<ShopStateManager>.Instance.CurrentTapType;
		}
	}
	
	public UIScrollView			CurrentScrollView
	{
		get
		{
			// A tab type outside these seven falls back to the package view; CurrentWrapContent
			// does the same.
			if( CurrentTabType == eDISPLAY_TAP.PACKAGE )			return ScrollViewPackage;
			else if( CurrentTabType == eDISPLAY_TAP.CARD )			return ScrollViewCard;
			else if( CurrentTabType == eDISPLAY_TAP.GOLD )			return ScrollViewGold;
			else if( CurrentTabType == eDISPLAY_TAP.CASH )			return ScrollViewCash;
			else if( CurrentTabType == eDISPLAY_TAP.ACTION_POINT )	return ScrollViewActionPoint;
			else if( CurrentTabType == eDISPLAY_TAP.ETC )			return ScrollViewEtc;
			else if( CurrentTabType == eDISPLAY_TAP.COSTUME )		return ScrollViewCostume;
			return ScrollViewPackage;
		}
	}

	public UIWrapContent		CurrentWrapContent
	{
		get
		{
			if( CurrentTabType == eDISPLAY_TAP.PACKAGE )			return WrapContentPackage;
			else if( CurrentTabType == eDISPLAY_TAP.CARD )			return WrapContentCard;
			else if( CurrentTabType == eDISPLAY_TAP.GOLD )			return WrapContentGold;
			else if( CurrentTabType == eDISPLAY_TAP.CASH )			return WrapContentCash;
			else if( CurrentTabType == eDISPLAY_TAP.ACTION_POINT )	return WrapContentActionPoint;
			else if( CurrentTabType == eDISPLAY_TAP.ETC )			return WrapContentEtc;
			else if( CurrentTabType == eDISPLAY_TAP.COSTUME )		return WrapContentCostume;
			return WrapContentPackage;
		}
	}
	

	public void Init()
	{
		Init(MonoSingletonWithCreate<ShopStateManager>.Instance.CurrentTapType);
	}

	public void Init( eDISPLAY_TAP tabType )
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.CurrentTapType = tabType;
		
		// Clearing the cache makes the next CurrentShopList read rebuild it for the new tab.
		ShopList.Clear();
		
		ShopTabs.OnTabClick( tabType );
		
		Renewal();
	}
	
	public void Renewal()
	{
		ScrollViewPackage.gameObject.SetActive( CurrentTabType == eDISPLAY_TAP.PACKAGE );
		ScrollViewCard.gameObject.SetActive(		CurrentTabType == eDISPLAY_TAP.CARD );
		ScrollViewGold.gameObject.SetActive(		CurrentTabType == eDISPLAY_TAP.GOLD );
		ScrollViewCash.gameObject.SetActive(		CurrentTabType == eDISPLAY_TAP.CASH );
		ScrollViewActionPoint.gameObject.SetActive( CurrentTabType == eDISPLAY_TAP.ACTION_POINT );
		ScrollViewEtc.gameObject.SetActive(			CurrentTabType == eDISPLAY_TAP.ETC );
		ScrollViewCostume.gameObject.SetActive(		CurrentTabType == eDISPLAY_TAP.COSTUME );
		
		CurrentWrapContent.minIndex		= 0;
		// An empty list gives maxIndex -1.
		CurrentWrapContent.maxIndex		= CurrentShopList.Count - 1;
		// The handler is set before Refresh so the refresh fills rows through it.
		CurrentWrapContent.onInitializeItem	= OnInitializeItem;
		CurrentWrapContent.Refresh( true );
	}
	
	public void OnInitializeItem( GameObject go, int wrapIndex, int realIndex )
	{
		ShopItem item	= go.GetComponent<ShopItem>();	
		if( item == null )
		{
			Debug.LogError("ShopItem Is Null");
			return;
		}
		
		// Rows whose realIndex lies beyond the list are hidden instead of filled.
		if( GameUtility.OutOfRange( realIndex, CurrentShopList ) ) 
		{
			go.SetActive( false );
			return;
		}
		
		go.SetActive( true );
		item.OnEnter(CurrentShopList[ realIndex ] );
	}

	private bool IsValidShopItem( CShopInfo netItem )
	{
		// 가격 타입이 돈인 인앱 제품 중 제품 ID가 없는 건 아이템 리스트에서 제외
		return ( !IsShopType( netItem, ePRICE_TYPE.MONEY ) ||
				!string.IsNullOrEmpty( MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.GetProductID( netItem ) ) );
	}

	private bool IsShopType( CShopInfo netItem, ePRICE_TYPE type )
	{
		return ( netItem.m_priceType == (int)type );
	}
}
