/*
 * Runs the skill tutorial as a chain of page states, from the dungeon level-up popup to the town
 * skill panel. SkillTutorialBaseState handles the skip and completion events for every page, since
 * each page's OnEvent calls base.OnEvent first. Skip and completion restore the first ActiveA
 * skill's level and report to the server through REQ_TutorialCheck. Page 05 saves that level into
 * TutorialManager.OrigineTutorialSkillLevel and forces it to 1, so the restore in
 * ResetOriginalData relies on page 05 having run. Focus pages highlight one control and advance on
 * the focus-advance event; talk pages play TutorialTalk and advance on the talk event.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// Base for all skill tutorial pages; holds the exit handling shared by every page.
/// </summary>
public class SkillTutorialBaseState : TutorialBaseState
{
    public SkillTutorialBaseState()
        : base()
    { 
    
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Skip and complete differ only in the IsSkip value and the final bool sent to the server.
        // Both first restore the skill level, so the player's data no longer carries the tutorial
        // level of 1.
        switch (msg.Msg)
        {
            case "SkipTutorial":
                ResetOriginalData();

                MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = true;
                // Sent reliably to the server host with the index of the current tutorial table
                // row and true for a skip.
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, true);
				TapjoyManager.TrackEvent("Tutorial", "Skill Tut", "Skip", null);
                break;
            case "CompleteSkillTutorial":
                ResetOriginalData();

                MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = false;
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, false);
                break;
            // CompleteTutorial restores no data itself. It redraws the skill panel and sends false
            // to SetLockClosePopupSetting, undoing the lock set by pages 01 and 03.
            case "CompleteTutorial":
                RefreshSkillPanel();
                UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
				TapjoyManager.TrackEvent("Tutorial", "Skill Tut", "Complete", null);
                break;

        }
    }

    /// <summary>
    /// Writes OrigineTutorialSkillLevel back into element 0 of the ActiveA skill array. It returns
    /// if the player has no ActiveA entry and skips the write when index 0 is out of range, so an
    /// empty array leaves the data unchanged. Example: a level of 4 saved by page 05 and forced to
    /// 1 becomes 4 again here.
    /// </summary>
    private void ResetOriginalData()
    {
        if (!Singleton<VData>.Instance.Player.SkillDict.ContainsKey(UserSkillType.ActiveA))
            return;

        QuavaRen.CHeroSkillInfo[] activeSkills = Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveA];
        if (!GameUtility.OutOfRange(0, activeSkills))
            activeSkills[0].m_skillLevel = MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.OrigineTutorialSkillLevel;
    }

    /// <summary>
    /// Re-runs Init with the panel's current mode so that the panel rebuilds itself; when no
    /// SkillPanelManager exists under PanelNGUI1, nothing happens.
    /// </summary>
    private void RefreshSkillPanel()
    {
        SkillPanelManager skillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (skillPanel != null)
            skillPanel.Init(skillPanel.GetMode);
    }
}

/// <summary>
/// Entry state; it shows nothing and waits for one of two events to choose where the tutorial
/// starts.
/// </summary>
public class SkillTutorialStateStart : SkillTutorialBaseState
{
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // From the dungeon level-up popup the tutorial begins at page 01. From town it starts at
        // page 03 only when the player's level is at least 2, answering the event with true and
        // passing true on to page 03. At level 1 the town event is ignored.
        if (msg.Msg == "OpenTutorialDungeonLevelUp")
        {
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage01));
        }
        else if (msg.Msg == "OpenTutorialTown" && Singleton<VData>.Instance.Player.level >= 2)
        {
            (msg as EventMessageEx).Response(true);
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage03), true);
        }
    }
}

/// <summary>
/// Page 01 highlights the confirm button of the level-up popup on PanelNGUI2.
/// </summary>
public class SkillTutorialStatePage01 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        // Locks popup closing; the lock is lifted again by the CompleteTutorial handler in the
        // base state.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);

        LevelUpButtonFrame levelUpButtons = UIManager.getinstance.PanelNGUI2.GetComponentInChildren<LevelUpButtonFrame>();
        Transform transConfirmButton = null;

        // The button stays null if the frame or its GoConfirmButton is missing, and IsNullOrStop
        // then ends Play.
        if (levelUpButtons != null && levelUpButtons.GoConfirmButton != null)
            transConfirmButton = levelUpButtons.GoConfirmButton.transform;

        if (IsNullOrStop(transConfirmButton))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        // The protector rectangle, the rectangle effect, the touch area and the click callback all
        // target the same button.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(transConfirmButton)
            .SetProtectorRectangle(transConfirmButton)
            .AddFocusEffectRectangle(transConfirmButton)
            .SetFocusTouch(transConfirmButton)
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transConfirmButton);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Closes the level-up popup before removing the focus and moving to page 02.
        if (msg.Msg == "NextTutorialFocus")
        {
            UIStateManager.SendEventMessage("CloseLevelUpPopup");
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();

            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage02));
        }
    }
}

/// <summary>
/// Page 02 highlights the first button of the victory frame on PanelNGUI1. On the focus event it
/// goes to page 03 with false, so page 03 waits for the town event before talking.
/// </summary>
public class SkillTutorialStatePage02 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        VictoryBasicButtonFrame victoryButtonFrame = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<VictoryBasicButtonFrame>();

        Transform transReturnButton = null;

        // Element 0 of Buttons is read only after OutOfRange confirms it exists.
        if (victoryButtonFrame != null && !GameUtility.OutOfRange(0, victoryButtonFrame.Buttons))
            transReturnButton = victoryButtonFrame.Buttons[0].transform;

        if (IsNullOrStop(transReturnButton))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(transReturnButton)
            .SetProtectorRectangle(transReturnButton)
            .AddFocusEffectRectangle(transReturnButton)
            .SetFocusTouch(transReturnButton)
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, transReturnButton);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage03), false);
        }
    }
}

/// <summary>
/// Page 03 starts the town talk either at once, when GetParam&lt;bool&gt;(1) is true, or later when
/// OpenTopTutorialTown arrives.
/// </summary>
public class SkillTutorialStatePage03 : SkillTutorialBaseState
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // On the immediate path the talk plays during SetParams with a null message, so no
        // response is sent.
        if (GetParam<bool>(1))
            PlayTalk(null);
    }

    /// <summary>
    /// Locks popup closing, calls CloseAllPopupTownAndToggle with 0.4, then creates the talk from
    /// the current table row's dialog index and plays it. Later pages call PlayNow on
    /// TutorialManager.TutorialTalk without creating one. When called for an event, this method
    /// answers that event with true.
    /// </summary>
    private void PlayTalk(EventMessageEx msgEx)
    {
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CloseAllPopupTownAndToggle(0.4f);
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();

        if (msgEx != null)
            msgEx.Response(true);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // This page does not hide the talk before moving on; page 04 plays it again.
        if (msg.Msg == "NextTutorialTalk")
        {
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage04));
        }

        if (msg.Msg == "OpenTopTutorialTown")
        {
            PlayTalk(msg as EventMessageEx);
        }
    }
}

/// <summary>
/// Page 04 plays the talk, then hides it when the talk event arrives and moves to page 05.
/// </summary>
public class SkillTutorialStatePage04 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage05));
        }
    }
}

/// <summary>
/// Page 05 swaps in a tutorial skill level and then highlights the town skill menu button.
/// </summary>
public class SkillTutorialStatePage05 : SkillTutorialBaseState
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Without an ActiveA entry, ClearTutorial is sent to CutsceneManager and no level is saved
        // or changed.
        if (!Singleton<VData>.Instance.Player.SkillDict.ContainsKey(UserSkillType.ActiveA))
        {
            CutsceneManager.SendEventMessage("ClearTutorial");
            return;
        }

        QuavaRen.CHeroSkillInfo[] activeSkills = Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveA];
        // Saves the real level of the first active skill and sets it to 1. ResetOriginalData puts
        // the saved level back on skip or completion.
        if (!GameUtility.OutOfRange(0, activeSkills))
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.OrigineTutorialSkillLevel = activeSkills[0].m_skillLevel;
            activeSkills[0].m_skillLevel = 1;
        }
    }

    public override void Play()
    {
        base.Play();

        TownMainButton skillButton = null;
        TownSubManager townMenu = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<TownSubManager>();

        if (townMenu != null && townMenu != null)
        {
            // Passing true includes inactive buttons; the first button whose type is SKILL is
            // taken.
            TownMainButton[] menuButtons = townMenu.transform.GetComponentsInChildren<TownMainButton>(true);

            for (int i = 0; i < menuButtons.Length; i++)
            {
                if (menuButtons[i] != null && menuButtons[i].buttonType == TownMainButton.ButtonType.SKILL)
                {
                    skillButton = menuButtons[i];
                    break;
                }
            }
        }

        if (IsNullOrStop(skillButton))
            return;

        // GetComponentInChildren checks the button object itself before its active children, so a
        // UIWidget on the button itself is taken first.
        UIWidget skillMenuLabel = skillButton.transform.GetComponentInChildren<UIWidget>();
        if (IsNullOrStop(skillMenuLabel))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        // The widget is both the focus and the touch area, but the click callback sits on the
        // button transform.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(skillMenuLabel.cachedTransform, skillButton.transform)
            .SetProtectorRectangle(skillMenuLabel.cachedTransform)
            .AddFocusEffectRectangle(skillMenuLabel.cachedTransform)
            .SetFocusTouch(skillMenuLabel.cachedTransform)
            .AddCallbackTouchClick(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, skillButton.transform);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage06));
        }
    }
}

/// <summary>
/// Page 06 plays the talk and moves to page 07 without hiding it.
/// </summary>
public class SkillTutorialStatePage06 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage07));
        }
    }
}

/// <summary>
/// Page 07 plays the talk again, then hides it and moves to page 08.
/// </summary>
public class SkillTutorialStatePage07 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();   
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage08));
        }
    }
}

/// <summary>
/// Page 08 highlights the class frame and the highest-level enchant entry, disables their buttons,
/// and advances on a 2.5 second timer instead of a touch.
/// </summary>
public class SkillTutorialStatePage08 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        SkillPanelManager skillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (IsNullOrStop(skillPanel))
            return;

        // Each link in the chain must exist or Play stops: panel, job frame, class frame, its
        // background sprite, enchant frame and wrap content.
        if (IsNullOrStop(skillPanel.FrameJob) || IsNullOrStop(skillPanel.FrameJob.FrameClass))
            return;

        if (IsNullOrStop(skillPanel.FrameJob.FrameClass.SpriteBG))
            return;


        if (IsNullOrStop(skillPanel.FrameEnchant) || IsNullOrStop(skillPanel.FrameEnchant.WrapContent))
            return;

        SkillEnchantInfoFrame firstInfoFrame = null;

        SkillEnchantInfoFrame[] infoFrames = skillPanel.FrameEnchant.WrapContent.GetComponentsInChildren<SkillEnchantInfoFrame>();
        // Keeps only frames whose SpriteSkillOff object is itself inactive, as tested by
        // activeSelf and not activeInHierarchy.
        infoFrames = infoFrames.Where(item => item != null && item.SpriteSkillOff != null && !item.SpriteSkillOff.gameObject.activeSelf).ToArray();

        // Picks the highest CurrentSkillLevel. A later frame replaces the choice only when its
        // level is strictly higher, so on ties the earliest frame wins. Example: levels 2, 5 and 5
        // select the second frame.
        for (int i = 0; i < infoFrames.Length; i++)
        {
            if (infoFrames[i] == null)
                continue;

            if (firstInfoFrame == null)
                firstInfoFrame = infoFrames[i];
            else if (infoFrames[i].CurrentSkillLevel > firstInfoFrame.CurrentSkillLevel)
                firstInfoFrame = infoFrames[i];
        }

        if (IsNullOrStop(firstInfoFrame) || IsNullOrStop(firstInfoFrame.SpriteBG))
            return;

        UIButton[] skillComponentButtons = skillPanel.FrameJob.FrameClass.GetComponentsInChildren<UIButton>();
        UIButton[] enchantSkillButtons = firstInfoFrame.GetComponentsInChildren<UIButton>();

        // One array holds both button sets. With 3 class buttons and 2 enchant buttons, indices 0
        // to 2 hold class buttons and indices 3 to 4 hold enchant buttons.
        Transform[] removedButtons = new Transform[skillComponentButtons.Length + enchantSkillButtons.Length];

        for (int i = 0; i < skillComponentButtons.Length; i++)
            removedButtons[i] = skillComponentButtons[i].transform;

        for (int i = 0; i < enchantSkillButtons.Length; i++)
            removedButtons[i + skillComponentButtons.Length] = enchantSkillButtons[i].transform;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        // Both frames are focus objects and get rectangle effects, but only the class frame gets
        // the protector rectangle. Next fires from the 2.5 second timer.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(skillPanel.FrameJob.FrameClass.transform, firstInfoFrame.transform)
            .SetProtectorRectangle(skillPanel.FrameJob.FrameClass.transform)
            .AddFocusEffectRectangle(skillPanel.FrameJob.FrameClass.transform)
            .AddFocusEffectRectangle(firstInfoFrame.transform)
            .RemoveButtonFunction(removedButtons)
            .SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2.5f);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage09));
        }
    }
}

/// <summary>
/// Page 09 plays the talk, hides it on the talk event and moves to page 10.
/// </summary>
public class SkillTutorialStatePage09 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage10));
        }
    }
}
