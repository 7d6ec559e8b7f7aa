/*
 * Fills one ability row of an item detail popup with a title, a value and, for the first row of an
 * item that is not the player's own, the difference against the equipped item. Init shows
 * curItem's ability at idx, or falls back to InitHide when that entry is null.
 * InitRandomOptionHide and Nothing cover random-option rows and blank rows. Each path that sets a
 * title calls ResizeLabelTitle, which fits the title into the width left by the value and diff
 * labels.
 */
using UnityEngine;

public class DetailPopupAbility : MonoBehaviour {
	public UILabel							LblTitle		= null;
	public UILabel							LblVal			= null;
	public UILabel							LblDiff			= null;

	public void Init(int idx,ItemUnit curItem,ItemUnit myEquipItem,bool isMyEquipItem)
	{
		// A null entry at idx turns the row into the hidden-row placeholder.
		AbilityValue curAbility = curItem.GetAbilityArr[idx];
		if( curAbility == null )
		{
			InitHide(idx);
			return;
		}

		if(LblDiff)
		{
			int curValue = 0;
			int curOptionValue = 0;
			int myValue = 0;
			
			// With no equipped item, both sums stay 0, so the diff is 0 and shows nothing.
			if( myEquipItem == null || myEquipItem.GetAbilityArr == null )
			{
				curValue = 0;
			}
			else
			{
				// Sums every ability with curAbility's Option in each item, so duplicate options
				// add up: current 30+10=40 against equipped 25 gives a diff of 15.
				foreach(AbilityValue targetAbility in myEquipItem.GetAbilityArr)
				{
					if(targetAbility==null) continue;

					if(curAbility.Option == targetAbility.Option)
					{
						myValue += targetAbility.Value;
					}
				}
				foreach(AbilityValue targetAbility in curItem.GetAbilityArr )
				{
					if(targetAbility==null) continue;
					
					if(curAbility.Option == targetAbility.Option)
					{
						curOptionValue += targetAbility.Value;
					}
				}
			}
			
			// Only the first row of an item other than the player's own gets a nonzero diff.
			if( idx == 0 && !isMyEquipItem ) 
			{
				curValue = curOptionValue - myValue;
			}
			// Rate values are scaled by 0.01 with up to two decimals, so 250 shows as 2.5%; plain
			// values use thousands separators.
			string valineStr = curAbility.IsRateValue ? string.Format("{0}%",(curValue * 0.01f).ToString("0.##")) : curValue.ToString("n0");
			LblDiff.text = curValue != 0 ? string.Format(" ({0})", valineStr) : string.Empty;
			// Zero counts as the good color, though its text is empty.
			LblDiff.color = curValue >= 0 ? GameConf.ColorGood : GameConf.ColorDrop; 
		}
		if(LblVal)
		{
			LblVal.text = curAbility.OptionValueStr;
			if(LblDiff)
			{
				// Places the value label left of the diff label by the diff's printed width; an
				// empty diff leaves the value at the diff's x.
				LblVal.transform.localPosition	= new Vector3(LblDiff.transform.localPosition.x - LblDiff.printedSize.x
				                                              , LblVal.transform.localPosition.y
				                                              , LblVal.transform.localPosition.z);
			}
		}
		if(LblTitle)
		{
			LblTitle.text = curAbility.OptionTitle;
			ResizeLabelTitle ();
		}
	}
	public void InitHide(int idx)
	{
		if(LblDiff)
		{
			LblDiff.text = string.Empty;
		}
		if(LblVal)
		{
            LblVal.text = TableHelper.GetText(50253);
			if(LblDiff)
			{
				LblVal.transform.localPosition	= LblDiff.transform.localPosition;
			}
		}
		if(LblTitle)
		{
			// The title text id is offset by the row index.
			LblTitle.text = TableHelper.GetText(50250+idx);
			ResizeLabelTitle ();
		}
	}
	public void InitRandomOptionHide(int idx)
	{
		// Rows after the first are blanked entirely; the first row shows only a title.
		if ( idx > 0) 
		{
			Nothing ();
			return;
		}
		
		if(LblDiff)
		{
			LblDiff.text = string.Empty;
		}
		if(LblVal)
		{
            LblVal.text = string.Empty;
		}
		if(LblTitle)
		{
            LblTitle.text = TableHelper.GetText(60035);
			ResizeLabelTitle ();
		}
	}

	public void Nothing()
	{
		if(LblTitle)
		{
			LblTitle.text = string.Empty;
		}
		if(LblVal)
		{
			LblVal.text = string.Empty;
		}
		if(LblDiff)
		{
			LblDiff.text = string.Empty;
		}
	}

	public void ResizeLabelTitle()
	{
		LblTitle.overflowMethod = UILabel.Overflow.ShrinkContent;
		// Title width is 210 minus the printed widths of value and diff: 60 and 40 leave 110. Both
		// labels are read here without null checks.
		int newWidth = 210 - (int)( LblVal.printedSize.x  + LblDiff.printedSize.x );
		LblTitle.SetDimensions( newWidth , LblTitle.height);
	}
}
