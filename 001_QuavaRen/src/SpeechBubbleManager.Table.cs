using UnityEngine;

/// <summary>
/// Bubbles from an animation's table row; apart because Table_ANI_DATA comes from the tables
/// part.
/// </summary>
public partial class SpeechBubbleManager
{
	/// <summary>
	/// Each bubble of the row shows with its chance (bubble_Rate out of 10000); the first shown is
	/// returned, or null.
	/// </summary>
	public GameObject CreateSpeechBubble(Table_ANI_DATA aniData, Component owner)
	{
		if (aniData == null || aniData.bubble == null)
			return null;

		GameObject first = null;
		for (int i = 0; i < aniData.bubble.Count; ++i)
		{
			Table_BUBBLE_LIST bubble = aniData.bubble[i];
			if (bubble == null || Random.Range(0, 10000) >= bubble.bubble_Rate)
				continue;

			string text = bubble.bubble_Text != null ? TableHelper.GetText(bubble.bubble_Text.index) : string.Empty;
			GameObject go = CreateSpeechBubble(bubble.bubble_Type, text, bubble.off_Set, owner);
			if (first == null)
				first = go;
		}
		return first;
	}
}
