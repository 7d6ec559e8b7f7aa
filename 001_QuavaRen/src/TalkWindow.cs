using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The dialog window of cutscene talks (view "UI" /Dungeon/TalkPanel): a character portrait on
/// each side, the speaker's name, a text box printing the line, and the skip / next / reward
/// buttons (their clicks are the cutscene's events). The Cutscene*Talk states drive it with the
/// coroutines below.
/// </summary>
public class TalkWindow : MonoBehaviour
{
	/// <summary>
	/// Tweens played together; GetTotalTime is the longest duration.
	/// </summary>
	[Serializable]
	public class TalkTweenGroup
	{
		public UITweener[] Tweens;

		public float GetTotalTime()
		{
			float time = 0f;
			if (Tweens != null)
			{
				for (int i = 0; i < Tweens.Length; ++i)
				{
					if (Tweens[i] != null)
						time = Mathf.Max(time, Tweens[i].duration);
				}
			}
			return time;
		}

		public void Play()
		{
			if (Tweens == null)
				return;
			for (int i = 0; i < Tweens.Length; ++i)
			{
				if (Tweens[i] != null)
				{
					Tweens[i].ResetToBeginning();
					Tweens[i].PlayForward();
				}
			}
		}
	}

	/// <summary>
	/// One side's portrait (the table's icon name is the sprite) and name plate.
	/// </summary>
	[Serializable]
	public class TalkChar
	{
		public GameObject Root;
		public UISprite SprIcon;
		public GameObject GoName;
		public UILabel LblName;
		public TalkTweenGroup Appear = new TalkTweenGroup();
		public TalkTweenGroup Disappear = new TalkTweenGroup();
		public TalkTweenGroup CutIn = new TalkTweenGroup();
		public TalkTweenGroup CutOut = new TalkTweenGroup();

		public bool IsAppear { get; set; }
	}

	/// <summary>
	/// The line, printed a few characters at a time.
	/// </summary>
	[Serializable]
	public class TalkTextBox
	{
		public UILabel LblText;
		public float CharInterval = 0.03f;

		[NonSerialized]
		public string FullText = string.Empty;

		public bool IsPrinting { get; set; }
	}

	public TalkChar LeftChar = new TalkChar();
	public TalkChar RightChar = new TalkChar();
	public TalkTextBox TextBox = new TalkTextBox();

	public GameObject ScreenBg;
	public TalkTweenGroup ScreenBgTween = new TalkTweenGroup();
	public GameObject TextBg;
	public TalkTweenGroup TextBgTween = new TalkTweenGroup();
	public GameObject FireworkEffect;

	public GameObject SkipBtn;
	public GameObject NextBtn;
	public UILabel LblNextBtn;
	public GameObject RewardBtn;

	private bool IsExitDone = false;

	TalkChar GetChar(bool left)
	{
		return left ? LeftChar : RightChar;
	}

	static void SetActive(GameObject go, bool isActive)
	{
		if (go != null)
			go.SetActive(isActive);
	}

	// the parts Hide turned off; the window itself stays active, so that the talk's exit
	// (a coroutine on it) still runs while it is hidden
	readonly System.Collections.Generic.List<GameObject> HiddenParts = new System.Collections.Generic.List<GameObject>();

	public void Show()
	{
		gameObject.SetActive(true);
		for (int i = 0; i < HiddenParts.Count; ++i)
			SetActive(HiddenParts[i], true);
		HiddenParts.Clear();
	}

	public void Hide()
	{
		for (int i = 0; i < transform.childCount; ++i)
		{
			GameObject part = transform.GetChild(i).gameObject;
			if (!part.activeSelf)
				continue;
			HiddenParts.Add(part);
			part.SetActive(false);
		}
	}

	public void SetSkipBtn(bool isActive)
	{
		SetActive(SkipBtn, isActive);
	}

	public void SetNextBtn(bool isActive)
	{
		SetActive(NextBtn, isActive);
	}

	public void SetRewardBtn(bool isActive)
	{
		SetActive(RewardBtn, isActive);
	}

	/// <summary>
	/// The skip and next buttons' clicks go to the running cutscenes as their events.
	/// </summary>
	public void OnClickSkip()
	{
		CutsceneManager.SendEventMessage("ClickSkip");
	}

	public void OnClickNext()
	{
		CutsceneManager.SendEventMessage("ClickNext");
	}

