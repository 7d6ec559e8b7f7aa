using UnityEngine;

/// <summary>
/// A slot showing one icon described by an IconSlotInfo: the icon (a texture by category and file
/// name, a goods texture, or a copy of a given sprite), its background by type, its count and its
/// name.
/// </summary>
public class IconSlot : MonoBehaviour
{
	public UITexture	TextureIcon;
	public UISprite		SpriteIcon;
	public UISprite		SpriteBackground;
	public UILabel		LabelCount;
	public UILabel		LabelName;

	/// <summary>
	/// The background sprite for each IconBackgroundType, by its value (None, Item, ItemSet, Etc,
	/// Empty); a type without an entry keeps the sprite's own.
	/// </summary>
	public string[]		BackgroundSprites;

	[System.NonSerialized] IconSlotInfo	Info;
	[System.NonSerialized] bool			IsIconSizeKept;
	[System.NonSerialized] int			IconWidth;
	[System.NonSerialized] int			IconHeight;

	public void SetIconSlot(IconSlotInfo info)
	{
		Info = info;
		KeepIconSize();

		bool useSprite = info.SpriteIcon != null;
		if (TextureIcon != null)
		{
			TextureIcon.gameObject.SetActive(!useSprite);
			if (!useSprite)
				TextureIcon.mainTexture = GetTexture(info);
		}
		if (SpriteIcon != null)
		{
			SpriteIcon.gameObject.SetActive(useSprite);
			if (useSprite)
			{
				SpriteIcon.atlas = info.SpriteIcon.atlas;
				SpriteIcon.spriteName = info.SpriteIcon.spriteName;
			}
		}

		if (SpriteBackground != null)
		{
			SpriteBackground.gameObject.SetActive(info.BackgroundType != IconBackgroundType.None);
			int type = (int)info.BackgroundType;
			if (BackgroundSprites != null && type < BackgroundSprites.Length && !string.IsNullOrEmpty(BackgroundSprites[type]))
				SpriteBackground.spriteName = BackgroundSprites[type];
		}

		if (LabelCount != null)
			LabelCount.text = info.Count > 0 ? info.Count.ToString("n0") : string.Empty;
		if (LabelName != null)
			LabelName.text = info.ContentName ?? string.Empty;
	}

	/// <summary>
	/// Fits the icon after the slot was placed: at its art's own size when the info asks for it
	/// (IsMakePixel), otherwise at the slot's icon size.
	/// </summary>
	public void SetResolution()
	{
		KeepIconSize();
		UIWidget icon = Info.SpriteIcon != null ? (UIWidget)SpriteIcon : TextureIcon;
		if (icon == null)
			return;
		if (Info.IsMakePixel)
			icon.MakePixelPerfect();
		else
			icon.SetDimensions(IconWidth, IconHeight);
	}

	void KeepIconSize()
	{
		if (IsIconSizeKept)
			return;
		IsIconSizeKept = true;
		UIWidget icon = TextureIcon != null ? (UIWidget)TextureIcon : SpriteIcon;
		if (icon != null)
		{
			IconWidth = icon.width;
			IconHeight = icon.height;
		}
	}

	static Texture GetTexture(IconSlotInfo info)
	{
		if (info.IsCategory)
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(info.Category, info.FileName);
		if (info.GoodsType != IconTexGoodsType.None)
			return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(info.GoodsType);
		return null;
	}
}
