/*
 * Shows a random ability's title and its possible min–max range; DetailRandomAbilityInfo carries
 * the text index, the bounds and the rate flag.
 */
using UnityEngine;

public class DetailRandomAbilityInfo
{
	public int StringIndex;
	public int MinValue;
	public int MaxValue;
	public bool IsRate;

	public DetailRandomAbilityInfo(int stringIndex, int min, int max, bool isRate)
	{
		StringIndex = stringIndex;
		MinValue = min;
		MaxValue = max;
		IsRate = isRate;
	}
}

public class DetailRandomAbility : MonoBehaviour 
{
	public UILabel LabelTitle;
	public UILabel LabelValue;

	public void Init(DetailRandomAbilityInfo info)
	{
		LabelTitle.text = TableHelper.GetText(info.StringIndex);
		// Rate bounds are scaled by 0.01 to two decimals: 150 and 300 show as 1.50 ~ 3.00%.
		if (info.IsRate)
			LabelValue.text = string.Format( "{0:F2} ~ {1:F2}%", info.MinValue * 0.01f, info.MaxValue * 0.01f );
		else
			LabelValue.text = string.Format( "{0} ~ {1}", info.MinValue, info.MaxValue );

		ResizeLabelTitle();
	}

	public void ResizeLabelTitle()
	{
		LabelTitle.overflowMethod = UILabel.Overflow.ShrinkContent;
		// The title gets 380 minus the printed width of the range.
		int newWidth = 380 - (int)(LabelValue.printedSize.x);
		LabelTitle.SetDimensions(newWidth, LabelTitle.height);
	}
}
