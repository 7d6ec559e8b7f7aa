/*
 * Before each bubble, sets the fade and life times from global config, scaled by 0.01; unlike the
 * normal type, it leaves the background size alone.
 */
using UnityEngine;

public class ShoutSpeechBubbleType : BaseSpeechBubbleType
{
	protected override void StartBubble()
	{
		Smoother.Appear.Colortime = Singleton<VData>.Instance.GlobalConfig.bubble_Fade_In_Time * 0.01f;
		Smoother.CutoutDisappear.Colortime = Singleton<VData>.Instance.GlobalConfig.bubble_Fade_Out_Time * 0.01f;
		WaitTime = Singleton<VData>.Instance.GlobalConfig.speech_Bubble_Life_Time * 0.01f;
		base.StartBubble();
	}
}
