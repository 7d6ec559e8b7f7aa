/*
 * Fills a price popup with its text, the currency icon for the price type and the price with group
 * separators.
 */
using UnityEngine;

public class PricePopupExpress : MonoBehaviour
{
	public UILabel LabelText;

	public UISprite SpritePrice;

	public UILabel LabelPrice;

	public void OnEnter(PricePopupParam param)
	{
		LabelText.text = param.Text;
		SpritePrice.spriteName = GetPriceSpriteName(param);
		LabelPrice.text = param.Price.ToString("n0");
		// Sizing the sprite pixel-perfect with a free aspect and then locking it to height keeps
		// its native ratio, while SetDimensions fixes the height at 42 and derives the width from
		// that height.
		SpritePrice.keepAspectRatio = UIWidget.AspectRatioSource.Free;
		SpritePrice.MakePixelPerfect();
		SpritePrice.keepAspectRatio = UIWidget.AspectRatioSource.BasedOnHeight;
		SpritePrice.SetDimensions(1, 42);
	}

	private string GetPriceSpriteName(PricePopupParam param)
	{
		switch (param.PriceType)
		{
		case eREWARD_TYPE.GOLD:
			return "icon_gold_001";
		case eREWARD_TYPE.CASH:
			return "icon_jam_002";
		case eREWARD_TYPE.ACTION_POINT:
			return "icon_key_001";
		default:
			return string.Empty;
		}
	}
}
