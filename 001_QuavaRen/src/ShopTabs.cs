/*
 * Builds one tab per eDISPLAY_TAP name, in declaration order, skipping names containing NONE. Each
 * tab is a clone of the TabShop template placed under the ShopOffsets entry with the same index,
 * so ShopOffsets needs at least as many entries as there are kept names. RemewaTab gives each tab
 * its click message and text ID by matching enum names. OnTabClick enables the chosen tab, clears
 * its new flag and disables the rest.
 */
using UnityEngine;
using QuavaRen;
using System;
using System.Collections.Generic;

public class ShopTabs : MonoBehaviour
{
	public UICommonTabNewWithMultiText	TabShop;
	private	List<UICommonTabNewWithMultiText> TabShopList	= new List<UICommonTabNewWithMultiText>();

	public GameObject[]					ShopOffsets;
	
	private	eDISPLAY_TAP	CurTabType;
	List<string> EenumValueList = new List<string>();

	void Awake()
	{
		//맨 앞에있는 NONE은 빼고 들어감
		string[] nameArray = Enum.GetNames(typeof(eDISPLAY_TAP));
		for(int i=0; i<nameArray.Length;i++)
		{
			// Any name containing NONE is skipped, wherever it sits in the enum.
			if(nameArray[i].Contains("NONE"))
				continue;

			EenumValueList.Add(nameArray[i]);
		}

		for(int i=0; i<EenumValueList.Count; i++)
		{
			UICommonTabNewWithMultiText	tab	= null;
			// Tab i goes under ShopOffsets[i]; with fewer offsets than names this index throws.
			CreateItem( ref tab, TabShop, ShopOffsets[ i ] );
			TabShopList.Add( tab );
		}

		RemewaTab();
	}

	
	private	void RemewaTab()
	{
		for(int i=0; i<EenumValueList.Count; i++)
		{
			// Matching is by enum name string; a name not covered by this chain gets no click
			// message or text.
			if(EenumValueList[i] == eDISPLAY_TAP.PACKAGE.ToString())
			{
				SetButtnEvent( TabShopList[i], "PackageTabClick" );
				TabShopList[i].SetString( 50256 );
			}
			else if(EenumValueList[i] == eDISPLAY_TAP.CARD.ToString())
			{
				SetButtnEvent( TabShopList[i], "CardTabClick" );
				TabShopList[i].SetString( 50257 );
			}
			else if(EenumValueList[i] == eDISPLAY_TAP.GOLD.ToString())
			{
				SetButtnEvent( TabShopList[i], "GoldTabClick" );
				TabShopList[i].SetString( 50261 );
			}
			else if(EenumValueList[i] == eDISPLAY_TAP.CASH.ToString())
			{
				SetButtnEvent( TabShopList[i], "CashTabClick" );
				TabShopList[i].SetString( 50355 );
			}
			else if(EenumValueList[i] == eDISPLAY_TAP.ACTION_POINT.ToString())
			{
				SetButtnEvent( TabShopList[i], "ActionPointTabClick" );
				TabShopList[i].SetString( 50258 );
			}
			else if(EenumValueList[i] == eDISPLAY_TAP.ETC.ToString())
			{
				SetButtnEvent( TabShopList[i], "EtcTabClick" );
				TabShopList[i].SetString( 50259 );
			}
			else if(EenumValueList[i] == eDISPLAY_TAP.COSTUME.ToString())
			{
				SetButtnEvent( TabShopList[i], "CostumeTabClick" );
				TabShopList[i].SetString( 50260 );
			}
		}
	}

	private	void SetButtnEvent( MonoBehaviour mono, string msg )
	{
		if( mono != null ) 
		{
			VButton			button = mono.GetComponentInChildren<VButton>(true);
			if( button != null ) button.SetEventMessage( msg );
		}
	}

	public void OnTabClick( eDISPLAY_TAP type )
	{
		CurTabType = type;

		for(int i=0; i<EenumValueList.Count; i++)
		{
			// Tabs are matched to the type by enum name, at the same index as in EenumValueList.
			if(EenumValueList[i] == type.ToString())
			{
				TabShopList[i].SetEnable( true );
				TabShopList[i].SetEnableNew( false );
			}
			else
			{
				TabShopList[i].SetEnable( false );
			}
		}
	}

	private bool IsExistFreeGacha()
	{
		List<CShopInfo> list = MonoSingletonWithCreate<ShopStateManager>.Instance.GetShopInfoListByProductType( ePRODUCT_TYPE.FREE_CARD_GACHA_ITEM );
		// Proceeds only when the list has an entry at index 0.
		if( GameUtility.OutOfRange( 0, list ) == false ) 
		{
			for( int i = 0; i < list.Count; ++i )
			{
				if( list[ i ] == null )
					continue;

				Dictionary<long, float> dic = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict;

				if( dic != null )
				{
					if( dic.ContainsKey( list[ i ].m_templateID) )
					{
						// A free draw is ready once its remaining time minus the elapsed seconds
						// reaches zero: 300 remaining with 320 elapsed returns true.
						float subSecond = Time.realtimeSinceStartup - dic[ list [ i ].m_templateID ];
						if( list[ i ].m_freeCardRemainTime - subSecond <= 0D )
						{
							return true;
						}
					}
				}
			}			
		}
		return false;
	}

	bool IsExistPremiumGacha()
	{
		return MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetDailyFreeGachaCount() > 0 ? true : false ;
	}
    
	/// <summary>
	/// Destroys each tab entry still set, then empties the list.
	/// </summary>
	private	void OnDestory()
	{
		for( int i = 0; i < TabShopList.Count; i++ )
		{
			if( TabShopList[ i ] != null )
			{
				Destroy( TabShopList[ i ] );
				TabShopList[ i ] = null;
			}
		}
		TabShopList.Clear();
	}

	/// <summary>
	/// Does nothing when the template is null or the item already exists, so a missing template
	/// leaves a null tab; otherwise it clones, parents under pos and activates.
	/// </summary>
	private	void CreateItem<T>( ref T item, T template, GameObject pos ) where T : MonoBehaviour
	{
		if( template == null )						return;
		if( item != null )							return;

		item	= (T)Instantiate( template );
		GameUtility.AddChild( item.transform, pos.transform );
		item.gameObject.SetActive( true );
	}
}
