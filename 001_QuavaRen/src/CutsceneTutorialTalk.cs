/*
 * Drives a tutorial dialogue in a TalkWindow, one line per PlayNow call. SetItem loads the dialog
 * row for TalkCode. RunTalk animates that row and advances TalkCode to the row's next entry, also
 * publishing it as TutorialManager.CurrentTalkCode. When TalkCode reaches -1, CheckEnd stops the
 * talk, Stop plays the window's exit, and OnUpdate destroys the state once that exit finishes.
 */
using System.Collections;
using UnityEngine;

public class CutsceneTutorialTalk : CutsceneState
{
	private Table_QUEST_DIALOG TalkText;

	public TalkWindow TalkWnd;

	public bool IsNext;

	/// <summary>
	/// A value of -1 means there is no dialog row: SetItem then clears TalkText, and RunTalk exits
	/// at once.
	/// </summary>
	private int TalkCode = -1;

	/// <summary>
	/// Stays true until the first line runs, so only that line sets up the screen and text
	/// backgrounds.
	/// </summary>
	public bool IsFirst = true;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		GetParam(0, ref TalkCode);
		SetItem();
		IsFirst = true;
		TalkWnd.SkipBtn.SetActive(false);
	}

	protected void SetItem()
	{
		if (TalkCode >= 0)
		{
			TalkText = TableManager.Get<Table_QUEST_DIALOG>(TalkCode);
		}
		else
		{
			TalkText = null;
		}
		if (TalkWnd == null)
		{
			// The window is fetched from Owner once and reused until Destroy clears it.
			TalkWnd = Owner.GetTalkWindow().GetComponent<TalkWindow>();
		}
	}

	protected IEnumerator RunTalk()
	{
		if (TalkWnd == null || TalkText == null)
		{
			yield break;
		}
		TalkWnd.SetNextBtn(false);
		TalkWnd.SkipBtn.SetActive(true);
		bool left = TalkText.dialog_Talker == eDIALOG_TALKER.POSITION1;
		Table_Code txtCode = TalkText.dialog;
		Table_Code nameLCode = TalkText.position1_Name;
		Table_Code nameRCode = TalkText.position2_Name;
		Table_QUEST_STRING textString = null;
		Table_QUEST_STRING nameLString = null;
		Table_QUEST_STRING nameRString = null;
		if (txtCode != null)
		{
			textString = TableManager.Get<Table_QUEST_STRING>(txtCode.index);
		}
		if (nameLCode != null)
		{
			nameLString = TableManager.Get<Table_QUEST_STRING>(nameLCode.index);
		}
		if (nameRCode != null)
		{
			nameRString = TableManager.Get<Table_QUEST_STRING>(nameRCode.index);
		}
		bool fadeInLeft = TalkText.icon_Action_Type1 == eICON_ACTION_TYPE1.FADE_IN && !TalkWnd.LeftChar.IsAppear;
		bool fadeInRight = TalkText.icon_Action_Type2 == eICON_ACTION_TYPE2.FADE_IN && !TalkWnd.RightChar.IsAppear;
		bool disapperLeft = TalkText.icon_Action_Type1 == eICON_ACTION_TYPE1.FADE_OFF;
		bool disapperRight = TalkText.icon_Action_Type2 == eICON_ACTION_TYPE2.FADE_OFF;
		// The cursor advances before any animation, so the next PlayNow shows the following row
		// even if this coroutine is stopped midway.
		TalkCode = ((TalkText.next_Codename == null) ? (-1) : TalkText.next_Codename.index);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CurrentTalkCode = TalkCode;
		if (IsFirst)
		{
			yield return TalkWnd.StartCoroutine(TalkWnd.SetScreenBg());
		}
		if (fadeInLeft)
		{
			TalkWnd.StartCoroutine(TalkWnd.Appear(TalkText.icon_Name1, left: true));
		}
		if (fadeInRight)
		{
			TalkWnd.StartCoroutine(TalkWnd.Appear(TalkText.icon_Name2, left: false));
		}
		// The wait uses the left character's Appear timing even when only the right character
		// fades in.
		if (fadeInLeft || fadeInRight)
		{
			yield return new WaitForSeconds(TalkWnd.LeftChar.Appear.GetTotalTime());
		}
		// left is true when the talker is POSITION1. That side is cut in and the other side cut
		// out.
		TalkWnd.StartCoroutine(TalkWnd.Cutout(!left));
		TalkWnd.StartCoroutine(TalkWnd.Cutin(left));
		if (IsFirst)
		{
			yield return TalkWnd.StartCoroutine(TalkWnd.SetTextBg());
		}
		IsFirst = false;
		if (fadeInLeft)
		{
			SetName(nameLString, left: true);
		}
		if (fadeInRight)
		{
			SetName(nameRString, left: false);
		}
		TalkWnd.SetNextBtn(true);
		string text = string.Empty;
		if (textString != null && !string.IsNullOrEmpty(textString.text))
		{
			text = textString.text;
		}
		if (string.IsNullOrEmpty(text))
		{
			Debug.LogError($"Quest talker's text is empty. id : {TalkText.index}");
		}
		else
		{
			text = ReplaceText(text);
		}
		TalkWnd.CompleteText(text);
		float disappearTime = 0f;
		if (disapperLeft)
		{
			TalkWnd.StartCoroutine(TalkWnd.Disapper(left: true));
			TalkWnd.StartCoroutine(TalkWnd.NameDisappear(left: true));
			disappearTime = TalkWnd.LeftChar.Disappear.GetTotalTime();
		}
		if (disapperRight)
		{
			TalkWnd.StartCoroutine(TalkWnd.Disapper(left: false));
			TalkWnd.StartCoroutine(TalkWnd.NameDisappear(left: false));
			// When both sides fade off, the right side's duration overwrites the left's and is the
			// one waited for.
			disappearTime = TalkWnd.RightChar.Disappear.GetTotalTime();
		}
		if (disappearTime > 0f)
		{
			yield return new WaitForSeconds(disappearTime);
		}
	}

	private string ReplaceText(string text)
	{
		text = ReplacePlayerName(text);
		return text;
	}

	private string ReplacePlayerName(string text)
	{
		if (Singleton<VData>.IsValid() && Singleton<VData>.Instance.Player != null)
		{
			// Replaces the placeholder token with the player's name, or with the literal
			// PlayerName when VData or its player is not available.
			return text.Replace("%#USER_NAME%#", Singleton<VData>.Instance.Player.name);
		}
		return text.Replace("%#USER_NAME%#", "PlayerName");
	}

	private void SetName(Table_QUEST_STRING textString, bool left)
	{
		string talkerName = "NoName";
		if (textString != null && !string.IsNullOrEmpty(textString.text))
		{
			talkerName = textString.text;
		}
		if (string.IsNullOrEmpty(talkerName))
		{
			Debug.LogError($"Quest {((!left) ? "right" : "left")}-talker's name is empty. id : {TalkText.index}");
		}
		TalkWnd.StartCoroutine(TalkWnd.NameAppear(talkerName, left));
	}

	/// <summary>
	/// Empty, so OnUpdate's Play call has no effect. Lines are started through PlayNow.
	/// </summary>
	public override void Play()
	{
	}

	public void InvokePlay(float duration)
	{
		if ((Object)TalkWnd != (Object)null)
		{
			// The delayed play runs on TalkWnd, so a StopAllCoroutines on that window before the
			// delay ends cancels it.
			TalkWnd.StartCoroutine(CorPlay(duration));
		}
	}

	private IEnumerator CorPlay(float duration)
	{
		yield return new WaitForSeconds(duration);
		PlayNow();
	}

	public void PlayNow()
	{
		SetItem();
		if ((Object)TalkWnd != (Object)null)
		{
			Show();
			// Stopping the window's coroutines first keeps two RunTalk runs from animating at
			// once, and also ends any pending InvokePlay delay.
			TalkWnd.StopAllCoroutines();
			TalkWnd.StartCoroutine(RunTalk());
		}
	}

	public void Show()
	{
		if ((Object)TalkWnd != (Object)null)
		{
			TalkWnd.Show();
		}
	}

	public void Hide()
	{
		if ((Object)TalkWnd != (Object)null)
		{
			TalkWnd.Hide();
		}
	}

	public override void Stop()
	{
		base.Stop();
		if (TalkWnd != null)
		{
			// Exit runs as a coroutine. OnUpdate sees IsExit and calls Destroy, which releases the
			// window.
			IsNext = false;
			TalkWnd.SetNextBtn(false);
			TalkWnd.StopAllCoroutines();
			TalkWnd.StartCoroutine(TalkWnd.Exit());
		}
	}

	public override void Skip()
	{
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.OnSkip();
	}

	public override void Next()
	{
		base.Next();
		// NextTutorialTalk is the message name the tutorial pages check to advance to their next
		// state.
		CutsceneManager.SendEventMessage("NextTutorialTalk");
	}

	public override void Destroy()
	{
		if (TalkWnd != null)
		{
			Owner.DestroyTalkWindow(TalkWnd.gameObject);
			TalkCode = -1;
			TalkText = null;
			TalkWnd = null;
			IsNext = false;
		}
		RemoveStateImmediately();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		// While IsNext is true, each frame reloads the row and calls CheckEnd, which stops the
		// talk once TalkCode is -1.
		if (IsNext)
		{
			SetItem();
			CheckEnd();
			Play();
		}
		if (TalkWnd != null && TalkWnd.IsExit())
		{
			Destroy();
		}
	}

	protected void CheckEnd()
	{
		if (TalkCode < 0)
		{
			Stop();
		}
	}
}
