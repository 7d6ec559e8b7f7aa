/*
 * Shows a tutorial focus panel as a cutscene state. The panel is created from a UI resource the
 * first time FocusPanel is read, and it is parented under a UI panel. Destroy removes the state
 * and the panel. Next forwards a NextTutorialFocus message through CutsceneManager, and Skip hands
 * control to TutorialManager instead of stopping.
 */
using UnityEngine;

public class CutsceneTutorialFocus : CutsceneState
{
    private TutorialFocusPanel mFocusPanel;
    public TutorialFocusPanel FocusPanel
    {
        get
        {
            if (mFocusPanel == null)
            {
                mFocusPanel = CreateFocusPanel();
            }
            return mFocusPanel;
        }
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Drops any earlier panel reference, so the next FocusPanel read creates a new panel.
        mFocusPanel = null;
    }

    #region FSM
    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void Play()
    {
        base.Play();
    }

    public void PlayNow()
    {
    }
    public override void Stop()
    {
        base.Stop();
        Destroy();
    }

    public override void Skip()
    {
        TutorialManager.Instance.OnSkip();
    }

    public override void Next()
    {
        base.Next();
        CutsceneManager.SendEventMessage("NextTutorialFocus");
    }

    public override void Destroy()
    {
        Remove();
        DestroyFocusPanel();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    #endregion

    /// <summary>
    /// Returns a new panel only while none is held, and the FocusPanel getter stores it.
    /// </summary>
    public TutorialFocusPanel CreateFocusPanel()
    {
        if (mFocusPanel == null)
        {
            GameObject prefab = ResManager.LoadAndInstantiate("UI", "Common/Tutorial/TutorialFocusPanel", false, true);
            if (prefab != null)
            {
                GameUtility.SetInstancingObject(prefab, UIManager.getinstance.PanelNGUI3.transform, false);
                return prefab.GetComponent<TutorialFocusPanel>();
            }
        }
        return mFocusPanel;
    }

    public void DestroyFocusPanel()
    {
        // There is nothing to destroy when no panel is held. The UnityEngine.Object comparison
        // also treats a destroyed panel as missing.
        if (mFocusPanel == false)
            return;

        ResManager.Destroy(FocusPanel.gameObject);
        mFocusPanel = null;
    }
}
