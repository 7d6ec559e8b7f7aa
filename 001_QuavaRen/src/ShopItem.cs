/*
 * Draws one shop entry: marks, bonus badge, event countdown, name and description, and icon.
 * OnEnter stores the CShopInfo, passes it to ShopButton and calls Renewal. LateUpdate recomputes
 * the countdown each frame from the realtime clock, measured against the time ShopStateManager
 * recorded for this template, so m_displayHideRemainSec itself is never decremented. A description
 * may hold a "%#name#" token, which is swapped for spaces with an emoticon sprite placed over
 * them.
 */
using UnityEngine;
using QuavaRen;

public partial class ShopItem : MonoBehaviour
{
	/// <summary>
	/// The bonus list is indexed by count minus one: a count of 1 reads the first entry. An index
	/// that OutOfRange rejects, or a null ShopInfo, gives 0.
	/// </summary>
	private	int BuyCountBonus
	{
		get
		{
			if( ShopInfo == null )	return 0;
			if( GameUtility.OutOfRange( ShopInfo.m_buyCountBonusCount - 1, ShopInfo.m_buyCountBonusList ) )	return 0;
			return ShopInfo.m_buyCountBonusList[ ShopInfo.m_buyCountBonusCount - 1 ];
		}
	}

	public CShopInfo		ShopInfo;

	public GameObject	GoEventTime;
	public GameObject	GoBounus;
	public GameObject	GoHotMark;
	public GameObject	GoNewMark;
	public GameObject	GoEventMark;
	public UILabel		LabelItemName;
	public UILabel		LabelInfo;
	public UILabel		LabelInfoTriple;
	public UILabel		LabelEventTime;
	public UILabel		LabelBonusPer;
	public UILabel		LabelBonusPerShadow;
	public UITexture	TextureProduct;
	public ShopButton	ShopButton;

	
	public void OnEnter( CShopInfo shopInfo )
	{
		ShopInfo	= shopInfo;

		ShopButton.OnEnter( shopInfo );

		Renewal();
	}	

	
	void LateUpdate()
	{
		if( ShopInfo == null )	return;
		if( MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict.ContainsKey( ShopInfo.m_templateID ) == false )	return;
		if( IsEvent() == true )
		{
			// Seconds since the recorded init time, truncated: recorded at 100.0 and now 165.7
			// gives 65.
			int	subSecond	= (int)( Time.realtimeSinceStartup - MonoSingletonWithCreate<ShopStateManager>.Instance.ShopInfoInitTimeDict[ ShopInfo.m_templateID ] );
			RenewalEventTime( subSecond );
		}
	}
	
	public void Renewal()
	{
		RenewalMark();
		RenewalBonus();
		RenewalEventTime();
		RenewalName();
		RenewalProduct();
	}

	private void RenewalMark()
	{
		// The hot mark is hidden whenever the event mark is shown.
		GoHotMark.SetActive( ShopInfo.m_eventMarkBool == false && ShopInfo.m_hotMarkBool == true );
		GoNewMark.SetActive( ShopInfo.m_isNewMark == 1 );
		GoEventMark.SetActive( ShopInfo.m_eventMarkBool );
	}

	public void RenewalBonus()
	{
		bool isBonus	= IsBonus();
		GoBounus.SetActive( isBonus );
		if( isBonus == false )	return;

		// The bonus is in hundredths of a percent: 1500 shows "15%".
		string	bonus	= string.Format( "{0}%", (float)BuyCountBonus * 0.01f );
		LabelBonusPer.text			= bonus;
		LabelBonusPerShadow.text	= bonus;
	}

	private void RenewalEventTime( int subSecond = 0 )
	{
		int		remainTime	= (int)( ShopInfo.m_displayHideRemainSec - subSecond );
		bool	isEventTime	= IsEvent() == true && remainTime > 0;
		GoEventTime.SetActive( isEventTime );
		if( isEventTime == false )	return;
		
		LabelEventTime.text	= UIUtility.GetTimeName( remainTime, TimeFlag.Day | TimeFlag.Hour | TimeFlag.Minute );
	}

