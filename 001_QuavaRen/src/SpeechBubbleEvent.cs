/*
 * Shows a normal speech bubble over the owner with the text in the first parameter. The event
 * removes itself once the bubble is destroyed or deactivated, or at once if no text was given.
 */
using UnityEngine;

public class SpeechBubbleEvent : CharEvent
{
	private GameObject GameObj;

	public override void OnEnter()
	{
		base.OnEnter();
		OnSpeechBubble();

	}

	#region SpeechBubble ON/OFF 관제함수
	void OnSpeechBubble()
	{
		if (HasParam(0))
		{
			GameObj = MonoSingletonWithCreate<SpeechBubbleManager>.Instance.CreateSpeechBubble(eBUBBLE_TYPE.NORMAL, GetParam<string>(0), Vector3.zero, Owner);
		}
	}

	void OffSpeechBubble()
	{

	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if(GameObj != null && !GameObj.activeSelf)
		{
			Remove();
		}

		if(GameObj == null)
			Remove();
	}

	public override void OnExit()
	{
		base.OnExit();
		OffSpeechBubble();
	}
	#endregion
}
