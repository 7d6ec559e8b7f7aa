using UnityEngine;
using System.Collections;

/// <summary>
/// The tutorial's cutscenes: its player, the talk window and the focus overlay, skipping and
/// closing the town's popups.
/// </summary>
public partial class TutorialManager
{
	int TutorialPlayerID = -1;
	int TalkPlayerID = -1;
	int FocusPlayerID = -1;

	/// <summary>
	/// The Table_TUTORIAL row running now (0 when none).
	/// </summary>
	int CurTutorialIndex = 0;

	public CutsceneTutorialTalk TutorialTalk { get; private set; }
	public CutsceneTutorialFocus TutorialFocus { get; private set; }

	CutsceneTutorialPlayer TutorialPlayer
	{
		get
		{
			if (TutorialPlayerID < 0 || !MonoSingletonWithCreateDontDestory<CutsceneManager>.IsValid())
				return null;
			return MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.GetPlayer(TutorialPlayerID) as CutsceneTutorialPlayer;
		}
	}

	partial void RefreshPlaying()
	{
		CutsceneTutorialPlayer player = TutorialPlayer;
		isPlaying = player != null && player.IsStart();
	}

	partial void StartNextTutorial(long lastTutorialIndex)
	{
		StopTutorial();

		Table_TUTORIAL next = null;
		var iter = TableManager.Get<Table_TUTORIAL>();
		while (iter.MoveNext())
		{
			Table_TUTORIAL row = iter.Current.Value as Table_TUTORIAL;
			if (row != null && row.index > lastTutorialIndex && (next == null || row.index < next.index))
				next = row;
		}

		if (next == null)
			return;

		CurTutorialIndex = next.index;
		TutorialPlayerID = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.PlayTutorial(next.index);
	}

	/// <summary>
	/// Ends the running tutorial's cutscenes and clears what it kept.
	/// </summary>
	void StopTutorial()
	{
		RemoveTutorialTalk();
		RemoveTutorialFocus();

		if (TutorialPlayerID >= 0 && MonoSingletonWithCreateDontDestory<CutsceneManager>.IsValid())
			MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.StopCutscene(TutorialPlayerID);
		TutorialPlayerID = -1;
		CurTutorialIndex = 0;
		CurrentTalkCode = -1;
		isPlaying = false;
		OrigineTutorialSkillLevel = 0;
		ClearTutorialData();
	}

	partial void ClearTutorialData();

	#region Talk and focus

	/// <summary>
	/// Opens the tutorial talk window at that dialog; the page then calls TutorialTalk.PlayNow.
	/// A talk already open is closed first.
	/// </summary>
	public void CreateTutorialTalk(int talkCode)
	{
		RemoveTutorialTalk();

		CutsceneManager cutscene = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance;
		TalkPlayerID = cutscene.PlayTalk(talkCode, CutsceneType.TutorialTalk);
		CutscenePlayerBase player = cutscene.GetPlayer(TalkPlayerID);
		TutorialTalk = player != null ? player.CurState as CutsceneTutorialTalk : null;
		CurrentTalkCode = talkCode;
	}

	public void RemoveTutorialTalk()
	{
		if (TalkPlayerID >= 0 && MonoSingletonWithCreateDontDestory<CutsceneManager>.IsValid())
			MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.StopCutscene(TalkPlayerID);
		TalkPlayerID = -1;
		TutorialTalk = null;
	}

	/// <summary>
	/// Opens a focus overlay (its panel is made on first use of TutorialFocus.FocusPanel).
	/// </summary>
	public void CreateTutorialFocus()
	{
		RemoveTutorialFocus();

		CutsceneManager cutscene = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance;
		FocusPlayerID = cutscene.PlayTalk(-1, CutsceneType.TutorialFocus);
		CutscenePlayerBase player = cutscene.GetPlayer(FocusPlayerID);
		TutorialFocus = player != null ? player.CurState as CutsceneTutorialFocus : null;
	}

	public void RemoveTutorialFocus()
	{
		if (FocusPlayerID >= 0 && MonoSingletonWithCreateDontDestory<CutsceneManager>.IsValid())
			MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.StopCutscene(FocusPlayerID);
		FocusPlayerID = -1;
		TutorialFocus = null;
	}

	#endregion

	#region Skip and end

	/// <summary>
	/// The skip button of the talk or the focus: the running page skips the tutorial (it tells
	/// the server, whose answer closes it).
	/// </summary>
	public void OnSkip()
	{
		CutsceneManager.SendEventMessage("SkipTutorial");
	}

	/// <summary>
	/// A page found its data missing: the tutorial is given up the way a skip is, so it does not
	/// come back.
	/// </summary>
	public void CompleteTutorial()
	{
		OnSkip();
	}

	/// <summary>
	/// The server refused to close the tutorial: it ends here and comes back at the next login.
	/// </summary>
	public void ResCompleteTutorialFail()
	{
		StopTutorial();
	}

	/// <summary>
	/// The pages finish their clean-up (popups unlocked, lists refreshed) on "CompleteTutorial";
	/// then the tutorial ends and the next one is set up.
	/// </summary>
	void OnCompleteTutorial()
	{
		long completed = CurTutorialIndex;
		CutsceneManager.SendEventMessage("CompleteTutorial");
		StopTutorial();
		IsSkip = false;
		if (completed > 0)
			PlayTutorial(completed);
	}

	#endregion

	#region Town popups

	/// <summary>
	/// After delay seconds, closes the town's popups.
	/// </summary>
	public void CloseAllPopupTown(float delay)
	{
		RunAfter(delay, false);
	}

	/// <summary>
	/// After delay seconds, closes the town's popups and opens the town's left menu if it is
	/// folded, so that the tutorial can point at its buttons.
	/// </summary>
	public void CloseAllPopupTownAndToggle(float delay)
	{
		RunAfter(delay, true);
	}

	void RunAfter(float delay, bool isToggle)
	{
		if (delay <= 0f)
			CloseTownPopups(isToggle);
		else
			StartCoroutine(CorCloseTownPopups(delay, isToggle));
	}

	IEnumerator CorCloseTownPopups(float delay, bool isToggle)
	{
		yield return new WaitForSeconds(delay);
		CloseTownPopups(isToggle);
	}

	void CloseTownPopups(bool isToggle)
	{
		UIStateManager.SendEventMessage("CloseAllPopupTown");

		if (isToggle && MonoSingleton<TownSubManager>.IsValid())
		{
			TownSubManager townSub = MonoSingleton<TownSubManager>.Instance;
			if (townSub.TweenPositionLeftPopup != null && townSub.TweenPositionLeftPopup.transform.localPosition.x < 0f)
				townSub.OnLeftPopupButtonClick();
		}
	}

	#endregion
}
