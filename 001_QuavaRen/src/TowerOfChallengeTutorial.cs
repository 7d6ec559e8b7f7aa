/*
 * Runs the tower-of-challenge tutorial as a chain of states that share message handling through
 * TowerOfChallengeTutorialBaseStates. The start state waits for "OpenCompleteTutorial" or
 * "OpenTutorialTown". Page01 then locks popup closing, closes town popups and creates the dialog
 * talk that later talk pages replay. After that, talk pages advance on "NextTutorialTalk", while
 * focus pages find named children under PanelNGUI1, build a focus overlay and advance on
 * "NextTutorialFocus" after removing it. Skip and completion messages are reported to the server
 * and tracked through the base class whichever page is current.
 */
using UnityEngine;

/// <summary>
/// Every state below derives from this class and calls base.OnEvent first, so these three messages
/// are handled on any page.
/// </summary>
public class TowerOfChallengeTutorialBaseStates : TutorialBaseState
{
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            // Skipping sets IsSkip and sends REQ_TutorialCheck reliably to the server with the
            // current table index and true; the completion case sends the same request with false.
            case "SkipTutorial":
                TutorialManager.Instance.IsSkip = true;
                NetworkManager.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, true);
                TapjoyManager.TrackEvent("Tutorial", "C.Tower Tut", "Skip", null, 0L);
                break;
            case "CompleteTowerOfChallengeTutorial":
                TutorialManager.Instance.IsSkip = false;
                NetworkManager.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, false);
                break;
            // Releases the popup-close lock raised on Page01 and records completion with Tapjoy.
            case "CompleteTutorial":
                UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
                TapjoyManager.TrackEvent("Tutorial", "C.Tower Tut", "Complete", null, 0L);
                break;
        }
    }
}

public class TowerOfChallengeTutorialStateStart : TowerOfChallengeTutorialBaseStates
{
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Either message starts the tutorial, except inside a Scenario dungeon, where it is
        // ignored and left unanswered.
        if (msg.Msg == "OpenCompleteTutorial" ||
            msg.Msg == "OpenTutorialTown")
        {
            if (DungeonManager.IsDungeon(DungeonType.Scenario))
                return;

            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage01));

            // Only an EventMessageEx carries a reply, and it is answered true after the next state
            // is set; a plain EventMessage gets no reply.
            var e = msg as EventMessageEx;
            if (e != null)
                e.Response(true);
        }
    }
}

public class TowerOfChallengeTutorialStatePage01 : TowerOfChallengeTutorialBaseStates
{
    public override void Play()
    {
        base.Play();

        // The lock is raised before the 0.4 second CloseAllPopupTownAndToggle and lasts until
        // "CompleteTutorial" reaches the base class.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        TutorialManager.Instance.CloseAllPopupTownAndToggle(0.4f);

        // Creates the talk from the current table's dialog index; Pages 02, 05, 07 and 09 replay
        // this same talk without creating one, so this page must run before them.
        TutorialManager.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            // Advances without calling Hide; Page02 plays the same talk next and hides it when it
            // ends.
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage02));
        }
    }
}

public class TowerOfChallengeTutorialStatePage02 : TowerOfChallengeTutorialBaseStates
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void Play()
    {
        base.Play();

        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage03));
        }
    }
}

public class TowerOfChallengeTutorialStatePage03 : TowerOfChallengeTutorialBaseStates
{
    public override void Play()
    {
        base.Play();

        // Both lookups by name are needed: the "Btn" child is the touch target, and the
        // "Challenge" tab is also passed to SetFocusObject.
        var Tab = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Challenge");
        if (IsNullOrStop(Tab))
            return;

        var Target = GameUtility.FindChild(Tab, "Btn");
        if (IsNullOrStop(Target))
            return;

        TutorialManager.Instance.CreateTutorialFocus();

        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Target, Tab)
            .SetProtectorRectangle(Target)
            .AddFocusEffectRectangle(Target)
            .SetFocusTouch(Target)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage04));
        }
    }
}

public class TowerOfChallengeTutorialStatePage04 : TowerOfChallengeTutorialBaseStates
{
    public override void Play()
    {
        base.Play();

        var Upper = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "ChallengeTower");
        if (IsNullOrStop(Upper))
            return;

        var Target = GameUtility.FindChild(Upper, "Btn");
        if (IsNullOrStop(Target))
            return;

        TutorialManager.Instance.CreateTutorialFocus();

        // The container is passed first and the button second, the reverse of Page03's order,
        // while protector, effect and touch still use the button.
        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Upper, Target)
            .SetProtectorRectangle(Target)
            .AddFocusEffectRectangle(Target)
            .SetFocusTouch(Target)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage05));
        }
    }
}

public class TowerOfChallengeTutorialStatePage05 : TowerOfChallengeTutorialBaseStates
{
    public override void Play()
    {
        base.Play();

        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage06));
        }
    }
}

public class TowerOfChallengeTutorialStatePage06 : TowerOfChallengeTutorialBaseStates
{
    public override void Play()
    {
        base.Play();

        // Frame "1" of the level grid is shown: its ChallengeTowerLevel supplies LevelSprite as
        // the highlighted rectangle, and the grid's "Info" child is the second focus object.
        var Grid = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "WrapContent_Level");
        if (IsNullOrStop(Grid))
            return;

