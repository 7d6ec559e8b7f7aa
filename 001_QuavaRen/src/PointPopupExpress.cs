/*
 * Fills a point-cost popup with text, a point description, a grouped point count and the point
 * type's icon, then shifts the description and the point group sideways by the same offset.
 */
using UnityEngine;

public class PointPopupExpress : MonoBehaviour
{
	public Transform TransOffset;

	public Transform TransPointOffset;

	public UILabel LabelText;

	public UILabel LabelPointDesc;

	public UILabel LabelPoint;

	public UISprite SpritePointBg;

	public UISprite SpritePoint;

	public UISprite SpritePopupBg;

	private int TotalWidth;

	public void OnEnter(PointPopupParam param)
	{
		LabelText.text = param.Text;
		LabelPointDesc.text = param.PointDesc;
		// "n0" adds group separators and no decimals, so 12345 shows as 12,345 under an English
		// culture.
		LabelPoint.text = param.Point.ToString("n0");
		SpritePoint.spriteName = GetPointSpriteName(param);
		RepositionPrice();
	}

	public void RepositionPrice()
	{
		// With a 400-wide background, a 100-wide printed description and sprites 40 and 30 wide:
		// -((200 - 170) * 0.5) = -15.
		float offsetX = 0f - ((int)(SpritePopupBg.width * 0.5f) - ((int)LabelPointDesc.printedSize.x + SpritePointBg.width + SpritePoint.width)) * 0.5f;
		LabelPointDesc.cachedTransform.localPosition = new Vector3(offsetX, LabelPointDesc.cachedTransform.localPosition.y, 0f);
		TransPointOffset.localPosition = new Vector3(offsetX, 0f, 0f);
	}

	/// <summary>
	/// Only SkillPoint has an icon. Any other type gets an empty sprite name.
	/// </summary>
	public string GetPointSpriteName(PointPopupParam param)
	{
		switch (param.PointType)
		{
		case PointPopupParam.ePointType.SkillPoint:
			return "icon_skillpoint_001";
		default:
			return string.Empty;
		}
	}
}
