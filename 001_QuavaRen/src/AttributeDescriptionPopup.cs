/*
 * Fills four description labels from text table entries in which markers such as "%#FIRE%#" stand
 * for inline element icons. RenewalLabel blanks each marker with spaces and measures the text
 * before it to get the icon's x offset. After the full text is set, LabelAttribute.Reposition
 * places each icon sprite over its gap.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AttributeDescriptionPopup : MonoBehaviour
{
	[Serializable]
	public class LabelAttribute
	{
		public UILabel LabelDesc;

		public UISprite[] SpriteAttributes;

		/// <summary>
		/// Subtracts half the full label's printed width from the prefix width; e.g. prefix 40 and
		/// full width 120 give x = -20. The index-th sprite gets the index-th marker, so
		/// SpriteAttributes needs an entry per marker.
		/// </summary>
		public void Reposition(int index, AttributeDescriptionPopup.AttributeInfo attributeInfo)
		{
			float halfPrintedWidth = this.LabelDesc.printedSize.x * 0.5f;
			attributeInfo.Position.x = attributeInfo.Position.x - halfPrintedWidth;
			attributeInfo.Position.y = 0f;
			this.SpriteAttributes[index].cachedTransform.localPosition = attributeInfo.Position;
			this.SpriteAttributes[index].spriteName = attributeInfo.SpriteName;
		}
	}

	public struct AttributeInfo
	{
		public Vector2 Position;

		public string SpriteName;

		/// <summary>
		/// A marker naming none of FIRE, GROUND or WIND falls back to the water icon.
		/// </summary>
		public AttributeInfo(Vector2 position, string tokenName)
		{
			this.Position = position;
			if (tokenName.Contains("FIRE"))
			{
				this.SpriteName = "card_icon_fire_001";
			}
			else if (tokenName.Contains("GROUND"))
			{
				this.SpriteName = "card_icon_ground_001";
			}
			else if (tokenName.Contains("WIND"))
			{
				this.SpriteName = "card_icon_wind_001";
			}
			else
			{
				this.SpriteName = "card_icon_water_001";
			}
		}
	}

	public AttributeDescriptionPopup.LabelAttribute[] LabelAttributes;

	private string[] ParseTokens = new string[]
	{
		"%#FIRE%#",
		"%#GROUND%#",
		"%#WIND%#",
		"%#WATER%#"
	};

	public void OnEnter()
	{
		this.Renewal();
	}

	public void Renewal()
	{
		this.RenewalLabel(0, 52101);
		this.RenewalLabel(1, 52102);
		this.RenewalLabel(2, 52103);
		this.RenewalLabel(3, 52104);
	}

	public void RenewalLabel(int index, int textIndex)
	{
		string text = TableHelper.GetText(textIndex);
		List<AttributeDescriptionPopup.AttributeInfo> attributeInfos = new List<AttributeDescriptionPopup.AttributeInfo>();
		// At most two markers per label are handled.
		for (int i = 0; i < 2; i++)
		{
			string token = this.GetToken(text);
			if (!string.IsNullOrEmpty(token))
			{
				for (int j = 0; j < this.ParseTokens.Length; j++)
				{
					// Replace removes every occurrence of the marker, so only the first pass finds
					// it and later passes add nothing.
					int tokenIndex = text.IndexOf(token);
					if (tokenIndex >= 0)
					{
						text = text.Replace(token, "     ");
						this.LabelAttributes[index].LabelDesc.text = text.Substring(0, tokenIndex);
						attributeInfos.Add(new AttributeDescriptionPopup.AttributeInfo(this.LabelAttributes[index].LabelDesc.printedSize, token));
					}
				}
			}
		}
		this.LabelAttributes[index].LabelDesc.text = text;
		for (int k = 0; k < attributeInfos.Count; k++)
		{
			this.LabelAttributes[index].Reposition(k, attributeInfos[k]);
		}
		attributeInfos.Clear();
	}

	public string GetToken(string text)
	{
		// Returns "%#" through the next "#" after it; in "a%#WIND%#b" that is "%#WIND%#" from
		// index 1. Empty means no marker.
		int tokenStart = text.IndexOf("%#");
		if (tokenStart < 0)
		{
			return string.Empty;
		}
		int tokenEnd = text.IndexOf("#", tokenStart + 2);
		if (tokenEnd < 0)
		{
			return string.Empty;
		}
		return text.Substring(tokenStart, tokenEnd + 1 - tokenStart);
	}
}