	public void SetNextBtnText(int textIndex)
	{
		if (LblNextBtn != null)
			LblNextBtn.text = TableHelper.GetText(textIndex);
	}

	public IEnumerator SetScreenBg()
	{
		IsExitDone = false;
		SetActive(ScreenBg, true);
		ScreenBgTween.Play();
		yield return new WaitForSeconds(ScreenBgTween.GetTotalTime());
	}

	public IEnumerator SetTextBg()
	{
		SetActive(TextBg, true);
		TextBgTween.Play();
		yield return new WaitForSeconds(TextBgTween.GetTotalTime());
	}

	/// <summary>
	/// Shows the portrait named iconName on one side.
	/// </summary>
	public IEnumerator Appear(string iconName, bool left)
	{
		TalkChar talkChar = GetChar(left);
		talkChar.IsAppear = true;
		SetActive(talkChar.Root, true);
		if (talkChar.SprIcon != null && !string.IsNullOrEmpty(iconName))
			talkChar.SprIcon.spriteName = iconName;
		talkChar.Appear.Play();
		yield return new WaitForSeconds(talkChar.Appear.GetTotalTime());
	}

	public IEnumerator Disapper(bool left)
	{
		TalkChar talkChar = GetChar(left);
		talkChar.Disappear.Play();
		yield return new WaitForSeconds(talkChar.Disappear.GetTotalTime());
		talkChar.IsAppear = false;
		SetActive(talkChar.Root, false);
	}

	/// <summary>
	/// The speaking side comes forward.
	/// </summary>
	public IEnumerator Cutin(bool left)
	{
		TalkChar talkChar = GetChar(left);
		talkChar.CutIn.Play();
		yield return new WaitForSeconds(talkChar.CutIn.GetTotalTime());
	}

	/// <summary>
	/// The silent side steps back.
	/// </summary>
	public IEnumerator Cutout(bool left)
	{
		TalkChar talkChar = GetChar(left);
		if (talkChar.IsAppear)
			talkChar.CutOut.Play();
		yield return new WaitForSeconds(talkChar.CutOut.GetTotalTime());
	}

	public IEnumerator NameAppear(string name, bool left)
	{
		TalkChar talkChar = GetChar(left);
		SetActive(talkChar.GoName, true);
		if (talkChar.LblName != null)
			talkChar.LblName.text = name;
		yield break;
	}

	public IEnumerator NameDisappear(bool left)
	{
		SetActive(GetChar(left).GoName, false);
		yield break;
	}

	/// <summary>
	/// Prints the line; CompleteText shows the rest at once.
	/// </summary>
	public IEnumerator RunText(string text)
	{
		TextBox.FullText = text ?? string.Empty;
		TextBox.IsPrinting = true;
		for (int i = 1; i <= TextBox.FullText.Length && TextBox.IsPrinting; ++i)
		{
			if (TextBox.LblText != null)
				TextBox.LblText.text = TextBox.FullText.Substring(0, i);
			yield return new WaitForSeconds(TextBox.CharInterval);
		}
		CompleteText();
	}

	public void CompleteText()
	{
		CompleteText(TextBox.FullText);
	}

	public void CompleteText(string text)
	{
		TextBox.FullText = text ?? string.Empty;
		TextBox.IsPrinting = false;
		if (TextBox.LblText != null)
			TextBox.LblText.text = TextBox.FullText;
	}

	public IEnumerator RunFireworkEffect(float time)
	{
		SetActive(FireworkEffect, true);
		yield return new WaitForSeconds(time);
		SetActive(FireworkEffect, false);
	}

	/// <summary>
	/// Both sides leave, then IsExit turns true (the cutscene then destroys the window).
	/// </summary>
	public IEnumerator Exit()
	{
		IsExitDone = false;
		SetNextBtn(false);
		SetSkipBtn(false);
		SetRewardBtn(false);
		CompleteText(string.Empty);

		float time = 0f;
		if (LeftChar.IsAppear)
		{
			StartCoroutine(Disapper(true));
			time = Mathf.Max(time, LeftChar.Disappear.GetTotalTime());
		}
		if (RightChar.IsAppear)
		{
			StartCoroutine(Disapper(false));
			time = Mathf.Max(time, RightChar.Disappear.GetTotalTime());
		}
		yield return new WaitForSeconds(time);

		SetActive(TextBg, false);
		SetActive(ScreenBg, false);
		IsExitDone = true;
	}

	public bool IsExit()
	{
		return IsExitDone;
	}
}
