/*
 * Plays a chain of quest dialog rows in a talk window that has a reward button and firework
 * effects. SetParams takes the first dialog code. Each RunTalk pass shows one row: it fades
 * characters in, swaps the speaking cut-in, types the text with the quest and mission placeholders
 * filled in, and reads the next code into TalkCode. A Next or Reward click after printing sets
 * IsNext, and OnUpdate then loads the next row, stops when the code is negative and plays again.
 * Once the window reports exit, the state destroys the window and removes itself.
 */
using UnityEngine;
using System.Collections;

public class CutsceneRewardTalk : CutsceneState
{
    private Table_QUEST_DIALOG TalkText;
    private TalkWindow TalkWnd;
    /// <summary>
    /// Set by Next or Reward once the text has fully printed. OnUpdate consumes it to advance to
    /// the next row.
    /// </summary>
    private bool IsNext;
    /// <summary>
    /// Handle of the running RunTalk pass, so that Play can stop an earlier pass before starting
    /// another.
    /// </summary>
    private Coroutine TalkRoutine;

    /// <summary>
    /// Dialog table key for the row to show. A value of -1 means there is no further row.
    /// </summary>
    private int TalkCode = -1;

    /// <summary>
    /// True until the first row has played, so the screen and text backgrounds and the extra
    /// fireworks run once per chain.
    /// </summary>
    private bool IsFirst = true;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        GetParam(0, out TalkCode);
        SetItem();