        var Frame = GameUtility.FindChild(Grid, "1");
        if (IsNullOrStop(Frame))
            return;

        var Info = GameUtility.FindChild(Grid, "Info");
        if (IsNullOrStop(Frame))
            return;

        var Level = Frame.GetComponent<ChallengeTowerLevel>();
        if (IsNullOrStop(Level))
            return;

        TutorialManager.Instance.CreateTutorialFocus();

        // No touch target is set; the 1.5 second timer calls Next, so the page advances on its
        // own.
        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Level.LevelSprite.cachedTransform, Info)
            .SetProtectorRectangle(Level.LevelSprite.cachedTransform)
            .AddFocusEffectRectangle(Level.LevelSprite.cachedTransform)
            .SetCallbackTimer(TutorialManager.Instance.TutorialFocus.Next, 1.5f);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage07));
        }
    }
}

public class TowerOfChallengeTutorialStatePage07 : TowerOfChallengeTutorialBaseStates
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void Play()
    {
        base.Play();

        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage08));
        }
    }
}

public class TowerOfChallengeTutorialStatePage08 : TowerOfChallengeTutorialBaseStates
{
    public override void Play()
    {
        base.Play();

        var Grid = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "WrapContent_Level");
        if (IsNullOrStop(Grid))
            return;

        // Chooses the grid frame by avatar level: up to 20 gives "1", 21–30 "2", 31–40 "3", 41–45
        // "4" and above 45 "5". For example, level 35 fails the first test, passes the second and
        // selects "3".
        int lev = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.GetLevel();
        
        string FrameName = "1";
        if (lev > 20 && lev <= 30)
            FrameName = "2";
        else if (lev > 30 && lev <= 40)
            FrameName = "3";
        else if (lev > 40 && lev <= 45)
            FrameName = "4";
        else if (lev > 45)
        {
            FrameName = "5";

            // For frame "5" only, the UIPanel on the grid's parent is moved to (-865, -40) with
            // clip offset (868, 0) before the lookup; without that UIPanel the lookup still runs
            // unmoved.
            var scrollViewPanel = Grid.parent.gameObject.GetComponent<UIPanel>();
            if (scrollViewPanel != null)
            {
                scrollViewPanel.cachedTransform.localPosition = new Vector3(-865f, -40f, 0f);
                scrollViewPanel.clipOffset = new Vector2(868f, 0f);
            }
        }

        var Frame = GameUtility.FindChild(Grid, FrameName);
        if (IsNullOrStop(Frame))
            return;

        var Target = GameUtility.FindChild(Frame, "Btn");
        if (IsNullOrStop(Target))
            return;

        TutorialManager.Instance.CreateTutorialFocus();

        // The chosen frame's "Btn" gets the protector, effect, touch area and the Next click
        // callback.
        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Target)
            .SetProtectorRectangle(Target)
            .AddFocusEffectRectangle(Target)
            .SetFocusTouch(Target)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage09));
        }
    }
}

public class TowerOfChallengeTutorialStatePage09 : TowerOfChallengeTutorialBaseStates
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void Play()
    {
        base.Play();

        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage10));
        }
    }
}

public class TowerOfChallengeTutorialStatePage10 : TowerOfChallengeTutorialBaseStates
{
    /// <summary>
    /// Kept as a field because Play disables the scroll view and OnEvent enables it again; it stays
    /// null when StageList has no UIScrollView.
    /// </summary>
    private UIScrollView Scrollview;
    public override void Play()
    {
        base.Play();

        var SelectBox = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "StageList");
        if (IsNullOrStop(SelectBox))
            return;

        // Disabled before the grid lookups; only the "NextTutorialFocus" handler below enables it
        // again.
        Scrollview = SelectBox.GetComponentInChildren<UIScrollView>();
        if(Scrollview!=null)
            Scrollview.enabled = false;

        var Grid = GameUtility.FindChild(SelectBox, "Grid");
        if (IsNullOrStop(Grid))
            return;

        var Info = GameUtility.FindChild(Grid, "0");
        if (IsNullOrStop(Info))
            return;

        // Child "0" of the grid, the first stage entry, supplies Spr_OnSprite as the highlighted
        // rectangle, and a 1.5 second timer advances the page.
        var Button = Info.GetComponent<ChallengeTowerStageInfo>();
        if (IsNullOrStop(Button))
            return;

        TutorialManager.Instance.CreateTutorialFocus();

        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Button.Spr_OnSprite.cachedTransform)
            .SetProtectorRectangle(Button.Spr_OnSprite.cachedTransform)
            .AddFocusEffectRectangle(Button.Spr_OnSprite.cachedTransform)
            .SetCallbackTimer(TutorialManager.Instance.TutorialFocus.Next, 1.5f);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            // Scrolling is restored before the overlay is removed and the state changes, so Page11
            // starts with the list scrollable again.
            if (Scrollview != null)
                Scrollview.enabled = true;
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(TowerOfChallengeTutorialStatePage11));
        }
    }
}
