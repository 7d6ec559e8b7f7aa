/*
 * Plays a chain of quest dialog rows in a talk window, one row per RunTalk pass, starting from the
 * code given in SetParams. Each pass fades characters in, swaps the speaking cut-in, types the
 * text with the user name placeholder filled in, and reads the next row's code. A Next click after
 * printing sets IsNext, and OnUpdate then loads that row, stops the window when the chain has
 * ended and plays again. When the window's exit finishes, the state destroys the window and
 * removes itself, and OnExit sends EndCutScenePlay to the game and UI state managers.
 */
using UnityEngine;
using System.Collections;

public class CutsceneTalk : CutsceneState
{
    private Table_QUEST_DIALOG TalkText;
    private TalkWindow TalkWnd;
    /// <summary>
    /// Set by Next once printing has finished. OnUpdate consumes it to load and play the next row.
    /// </summary>
    private bool IsNext;

    private int TalkCode = -1;

    /// <summary>
    /// Limits the screen and text background setup to the first row of the chain.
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

		// Unlike the reward talk, the skip button is shown here, and the window is null-checked
		// first.
		if (TalkWnd != null)
		{
			TalkWnd.SetSkipBtn(true);
		}
    }

    protected IEnumerator RunTalk()
    {
        if (TalkWnd == null || TalkText == null)
            yield break;

        TalkWnd.SetNextBtn(false);

        // The POSITION1 talker is on the left, and every other value puts the speaker on the
        // right.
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

        // A side fades in only when the row asks for it and that character is not already visible.
        bool fadeInLeft = (TalkText.icon_Action_Type1 == eICON_ACTION_TYPE1.FADE_IN && TalkWnd.LeftChar.IsAppear == false) ? true : false;
        bool fadeInRight = (TalkText.icon_Action_Type2 == eICON_ACTION_TYPE2.FADE_IN && TalkWnd.RightChar.IsAppear == false) ? true : false;

        bool disapperLeft = (TalkText.icon_Action_Type1 == eICON_ACTION_TYPE1.FADE_OFF) ? true : false;
        bool disapperRight = (TalkText.icon_Action_Type2 == eICON_ACTION_TYPE2.FADE_OFF) ? true : false;

        // A missing next code leaves -1, which CheckEnd treats as the end of the chain.
        TalkCode = (TalkText.next_Codename == null) ? -1 : TalkText.next_Codename.index;

        if (IsFirst == true)
        {
            yield return TalkWnd.StartCoroutine(TalkWnd.SetScreenBg());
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

        TalkWnd.StartCoroutine(TalkWnd.Cutout(!left));

        // A short pause comes before the speaker's cut-in when that speaker did not fade in on
        // this row.
        if (left == true && fadeInLeft == false || left == false && fadeInRight == false)
        {
            yield return new WaitForSeconds(0.2f);
        }

        yield return TalkWnd.StartCoroutine(TalkWnd.Cutin(left));

        if (IsFirst == true)
        {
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

        TalkWnd.SetNextBtn(true);

        string text = string.Empty;
        if (textString != null && string.IsNullOrEmpty(textString.text) == false)
        {
            text = textString.text;
        }

        if (string.IsNullOrEmpty(text))
        {
            Debug.LogError(string.Format("Quest talker's text is empty. id : {0}", TalkText.index));
        }
        else
        {
            text = ReplaceText(text);
        }

        // The text run is started without waiting on it. The loop below polls IsPrinting instead,
        // so the wait ends as soon as printing stops, however it stops.
        TalkWnd.StartCoroutine(TalkWnd.RunText(text));

        // Run Text 끝까지 기다렸다가 Disappear 해야됨
        while (TalkWnd != null && TalkWnd.TextBox != null && TalkWnd.TextBox.IsPrinting == true)
            yield return null;

        float disappearTime = 0f;
        // If both sides fade off, the right side's time is used because it is assigned last.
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
            // The next button is hidden during the fade-off, so a click cannot advance in the
            // middle of the animation.
            TalkWnd.SetNextBtn(false);
            yield return new WaitForSeconds(disappearTime);
            TalkWnd.SetNextBtn(true);
        }
    }

    private string ReplaceText(string text)
    {
        // 유저이름
        text = ReplacePlayerName(text);

        return text;
    }

    /// <summary>
    /// Without VData or a player, the token becomes a fixed label.
    /// </summary>
    private string ReplacePlayerName(string text)
    {
        // 유저이름
        if (Singleton<VData>.IsValid() && Singleton<VData>.Instance.Player != null)
        {
            return text.Replace("%#USER_NAME%#", Singleton<VData>.Instance.Player.name);
        }
        return text.Replace("%#USER_NAME%#", "PlayerName");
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
    /// No handle to the pass is kept, so RunTalk ends only by finishing or through the window's
    /// StopAllCoroutines in Stop.
    /// </summary>
    public override void Play()
    {
        base.Play();
        if (TalkWnd != null)
        {
            IsNext = false;
            TalkWnd.StartCoroutine(RunTalk());
        }
    }

    public override void Stop()
    {
        base.Stop();
        if (TalkWnd != null)
        {
            IsNext = false;
            TalkWnd.StopAllCoroutines();
            TalkWnd.StartCoroutine(TalkWnd.Exit());
        }
    }

    /// <summary>
    /// A click while text prints completes it without stopping coroutines, so RunTalk goes on to
    /// the fade-off. A click after printing sets IsNext.
    /// </summary>
    public override void Next()
    {
        base.Next();
        if (TalkWnd != null && TalkWnd.TextBox != null)
        {
            IsNext = false;
            if (TalkWnd.TextBox.IsPrinting == true)
            {
                TalkWnd.CompleteText();
            }
            else
            {
                IsNext = true;
            }
        }
    }

    /// <summary>
    /// Remove runs even when no window is held.
    /// </summary>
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

        Remove();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // The advance order is the same as in the reward talk: load the row, stop if the chain has
        // ended, then play.
        if (IsNext == true)
        {
            SetItem();
            CheckEnd();
            Play();
        }

        if (TalkWnd != null && TalkWnd.IsExit() == true)
        {
            Destroy();
        }
    }

    public override void OnExit()
    {
        // Pairs with the StartCutScenePlay message that the player sends for non-tutorial types.
        base.OnExit();

        GameStateManager.SendEventMessage("EndCutScenePlay", this);
        UIStateManager.SendEventMessage("EndCutScenePlay", this);
    }

    protected void CheckEnd()
    {
        if (TalkCode < 0)
        {
            Stop();
        }
    }
}