	private void RenewalName()
	{
		LabelItemName.text		= ShopInfo.m_productName;

		string	desc			= ShopInfo.m_productDesc;
		if( IsBonus() == true )
		{
			Table_SHOP_INFO		tableShop	= TableManager.Get<Table_SHOP_INFO>( (int)ShopInfo.m_templateID );
			if( tableShop != null && tableShop.product_Codename != null )
			{
				Table_ITEM_POINT	tablePoint	= TableManager.Get<Table_ITEM_POINT>( tableShop.product_Codename.index );
				if( tablePoint != null )
				{
					// Defaults to the gold text; point types other than the three checked keep
					// that default.
					string		priceType	= TableHelper.GetItemText( 5 );
					if( tablePoint.point_Type == ePOINT_TYPE.GOLD )	priceType	= TableHelper.GetItemText( 5 );
					if( tablePoint.point_Type == ePOINT_TYPE.CASH )	priceType	= TableHelper.GetItemText( 6 );
					if( tablePoint.point_Type == ePOINT_TYPE.ACTION_POINT )	priceType	= TableHelper.GetItemText( 7 );

					// Same hundredths-of-percent scale as the badge: 1000 points with bonus 1500
					// gives 150 extra and a total of 1150.
					float		bountPrice		= tablePoint.point_Value * ( BuyCountBonus * 0.0001f );
					desc	= string.Format( "{0} + {1} {2}\n{3} {4} {5}", GameUtility.GetCommaThreeDigits( tablePoint.point_Value ), TableHelper.GetText( 50299 ), GameUtility.GetCommaThreeDigits( bountPrice ),
															"Total", GameUtility.GetCommaThreeDigits( tablePoint.point_Value + bountPrice ), priceType );
				}
			}
		}
		
		// The line count picks the label: up to two lines use LabelInfo, more use LabelInfoTriple.
		int			count		= desc.Split('\n').Length;		
		LabelInfo.cachedGameObject.SetActive( count <= 2 );
		LabelInfoTriple.cachedGameObject.SetActive( count > 2 );
		
		UILabel		label		= null;
		if( count <= 2 )	label	= LabelInfo;
		else if( count > 2 ) label	= LabelInfoTriple;
		
		if( label != null )	RenewalDescription( label, desc );
	}

	private	void RenewalDescription( UILabel label, string desc )
	{
		string	sprName			= GetTokenEmoticonSpriteName( desc );
		if( string.IsNullOrEmpty( sprName ) == true )
		{
			label.text	= desc;
			
			UISprite	sprite	= label.GetComponentInChildren<UISprite>(true);
			if( sprite )	sprite.cachedGameObject.SetActive( false );
		}
		else
		{
			// The token is swapped for a run of spaces that leaves room for the sprite; the text
			// before it fixes the sprite's line and x position.
			int		tokenIndex	= desc.IndexOf( sprName );
			string	textBeforeToken		= desc.Substring( 0, tokenIndex );
			desc		= desc.Replace( sprName, "           " );
			
			string[]	linesBeforeToken		= textBeforeToken.Split( '\n' );
			string[]	descs		= desc.Split( '\n' );
			
			Vector2		offset		= Vector2.zero;
			label.floatSpacingY		= 10f;
			label.overflowMethod	= UILabel.Overflow.ResizeHeight;
			// Each pass sets x to the width of the text before the token on that line minus half
			// the full line width, which converts it to an offset from the centered line. Only the
			// last pass, the token's own line, is kept: a prefix of 40 on a 200-wide line gives
			// -60.
			for( int i=0; i<linesBeforeToken.Length; i++ )
			{
				label.text	= linesBeforeToken[i];
				offset.x	= label.printedSize.x;
				
				label.text	= descs[i];
				offset.x	-= ( label.printedSize.x * 0.5f );
			}

			label.text				= desc;
			label.overflowMethod	= UILabel.Overflow.ResizeHeight;
			label.pivot				= UIWidget.Pivot.Top;
			// The y offset steps 30 per line: a token on line one gives 15, on line two -15.
			offset.y				= 15f - 30 * ( linesBeforeToken.Length - 1 );
			
			UISprite	sprite		= label.GetComponentInChildren<UISprite>(true);
			if( sprite )
			{
				sprite.pivot		= UIWidget.Pivot.TopLeft;
				sprite.cachedGameObject.SetActive( true );
				// Removes "%#" and the closing "#", so "%#abc#" and "%#abc%#" give the sprite name "abc".
				sprite.spriteName	= sprName.Replace( "%#", string.Empty ).TrimEnd( '#' );
				sprite.cachedTransform.localPosition	= offset;
			}
		}
	}

	private string GetTokenEmoticonSpriteName( string text )
	{
		// Returns the token with both delimiters, searching for the closing '#' after "%#": "a
		// %#smile# b" gives "%#smile#". It returns empty if either part is missing.
		int		startIndex	= text.IndexOf( "%#" );
		if( startIndex < 0 )	return string.Empty;

		int		endIndex	= text.IndexOf( "#", startIndex + 2 );
		if( endIndex < 0 )	return string.Empty;

		return text.Substring( startIndex, endIndex + 1 - startIndex );
	}

	private bool IsBonus()
	{
		return ( ShopInfo.m_productType == 5 && ShopInfo.m_buyCountBonusBool == true && BuyCountBonus > 0 );
	}

	private bool IsEvent()
	{
		// Shown as an event only when display time is on, the show countdown has ended and the
		// hide countdown is still positive.
		return ( ShopInfo.m_isDisplayTime == 1 && ShopInfo.m_displayShowRemainSec <= 0 && ShopInfo.m_displayHideRemainSec > 0 );
	}

	public bool IsAddBonusIndex()
	{
		// Advancing the count makes BuyCountBonus read the next list entry.
		if( ShopInfo.m_productType == 5 && ShopInfo.m_buyCountBonusBool == true )
		{
			ShopInfo.m_buyCountBonusCount++;
			return true;
		}
		return false;
	}
}
