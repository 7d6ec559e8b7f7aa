/*
 * Before each bubble, sets the fade and life times from global config, scaled by 0.01, and widens
 * the background to fit the text.
 */
using UnityEngine;

public class NormalSpeechBubbleType : BaseSpeechBubbleType
{
	private const int MinWidth = 60;

	private const int Thickness = 23;

	public UISprite Bg;

	protected override void StartBubble()
	{
		Smoother.Appear.Colortime = Singleton<VData>.Instance.GlobalConfig.bubble_Fade_In_Time * 0.01f;
		Smoother.CutoutDisappear.Colortime = Singleton<VData>.Instance.GlobalConfig.bubble_Fade_Out_Time * 0.01f;
		WaitTime = Singleton<VData>.Instance.GlobalConfig.speech_Bubble_Life_Time * 0.01f;
		// The width is the larger of the text width and 60, plus 23: text 40 wide gives 83.
		Bg.SetDimensions(Mathf.Max(Text.width, MinWidth) + Thickness, Bg.height);
		base.StartBubble();
	}
}
