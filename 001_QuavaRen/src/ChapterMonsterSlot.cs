/*
 * Fills a monster slot from a Table_MOB row: the mob's icon texture, boss marker visibility, and
 * elemental icon and frame sprites. Every widget is optional and skipped when unassigned.
 */
using UnityEngine;

public class ChapterMonsterSlot : MonoBehaviour 
{
	public UITexture TextureIcon;
	public UISprite SpriteBG;
	public UISprite SpriteAttr;
	public UISprite SpriteAttrFrame;
	public UISprite SprBoss;

	public void Init(Table_MOB data, bool isBoss)
	{
		// A null row leaves the slot as it was, including the boss marker.
		if (data == null)
		{
			return;
		}

		if (TextureIcon)
		{
			// 아이콘 처리(텍스처)
			TextureIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Mob, data.icon_Name);
		}

		if( SprBoss )
		{
			SprBoss.gameObject.SetActive(isBoss);
		}

		// Only FIRE, WATER, GROUND and WIND set sprites; any other element keeps the previous
		// sprite names.
		switch(data.mob_Elemental)
		{
			case eMOB_ELEMENTAL.FIRE:
				if(SpriteAttr)
					SpriteAttr.spriteName = "card_icon_fire_001";
				if(SpriteAttrFrame)
					SpriteAttrFrame.spriteName = "Frame_fire_001";
				break;
			case eMOB_ELEMENTAL.WATER:
				if (SpriteAttr)
					SpriteAttr.spriteName = "card_icon_water_001";
				if (SpriteAttrFrame)
					SpriteAttrFrame.spriteName = "Frame_water_001";
				break;
			case eMOB_ELEMENTAL.GROUND:
				if (SpriteAttr)
					SpriteAttr.spriteName = "card_icon_ground_001";
				if (SpriteAttrFrame)
					SpriteAttrFrame.spriteName = "Frame_ground_001";
				break;
			case eMOB_ELEMENTAL.WIND:
				if (SpriteAttr)
					SpriteAttr.spriteName = "card_icon_wind_001";
				if (SpriteAttrFrame)
					SpriteAttrFrame.spriteName = "Frame_wind_001";
				break;
		}
	}
}
