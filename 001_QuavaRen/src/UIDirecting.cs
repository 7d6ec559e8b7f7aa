/*
 * Tweens this object's UIWidget from the start to the end position, colour and alpha over
 * Duration, after waiting Delay seconds. Alpha can pass through MiddleAlpha at the halfway point.
 * With a positive UI_String_Index and a UILabel present, the label shows that table text. After
 * the tween the text is held for NarrationRetainTime, then faded out over 1.5 seconds, with a
 * child UITexture background copying the label's alpha.
 */
using System.Collections;
using UnityEngine;

public class UIDirecting : MonoBehaviour
{
	public Vector3 StartPostion;

	public Vector3 EndPosition;

	public float StartAlpha;

	public float EndAlpha = 1f;

	public bool UseMiddleAlpha;

	public float MiddleAlpha;

	public Color StartColor;

	public Color EndColor;

	public float Duration;

	public float Delay;

	public int UI_String_Index;

	public float NarrationRetainTime = 1.5f;

	private UIWidget Widget;

	private UILabel Narration;

	private UITexture NarrationBG;

	private float NarrationFadeOutTime = 1.5f;

	private void Awake()
	{
		Widget = base.gameObject.GetComponent<UIWidget>();
		Widget.transform.localPosition = StartPostion;
		Widget.color = StartColor;
		Widget.alpha = Mathf.Clamp(StartAlpha, 0f, 1f);
		// The floor of 0.1 seconds keeps the later division by Duration away from zero.
		Duration = Mathf.Max(Duration, 0.1f);
		if (UI_String_Index > 0)
		{
			Narration = base.gameObject.GetComponent<UILabel>();
			if (Narration != null)
			{
				Narration.text = TableManager.Get<Table_APK_STRING>(UI_String_Index).text;
				NarrationBG = base.gameObject.GetComponentInChildren<UITexture>();
			}
		}
	}

	private void Start()
	{
		StartCoroutine(StartDirecting());
	}

	private IEnumerator StartDirecting()
	{
		yield return new WaitForSeconds(Delay);
		float timer = 0f;
		while (timer < Duration)
		{
			timer += Time.deltaTime;
			timer = Mathf.Min(timer, Duration);
			// Duration / Duration is 1, so t equals timer / Duration, running from 0 to 1.
			float t = Mathf.Lerp(0f, Duration / Duration, timer / Duration);
			Widget.transform.localPosition = Vector3.Lerp(StartPostion, EndPosition, t);
			Widget.color = Color.Lerp(StartColor, EndColor, t);
			if (!UseMiddleAlpha)
			{
				Widget.alpha = Mathf.Lerp(StartAlpha, EndAlpha, t);
			}
			else if (t < 0.5f)
			{
				Widget.alpha = Mathf.Lerp(StartAlpha, MiddleAlpha, t * 2f);
			}
			else
			{
				Widget.alpha = Mathf.Lerp(MiddleAlpha, EndAlpha, (t - 0.5f) * 2f);
			}
			if (Narration != null && NarrationBG != null)
			{
				NarrationBG.alpha = Narration.alpha;
			}
			yield return null;
		}
		if (Narration != null)
		{
			yield return new WaitForSeconds(NarrationRetainTime);
			float startAlpha = Narration.alpha;
			timer = NarrationFadeOutTime;
			while (timer > 0f)
			{
				timer -= Time.deltaTime;
				// t2 rises from 0 to 1 as the timer runs down, so halfway through the fade the
				// label is at half its starting alpha.
				float t2 = Mathf.Lerp(1f, 0f, timer / NarrationFadeOutTime);
				Narration.alpha = Mathf.Lerp(startAlpha, 0f, t2);
				if (NarrationBG != null)
				{
					NarrationBG.alpha = Narration.alpha;
				}
				yield return null;
			}
			// Forced to 0 because the last frame's timer can stop short of the exact end.
			Narration.alpha = 0f;
			if (NarrationBG != null)
			{
				NarrationBG.alpha = 0f;
			}
		}
	}
}
