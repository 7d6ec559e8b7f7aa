/*
 * Shows one sign-board message. The background is sized to the text, and the panel fades in, holds
 * for ViewDuration and fades out, with the fade times taken from global config. IsShow covers the
 * whole display, and onEnd runs at the end so the manager can show the next board.
 */
using DG.Tweening;
using QuavaRen;
using UnityEngine;

public class SignBoard : MonoBehaviour
{
	public Method.FunctionVoid onEnd;

	public UIPanel Panel;

	public UILabel LabelContent;

	public UISprite SpriteBg;

	public bool IsShow;

	public float ViewDuration;

	public void OnEnter(CSignboard signBoard)
	{
		Panel.alpha = 0f;
		LabelContent.text = signBoard.m_contents;
		LabelContent.overflowMethod = UILabel.Overflow.ResizeHeight;
		// A duration of zero or less means the config value is used. That value then stays in
		// ViewDuration until it is set again.
		if (ViewDuration <= 0f)
		{
			ViewDuration = Singleton<VData>.Instance.GlobalConfig.signboard_Duration_Time;
		}
		SpriteBg.SetDimensions(LabelContent.width + 50, LabelContent.height + 28);
		FadeIn();
	}

	private void FadeIn()
	{
		IsShow = true;
		DOTween.To(() => Panel.alpha, delegate(float alpha)
		{
			Panel.alpha = alpha;
		}, 1f, Singleton<VData>.Instance.GlobalConfig.signboard_Fade_In_Time).OnComplete(FadeOut);
	}

	private void FadeOut()
	{
		DOTween.To(() => Panel.alpha, delegate(float alpha)
		{
			Panel.alpha = alpha;
		}, 0f, Singleton<VData>.Instance.GlobalConfig.signboard_Fade_Out_Time).SetDelay(ViewDuration)
			.OnComplete(OnEnd);
	}

	private void OnEnd()
	{
		IsShow = false;
		if (onEnd != null)
		{
			onEnd();
		}
	}
}
