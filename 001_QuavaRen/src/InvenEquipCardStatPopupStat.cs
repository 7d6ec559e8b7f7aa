/*
 * Shows one ability line. A null stat hides the icon, title and value. An elemental stat, found by
 * the element name in its option, gets an icon, and its title moves right and narrows. Any other
 * stat hides the icon.
 */
using UnityEngine;

public class InvenEquipCardStatPopupStat : MonoBehaviour
{
	public UISprite SprIcon;
	public UILabel LblTitle;
	public UILabel LblValue;
	
	
	public void Init(AbilityValue stat)
	{
		if (stat == null)
		{
			DisableStat();
		}
		else
		{
			SetStat(stat);
		}
	}
	
	private void DisableStat()
	{
		if (SprIcon) { SprIcon.gameObject.SetActive(false); }
		if (LblTitle) { LblTitle.gameObject.SetActive(false); }
		if (LblValue) { LblValue.gameObject.SetActive(false); }
	}
	
	private void SetStat(AbilityValue stat)
	{
		bool isAttribute = IsAttributeStat(stat);
		
		if (SprIcon)
		{
			SprIcon.gameObject.SetActive( isAttribute );
			if (isAttribute) { SetAttributeSprite(stat); }
		}
		if (LblTitle)
		{
			// The title moves 24 right and loses 24 width, so x plus width stays at 155 either
			// way.
			float posX = (isAttribute ? 83f : 59f);
			float posY = LblTitle.transform.localPosition.y;
			LblTitle.transform.localPosition = new Vector3(posX, posY, 0f);
			LblTitle.SetDimensions(isAttribute ? 72 : 96, 22);
			LblTitle.text = stat.OptionTitle;
			LblTitle.gameObject.SetActive(true);
		}
		if (LblValue)
		{
			LblValue.text = stat.OptionValueStr;
			LblValue.gameObject.SetActive(true);
		}
	}
	
	private void SetAttributeSprite(AbilityValue stat) 
	{
		if (SprIcon == null) return;
		
		// Checks run in this order, so an option naming two elements gets the first one matched.
		if (IsFire(stat)) { SprIcon.spriteName = "card_icon_fire_002"; }
		else if (IsWater(stat)) { SprIcon.spriteName = "card_icon_water_002"; }
		else if (IsGround(stat)) { SprIcon.spriteName = "card_icon_ground_002"; }
		else if (IsWind(stat)) { SprIcon.spriteName = "card_icon_wind_002"; }
	}
	
	
	// util ====================================================================
	private bool IsAttributeStat(AbilityValue stat) { return IsFire(stat) || IsWater(stat) || IsGround(stat) || IsWind(stat); }
	/// <summary>
	/// Matches the option's enum name without regard to case.
	/// </summary>
	private bool IsFire(AbilityValue stat) { return stat.Option.ToString().ToUpper().Contains("FIRE"); }
	private bool IsWater(AbilityValue stat) { return stat.Option.ToString().ToUpper().Contains("WATER"); }
	private bool IsGround(AbilityValue stat) { return stat.Option.ToString().ToUpper().Contains("GROUND"); }
	private bool IsWind(AbilityValue stat) { return stat.Option.ToString().ToUpper().Contains("WIND"); }
}
