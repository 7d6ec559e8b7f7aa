// NGUI stand-in: UIBasicSprite, UISprite, UITexture, UIAtlas and UISpriteData; sprites hold their name, atlas, fill and flip (a sprite drawn in part shows its fill on the screen).
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled,
		Filled,
		Advanced,
	}

	public enum FillDirection
	{
		Horizontal,
		Vertical,
		Radial90,
		Radial180,
		Radial360,
	}

	public enum Flip
	{
		Nothing,
		Horizontally,
		Vertically,
		Both,
	}

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected FillDirection mFillDirection = FillDirection.Radial360;
	[SerializeField] protected float mFillAmount = 1f;
	[SerializeField] protected Flip mFlip = Flip.Nothing;

	public Type type
	{
		get { return mType; }
		set { mType = value; }
	}

	public FillDirection fillDirection
	{
		get { return mFillDirection; }
		set { mFillDirection = value; }
	}

	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = Mathf.Clamp01(value); }
	}

	public Flip flip
	{
		get { return mFlip; }
		set { mFlip = value; }
	}
}

/// <summary>
/// An atlas: a named sheet of sprites. Headless it holds no art.
/// </summary>
public class UIAtlas : MonoBehaviour
{
}

/// <summary>
/// One sprite of an atlas, as GetAtlasSprite gives it.
/// </summary>
public class UISpriteData
{
	public string name;
	public int width;
	public int height;
}

public class UISprite : UIBasicSprite
{
	// Optional: kept as Object, so that the engine puts no blank placeholder in it when a view
	// leaves it empty; the view sets it through the property.
	[SerializeField] UnityEngine.Object mAtlas;
	[SerializeField] string mSpriteName;

	public UIAtlas atlas
	{
		get { return mAtlas as UIAtlas; }
		set { mAtlas = value; }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value; }
	}

	/// <summary>
	/// The sprite's data, or null without an atlas or a sprite name. Its size is the size the
	/// sprite had in its view, since the atlas holds no art.
	/// </summary>
	public UISpriteData GetAtlasSprite()
	{
		if (atlas == null || string.IsNullOrEmpty(mSpriteName))
			return null;
		RememberNativeSize();
		UISpriteData data = new UISpriteData();
		data.name = mSpriteName;
		data.width = mNativeWidth;
		data.height = mNativeHeight;
		return data;
	}

	internal override string screenText { get { return "sprite " + (string.IsNullOrEmpty(mSpriteName) ? "(none)" : mSpriteName) + (mFillAmount < 1f ? " fill " + mFillAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : ""); } }
}

public class UITexture : UIBasicSprite
{
	[SerializeField] Texture mTexture;

	public Texture mainTexture
	{
		get { return mTexture; }
		set { mTexture = value; }
	}

	internal override string screenText { get { return "texture " + (mTexture == null ? "(none)" : mTexture.name); } }
}
