// NGUI stand-in: UILabel and UIFont; a label holds its text and font settings and measures its printed size.
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// A bitmap font. Headless it holds no glyphs.
/// </summary>
public class UIFont : MonoBehaviour
{
}

public class UILabel : UIWidget
{
	public enum Overflow
	{
		ShrinkContent,
		ClampContent,
		ResizeFreely,
		ResizeHeight,
	}

	public enum Effect
	{
		None,
		Shadow,
		Outline,
		Outline8,
	}

	[SerializeField] string mText = "";
	[SerializeField] int mFontSize = 16;
	[SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
	[SerializeField] bool mOverflowEllipsis = false;
	[SerializeField] bool mApplyGradient = false;
	[SerializeField] Color mGradientTop = Color.white;
	[SerializeField] Color mGradientBottom = new Color(0.7f, 0.7f, 0.7f);
	[SerializeField] Effect mEffectStyle = Effect.None;
	[SerializeField] Color mEffectColor = Color.black;
	[SerializeField] Vector2 mEffectDistance = Vector2.one;
	[SerializeField] bool mUseFloatSpacing = false;
	[SerializeField] float mFloatSpacingX = 0f;
	[SerializeField] float mFloatSpacingY = 0f;
	[SerializeField] int mSpacingX = 0;
	[SerializeField] int mSpacingY = 0;
	[SerializeField] int mMaxLineCount = 0;
	[SerializeField] bool mEncoding = true;

	static readonly Regex sTag = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bius]|/?sub|/?sup|/?c|url=[^\]]*|/url)\]");

	public string text
	{
		get { return mText; }
		set
		{
			mText = value ?? "";
			FitToText();
		}
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { mFontSize = Mathf.Max(1, value); FitToText(); }
	}

	public Overflow overflowMethod
	{
		get { return mOverflow; }
		set { mOverflow = value; FitToText(); }
	}

	public bool overflowEllipsis { get { return mOverflowEllipsis; } set { mOverflowEllipsis = value; } }
	public bool applyGradient { get { return mApplyGradient; } set { mApplyGradient = value; } }
	public Color gradientTop { get { return mGradientTop; } set { mGradientTop = value; } }
	public Color gradientBottom { get { return mGradientBottom; } set { mGradientBottom = value; } }
	public Effect effectStyle { get { return mEffectStyle; } set { mEffectStyle = value; } }
	public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; } }
	public Vector2 effectDistance { get { return mEffectDistance; } set { mEffectDistance = value; } }
	public bool useFloatSpacing { get { return mUseFloatSpacing; } set { mUseFloatSpacing = value; } }
	public float floatSpacingX { get { return mFloatSpacingX; } set { mFloatSpacingX = value; } }
	public float floatSpacingY { get { return mFloatSpacingY; } set { mFloatSpacingY = value; } }
	public int spacingX { get { return mSpacingX; } set { mSpacingX = value; } }
	public int spacingY { get { return mSpacingY; } set { mSpacingY = value; } }
	public bool supportEncoding { get { return mEncoding; } set { mEncoding = value; } }

	/// <summary>
	/// 0 means any number of lines; 1 is a single line.
	/// </summary>
	public int maxLineCount
	{
		get { return mMaxLineCount; }
		set { mMaxLineCount = Mathf.Max(0, value); FitToText(); }
	}

	public bool multiLine
	{
		get { return mMaxLineCount != 1; }
		set { if ((mMaxLineCount != 1) != value) { mMaxLineCount = value ? 0 : 1; FitToText(); } }
	}

	/// <summary>
	/// The text as it is drawn: colour and style tags removed when encoding is on.
	/// </summary>
	internal string printedText
	{
		get { return mEncoding ? sTag.Replace(mText, "") : mText; }
	}

	/// <summary>
	/// The size the text takes when printed: a half-width advance for narrow characters, a full one
	/// for wide (CJK) characters; lines wrap at the label's width unless it resizes freely.
	/// </summary>
	public Vector2 printedSize
	{
		get
		{
			float maxWidth = (mOverflow == Overflow.ResizeFreely) ? float.MaxValue : mWidth;
			int lines;
			float w = Measure(printedText, maxWidth, out lines);
			if (mMaxLineCount > 0 && lines > mMaxLineCount)
				lines = mMaxLineCount;
			float lineHeight = mFontSize + (mUseFloatSpacing ? mFloatSpacingY : mSpacingY);
			return new Vector2(w, lines * lineHeight - (mUseFloatSpacing ? mFloatSpacingY : mSpacingY));
		}
	}

	float Advance(char c)
	{
		float sx = mUseFloatSpacing ? mFloatSpacingX : mSpacingX;
		return (c >= 0x1100 ? mFontSize : mFontSize * 0.5f) + sx;
	}

	float Measure(string s, float maxWidth, out int lines)
	{
		lines = 1;
		float widest = 0f;
		float x = 0f;
		for (int i = 0; i < s.Length; ++i)
		{
			char c = s[i];
			if (c == '\n')
			{
				++lines;
				x = 0f;
				continue;
			}
			float adv = Advance(c);
			if (x > 0f && x + adv > maxWidth && mMaxLineCount != 1)
			{
				++lines;
				x = 0f;
			}
			x += adv;
			if (x > widest)
				widest = x;
		}
		return widest;
	}

	void FitToText()
	{
		if (mOverflow == Overflow.ResizeFreely)
		{
			Vector2 size = printedSize;
			mWidth = Mathf.Max(2, Mathf.CeilToInt(size.x));
			mHeight = Mathf.Max(2, Mathf.CeilToInt(size.y));
		}
		else if (mOverflow == Overflow.ResizeHeight)
		{
			mHeight = Mathf.Max(2, Mathf.CeilToInt(printedSize.y));
		}
	}

	/// <summary>
	/// The url tag ([url=...]) under a world position, or null. The position is mapped onto the
	/// printed line from left to right.
	/// </summary>
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		if (!mEncoding || string.IsNullOrEmpty(mText) || mText.IndexOf("[url=") < 0)
			return null;
		Vector3 local = NGUIMath.InverseTransformPoint(transform, worldPos);
		Vector4 rect = localRect;
		float printed = printedSize.x;
		float along = printed <= 0f ? 0f : (local.x - rect.x) / printed;

		// Walks the text, keeping the printed index and the url that each printed character is in.
		StringBuilder plain = new StringBuilder();
		System.Collections.Generic.List<string> urlOf = new System.Collections.Generic.List<string>();
		string url = null;
		int i = 0;
		while (i < mText.Length)
		{
			Match m = sTag.Match(mText, i);
			int end = m.Success ? m.Index : mText.Length;
			for (; i < end; ++i)
			{
				plain.Append(mText[i]);
				urlOf.Add(url);
			}
			if (!m.Success)
				break;
			if (m.Value.StartsWith("[url="))
				url = m.Value.Substring(5, m.Value.Length - 6);
			else if (m.Value == "[/url]")
				url = null;
			i = m.Index + m.Length;
		}
		if (urlOf.Count == 0)
			return null;
		int index = Mathf.Clamp(Mathf.FloorToInt(along * urlOf.Count), 0, urlOf.Count - 1);
		return urlOf[index];
	}

	internal override string screenText { get { return "label \"" + printedText.Replace("\n", "\\n") + "\""; } }
}
