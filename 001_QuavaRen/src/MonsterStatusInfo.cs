/// <summary>
/// Adds an element icon to the HP gauge widget: fire, water, ground and wind map to their card icon
/// sprites, and any other value maps to the empty sprite.
/// </summary>
public class MonsterStatusInfo : CharStatusInfo
{
	public UISprite Elemental;

	public void SetElemental(eMOB_ELEMENTAL elemental)
	{
		switch (elemental)
		{
		case eMOB_ELEMENTAL.FIRE:
			Elemental.spriteName = "card_icon_fire_001";
			break;
		case eMOB_ELEMENTAL.WATER:
			Elemental.spriteName = "card_icon_water_001";
			break;
		case eMOB_ELEMENTAL.GROUND:
			Elemental.spriteName = "card_icon_ground_001";
			break;
		case eMOB_ELEMENTAL.WIND:
			Elemental.spriteName = "card_icon_wind_001";
			break;
		default:
			Elemental.spriteName = "empty";
			break;
		}
	}
}
