/*
 * Drives pages 10 to 18 of the skill tutorial as a chain of states, each moving to the next
 * through OwnerTutorialPlayer.SetNextTutorialState. Talk pages replay the shared TutorialTalk and
 * advance on "NextTutorialTalk". Focus pages find a widget under the SkillPanelManager in
 * PanelNGUI1, build a focus overlay on it, and advance on "NextTutorialFocus" after removing that
 * overlay. Every lookup goes through IsNullOrStop, and Play returns before creating any focus when
 * it reports true. Pages 14 and 17 set the first ActiveA skill's level to 2 and then back to 1,
 * re-initialising the panel each time.
 */
using System.Linq;
using UnityEngine;

public class SkillTutorialStatePage10 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        // The panel is looked up again on every page rather than cached, so each page uses
        // whichever SkillPanelManager is under PanelNGUI1 at the moment it plays.
        var SkillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (IsNullOrStop(SkillPanel) || IsNullOrStop(SkillPanel.TabWeapon))
            return;
        if (IsNullOrStop(SkillPanel.TabWeapon.InactiveObject))
            return;
        var Target = SkillPanel.TabWeapon.InactiveObject.transform;
        // The focus goes to the first UISprite under the weapon tab's inactive object, not to the
        // object itself, so that sprite must be null-checked before Target is replaced by its
        // transform.
        if (IsNullOrStop(Target.GetComponentInChildren<UISprite>()))
            return;
        Target = Target.GetComponentInChildren<UISprite>().transform;

        TutorialManager.Instance.CreateTutorialFocus();

        // Shields and marks the sprite's rectangle, makes it the touch area and registers
        // TutorialFocus.Next as its click handler, with the tab transform passed as
        // SetFocusObject's second argument.
        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Target, SkillPanel.TabWeapon.transform)
            .SetProtectorRectangle(Target)
            .AddFocusEffectRectangle(Target)
            .SetFocusTouch(Target)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Only this message moves on, and the focus is removed first so Page11 starts with no
        // overlay left behind.
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage11));
        }
    }
}

public class SkillTutorialStatePage11 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        // Reuses the TutorialTalk already held by TutorialManager rather than creating one, so a
        // talk must exist before this page plays.
        TutorialManager.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialTalk")
        {
            TutorialManager.Instance.TutorialTalk.Hide();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage12));
        }
    }
}

public class SkillTutorialStatePage12 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var SkillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (IsNullOrStop(SkillPanel) ||
            IsNullOrStop(SkillPanel.FrameActive) ||
            IsNullOrStop(SkillPanel.FrameActive.OffsetWeapon2))
            return;

        // Collects the transform of every UIButton under the active frame for RemoveButtonFunction
        // below; Ignore is sized to match, so a frame with no buttons gives an empty array.
        var Buttons = SkillPanel.FrameActive.GetComponentsInChildren<UIButton>();
        var Ignore = new Transform[Buttons.Length];
        for (var i = 0; i < Buttons.Length; i++)
            Ignore[i] = Buttons[i].transform;

        // Weapon 1's info frame is a direct field, while weapon 2's is the first SkillInfoFrame
        // under OffsetWeapon2, which is why OffsetWeapon2 is checked above.
        var FrameInfoWeapon1 = SkillPanel.FrameActive.FrameWeapon1;
        var FrameInfoWeapon2 = SkillPanel.FrameActive.OffsetWeapon2.GetComponentInChildren<SkillInfoFrame>();

        if (IsNullOrStop(FrameInfoWeapon1))
            return;
        if (IsNullOrStop(FrameInfoWeapon2))
            return;

        TutorialManager.Instance.CreateTutorialFocus();

        // Both frames share one protector call and each gets its own effect; no touch target is
        // set, so the page advances only when the 2.5 second timer calls Next.
        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(FrameInfoWeapon1.transform, FrameInfoWeapon2.transform)
            .SetProtectorRectangle(FrameInfoWeapon1.transform, FrameInfoWeapon2.transform)
            .AddFocusEffectRectangle(FrameInfoWeapon1.transform)
            .AddFocusEffectRectangle(FrameInfoWeapon2.transform)
            .RemoveButtonFunction(Ignore)
            .SetCallbackTimer(TutorialManager.Instance.TutorialFocus.Next, 2.5f);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage13));
        }
    }
}

public class SkillTutorialStatePage13 : SkillTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage14));
        }
    }
}