        IsFirst = true;
    }

    protected void SetItem()
    {
        // A negative code loads no row, which makes RunTalk return at once.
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
            TalkWnd = Owner.GetTalkWindow().GetComponent<TalkWindow>();
        }
        // The skip button is hidden for reward talks.
        TalkWnd.SetSkipBtn(false);
    }

    protected IEnumerator RunTalk()
    {
        if (TalkWnd == null || TalkText == null)
            yield break;

        TalkWnd.SetNextBtn(false);
        TalkWnd.SetRewardBtn(false);

        // The POSITION1 talker speaks from the left side, and any other value counts as the right
        // side.
        bool left = (TalkText.dialog_Talker == eDIALOG_TALKER.POSITION1) ? true : false;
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

        // A side fades in only if the row asks for it and that character is not already shown, so
        // a character kept across rows does not animate again.
        bool fadeInLeft = (TalkText.icon_Action_Type1 == eICON_ACTION_TYPE1.FADE_IN && TalkWnd.LeftChar.IsAppear == false) ? true : false;
        bool fadeInRight = (TalkText.icon_Action_Type2 == eICON_ACTION_TYPE2.FADE_IN && TalkWnd.RightChar.IsAppear == false) ? true : false;

        bool disapperLeft = (TalkText.icon_Action_Type1 == eICON_ACTION_TYPE1.FADE_OFF) ? true : false;
        bool disapperRight = (TalkText.icon_Action_Type2 == eICON_ACTION_TYPE2.FADE_OFF) ? true : false;

        // The next code is read up front, so SetItem and CheckEnd on the following advance already
        // know the next row. A missing next code leaves -1, which ends the chain.
        TalkCode = (TalkText.next_Codename == null) ? -1 : TalkText.next_Codename.index;

        if (IsFirst == true)
        {
            // First row only: wait for the screen background, then start fireworks without waiting
            // for them to finish.
            yield return TalkWnd.StartCoroutine(TalkWnd.SetScreenBg());
            TalkWnd.StartCoroutine(TalkWnd.RunFireworkEffect(3f));
        }

        if (fadeInLeft == true)
        {
            TalkWnd.StartCoroutine(TalkWnd.Appear(TalkText.icon_Name1, true));
        }

        if (fadeInRight == true)
        {
            TalkWnd.StartCoroutine(TalkWnd.Appear(TalkText.icon_Name2, false));
        }

        if (fadeInLeft == true || fadeInRight == true)
        {
            // Whenever either side fades in, the pass waits for the left character's appear time.
            yield return new WaitForSeconds(TalkWnd.LeftChar.Appear.GetTotalTime());
        }

        // The cut-in of the side that is not speaking is removed. The 0.2 second pause follows
        // only when the speaker did not fade in on this row.
        TalkWnd.StartCoroutine(TalkWnd.Cutout(!left));

        if (left == true && fadeInLeft == false || left == false && fadeInRight == false)
        {
            yield return new WaitForSeconds(0.2f);
        }

        yield return TalkWnd.StartCoroutine(TalkWnd.Cutin(left));

        if (IsFirst == true)
        {
            TalkWnd.StartCoroutine(TalkWnd.RunFireworkEffect(3f));
            yield return TalkWnd.StartCoroutine(TalkWnd.SetTextBg());
        }

        IsFirst = false;

        if (fadeInLeft == true)
        {
            SetName(nameLString, true);
        }
        if (fadeInRight == true)
        {
            SetName(nameRString, false);
        }

        // The buttons come back only after the intro animations have finished.
        TalkWnd.SetNextBtn(true);
        TalkWnd.SetRewardBtn(true);

        yield return null;

        // When there is no next row, the next button's label is switched using the string id
        // passed here.
        if (TalkCode < 0)
        {
            TalkWnd.SetNextBtnText(50291);  // 확인 버튼
        }

        string text = string.Empty;
        if (textString != null && string.IsNullOrEmpty(textString.text) == false)
        {
            text = textString.text;
        }

        // Empty text is logged and is still passed to RunText as an empty string.
        if (string.IsNullOrEmpty(text))
        {
            Debug.LogError(string.Format("Quest talker's text is empty. id : {0}", TalkText.index));
        }
        else
        {
            text = ReplaceText(text);
        }

        // Unlike CutsceneTalk, this pass waits for the whole text run and then a further 1.5
        // seconds before any fade-off.
        yield return TalkWnd.StartCoroutine(TalkWnd.RunText(text));

        yield return new WaitForSeconds(1.5f);

        float disappearTime = 0f;
        // When both sides fade off, the wait uses the right character's disappear time, because it
        // is assigned last.
        if (disapperLeft == true)
        {
            TalkWnd.StartCoroutine(TalkWnd.Disapper(true));
            TalkWnd.StartCoroutine(TalkWnd.NameDisappear(true));
            disappearTime = TalkWnd.LeftChar.Disappear.GetTotalTime();
        }
        if (disapperRight == true)
        {
            TalkWnd.StartCoroutine(TalkWnd.Disapper(false));
            TalkWnd.StartCoroutine(TalkWnd.NameDisappear(false));
            disappearTime = TalkWnd.RightChar.Disappear.GetTotalTime();
        }

        if (disappearTime > 0f)
        {
            yield return new WaitForSeconds(disappearTime);
        }
    }

    /// <summary>
    /// Placeholders are replaced in a fixed order: quest name, quest count, mission name, then
    /// mission count.
    /// </summary>
    private string ReplaceText(string text)
    {
        text = ReplaceQuestName(text);

        text = ReplaceQuestCount(text);

        text = ReplaceMissionName(text);

        text = ReplaceMissionCount(text);

        return text;
    }

    private string ReplaceQuestName(string text)
    {
        if (Singleton<VData>.IsValid())
        {
            return text.Replace("%#QUEST_NAME%#", Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.GetFirstQuestName());
        }
        return text.Replace("%#QUEST_NAME%#", "QuestName");
    }

    /// <summary>
    /// Without the VData singleton the token becomes a fixed label, so the text still reads. With
    /// it, a clear list of 4 entries shows 3.
    /// </summary>
    private string ReplaceQuestCount(string text)
    {
        if (Singleton<VData>.IsValid())
        {
            // QuestClearList의 첫번째게 chapter_clear니까 1을 뺌
            return text.Replace("%#QUEST_COUNT%#", (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestClearList.Count - 1).ToString());
        }
        return text.Replace("%#QUEST_COUNT%#", "QuestCount");
    }

    private string ReplaceMissionName(string text)
    {
        if (Singleton<VData>.IsValid())
        {
            return text.Replace("%#MISSION_NAME%#", Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.GetFirstMissionName());
        }
        return text.Replace("%#MISSION_NAME%#", "MissionName");
    }

    private string ReplaceMissionCount(string text)
    {
        if (Singleton<VData>.IsValid())
        {
            // MissionClearList의 첫번째게 chapter_clear니까 1을 뺌
            return text.Replace("%#MISSION_COUNT%#", (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionClearList.Count - 1).ToString());
        }
        return text.Replace("%#MISSION_COUNT%#", "MissionCount");
    }

    private void SetName(Table_QUEST_STRING textString, bool left)
    {
        // NoName is the fallback when the row has no name string.
        string name = "NoName";
        if (textString != null && string.IsNullOrEmpty(textString.text) == false)
        {
            name = textString.text;
        }

        if (string.IsNullOrEmpty(name))
        {
            Debug.LogError(string.Format("Quest {0}-talker's name is empty. id : {1}", (left) ? "left" : "right", TalkText.index));
        }

        TalkWnd.StartCoroutine(TalkWnd.NameAppear(name, left));
    }

    /// <summary>
    /// Stops an earlier RunTalk on the window before starting a new one, so the old pass does not
    /// keep running beside the new one.
    /// </summary>
    public override void Play()
    {
        base.Play();
        if (TalkWnd != null)
        {
            IsNext = false;
            if (TalkRoutine != null)
            {
                TalkWnd.StopCoroutine(TalkRoutine);
            }
            TalkRoutine = TalkWnd.StartCoroutine(RunTalk());
        }
    }

    public override void Stop()
    {
        base.Stop();
        if (TalkWnd != null)
        {
            IsNext = false;
            // Stopping all window coroutines halts RunTalk and any running animation before the
            // exit animation starts.
            TalkWnd.StopAllCoroutines();
            TalkWnd.StartCoroutine(TalkWnd.Exit());
        }
    }

    /// <summary>
    /// A click while text is printing stops the window's coroutines and shows the whole text. A
    /// click after printing sets IsNext so the chain advances.
    /// </summary>
    public override void Next()
    {
        base.Next();
        if (TalkWnd != null && TalkWnd.TextBox != null)
        {
            IsNext = false;
            if (TalkWnd.TextBox.IsPrinting == true)
            {
                TalkWnd.StopAllCoroutines();
                TalkWnd.CompleteText();
            }
            else
            {
                IsNext = true;
            }
        }
    }

    /// <summary>
    /// Behaves like Next, so either button advances the chain. The player records which button was
    /// pressed.
    /// </summary>
    public override void Reward()
    {
        base.Reward();
        if (TalkWnd != null && TalkWnd.TextBox != null)
        {
            IsNext = false;
            if (TalkWnd.TextBox.IsPrinting == true)
            {
                TalkWnd.StopAllCoroutines();
                TalkWnd.CompleteText();
            }
            else
            {
                IsNext = true;
            }
        }
    }

    public override void Destroy()
    {
        // Cleanup runs only while a window is held, so a repeated call does nothing.
        if (TalkWnd != null)
        {
            Owner.DestroyTalkWindow(TalkWnd.gameObject);
            TalkCode = -1;
            TalkText = null;
            TalkWnd = null;

            IsNext = false;

            Remove();
        }
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // The advance order is: load the next row, stop if the chain has ended, then play. When
        // CheckEnd stops, Play still runs, but RunTalk exits at once because TalkText is null.
        if (IsNext == true)
        {
            SetItem();
            CheckEnd();
            Play();
        }

        // The state ends when the window's exit animation finishes.
        if (TalkWnd != null && TalkWnd.IsExit() == true)
        {
            Destroy();
            Remove();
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