public class SkillTutorialStatePage14 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var SkillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (IsNullOrStop(SkillPanel) ||
            IsNullOrStop(SkillPanel.FrameEnchant) ||
            IsNullOrStop(SkillPanel.FrameEnchant.WrapContent))
            return;

        // Keeps only enchant frames whose SpriteSkillOff exists and is inactive; frames without
        // that sprite are dropped as well.
        var Buttons = SkillPanel.FrameEnchant.WrapContent.GetComponentsInChildren<SkillEnchantInfoFrame>();
        Buttons = Buttons.Where(item => item != null && item.SpriteSkillOff != null && !item.SpriteSkillOff.gameObject.activeSelf)
            .ToArray();

        // Picks the frame with the highest CurrentSkillLevel, and the strict greater-than keeps
        // the first of any tie: levels 3, 5, 5 select the first frame at 5. If filtering left
        // nothing, HighestEnchant stays null and Play stops at the check below.
        SkillEnchantInfoFrame HighestEnchant = null;
        for (var i = 0; i < Buttons.Length; i++)
        {
            if (Buttons[i] == null)
                continue;
            if (HighestEnchant == null)
                HighestEnchant = Buttons[i];
            else if (Buttons[i].CurrentSkillLevel > HighestEnchant.CurrentSkillLevel)
                HighestEnchant = Buttons[i];
        }

        if (IsNullOrStop(HighestEnchant))
            return;
        if (IsNullOrStop(HighestEnchant.ButtonLearn))
            return;

        var Target = HighestEnchant.ButtonLearn.transform;

        TutorialManager.Instance.CreateTutorialFocus();

        // Same focus setup as Page10 without a second focus object, plus RemoveButtonFunction
        // applied to the learn button itself.
        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Target)
            .SetProtectorRectangle(Target)
            .AddFocusEffectRectangle(Target)
            .SetFocusTouch(Target)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, Target)
            .RemoveButtonFunction(Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // The focus click starts the staged upgrade; the later "TutorialSkillUpgradeEnd" message
        // moves to Page15 and sends SetLockClosePopupSetting with true.
        if (msg.Msg == "NextTutorialFocus")
        {
            NextTutorialSkillUpgradeEnd();
        }
        else if (msg.Msg == "TutorialSkillUpgradeEnd")
        {
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage15));
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        }
    }

    private void NextTutorialSkillUpgradeEnd()
    {
        TutorialManager.Instance.RemoveTutorialFocus();

        // Writes level 2 straight into the first ActiveA skill before Init, so the rebuilt panel
        // and OpenEffect show the raised level; the write happens even if the panel lookup below
        // fails. Page17 sets it back to 1.
        VData.Instance.Player.SkillDict[UserSkillType.ActiveA][0].m_skillLevel = 2;

        var SkillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (IsNullOrStop(SkillPanel))
            return;
        // Init gets the panel's own current mode, so the view is rebuilt in the mode it was
        // already in.
        SkillPanel.Init(SkillPanel.GetMode);
        SkillPanel.OpenEffect(VData.Instance.Player.SkillDict[UserSkillType.ActiveA][0]);
    }
}

public class SkillTutorialStatePage15 : SkillTutorialBaseState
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
            // Advances without calling Hide; Page16 plays the same talk next and hides it when it
            // ends.
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage16));
        }
    }
}

public class SkillTutorialStatePage16 : SkillTutorialBaseState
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
            OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage17));
        }
    }
}

public class SkillTutorialStatePage17 : SkillTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var SkillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        // GoResetSkillBtn is checked alongside BtnResetSkill because it is passed to
        // SetFocusObject with the button.
        if (IsNullOrStop(SkillPanel) ||
            IsNullOrStop(SkillPanel.GoResetSkillBtn) ||
            IsNullOrStop(SkillPanel.BtnResetSkill))
            return;

        var Target = SkillPanel.BtnResetSkill.transform;

        TutorialManager.Instance.CreateTutorialFocus();

        TutorialManager.Instance.TutorialFocus.FocusPanel.SetFocusObject(Target, SkillPanel.GoResetSkillBtn.transform)
            .SetProtectorRectangle(Target)
            .AddFocusEffectRectangle(Target)
            .SetFocusTouch(Target)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, Target)
            .RemoveButtonFunction(Target);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NextTutorialFocus")
        {
            NextTutorialSkillReset();
        }
    }

    private void NextTutorialSkillReset()
    {
        TutorialManager.Instance.RemoveTutorialFocus();

        // Restores the level raised on Page14 and re-initialises the panel before the alert opens.
        VData.Instance.Player.SkillDict[UserSkillType.ActiveA][0].m_skillLevel = 1;

        var SkillPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<SkillPanelManager>();
        if (IsNullOrStop(SkillPanel))
            return;
        SkillPanel.Init(SkillPanel.GetMode);

        // Opens an OK alert built from table texts; the page advances only when its callback
        // OnCompleteTutorialSkillReset runs, not from a message.
        UIManager.getinstance.AlertPopupStateWithPoint(TableHelper.GetText(98128),
                                                    TableHelper.GetText(98129),
                                                    PointPopupParam.ePointType.SkillPoint, 0,
                                                    AlertPopupScript.BUTTONTYPE.OK, OnCompleteTutorialSkillReset,
                                                    string.Empty, string.Empty,
                                                    TableHelper.GetText(98127),
                                                    true, true);
    }

    private void OnCompleteTutorialSkillReset()
    {
        OwnerTutorialPlayer.SetNextTutorialState(typeof(SkillTutorialStatePage18));
    }
}

public class SkillTutorialStatePage18 : SkillTutorialBaseState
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
            // Removes the talk rather than hiding it, tells CutsceneManager the skill tutorial is
            // complete, and sets no next state.
            TutorialManager.Instance.RemoveTutorialTalk();
            CutsceneManager.SendEventMessage("CompleteSkillTutorial");
        }
    }
}
