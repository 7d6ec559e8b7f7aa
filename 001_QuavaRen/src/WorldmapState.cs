/*
 * A sub-state that owns the world map panel. OnEnter creates the panel under UIManager's
 * PanelNGUI1 only if it does not exist yet, and starts its manager. OnExit destroys the panel.
 * OnInactive hides the panel when a ChapterMapState comes next. For any other next state it keeps
 * the panel but pushes all its panel depths below zero, and OnActive restores them. OnEvent passes
 * title, popup, page scroll and event info messages on to the town UI, child popups or
 * WorldmapManager.
 */
using UnityEngine;

public class WorldmapState : UISubState_Base
{
    GameObject StateObj;
    WorldmapManager WorldmapMng;

    /// <summary>
    /// True while the panel depths are lowered. It stops them from being lowered twice and tells
    /// OnActive to restore them.
    /// </summary>
    bool isChangedDepth;

    /// <summary>
    /// The last title received. OnActive sends it again so the town title comes back when this
    /// state is active again.
    /// </summary>
    string TitleStr = string.Empty;

    /// <summary>
    /// The amount the depths were lowered by. SetPanelDepth(false) computes it and
    /// SetPanelDepth(true) adds it back.
    /// </summary>
    int DeltaChangeDepth = -1;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (StateObj == null) {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Worldmap/WorldmapPanel");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
            

            WorldmapMng = StateObj.GetComponent<WorldmapManager>();
            WorldmapMng.Init(1);
        }

        MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ReqCmsEventInfo(eUI_ID.ADVENTURE);
    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null) {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();

        if(StateObj != null) {
            StateObj.SetActive(true);
        }

        if(isChangedDepth) {
            SetPanelDepth(true);
        }
        // The flag is cleared after the restore so the next deactivation lowers the depths again.
        isChangedDepth = false;

        if (string.IsNullOrEmpty(TitleStr) == false)
        {
            // UITownMain에 타이틀 설정
            UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();

        // Moving to the chapter map only hides the panel. Any other next state leaves it visible
        // but lowered.
        if(NextState is ChapterMapState) {
            if (StateObj != null)
                StateObj.SetActive(false);
        }
        else {
            // Several deactivations in a row, with no activation between them, lower the depths
            // only once.
            if (!isChangedDepth)
                SetPanelDepth(false);
            isChangedDepth = true;
        }
    }

    private void SetPanelDepth(bool isActive)
    {
        if(StateObj == null)
            return;

        // Inactive children are included, so hidden panels are shifted and restored along with the
        // rest.
        UIPanel[] panels = StateObj.transform.GetComponentsInChildren<UIPanel>(true);
        if (isActive)
        {
            for (int idx = 0; idx < panels.Length; ++idx)
                panels[idx].depth += DeltaChangeDepth;
        }
        else
        {
            // The shift is the highest depth plus one, starting from -1 so that no panels gives a
            // shift of 0. Depths 3 and 7 give a shift of 8, which moves them to -5 and -1, and
            // restoring adds 8 back.
            DeltaChangeDepth = -1;
            for (int idx = 0; idx < panels.Length; ++idx)
                DeltaChangeDepth = Mathf.Max(DeltaChangeDepth, panels[idx].depth);
            DeltaChangeDepth += 1;

            for (int idx = 0; idx < panels.Length; ++idx)
                panels[idx].depth -= DeltaChangeDepth;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Only the title and chapter map cases read msgEx.
        EventMessageEx msgEx = msg as EventMessageEx;
        string eventMsg = msg.Msg;

        switch (eventMsg)
        {
            case "SetTownModeWorldmapTitleText":
                {
                    TitleStr = msgEx.GetInParam<string>(0);
                    // UITownMain에 타이틀 설정
                    UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
                }
                break;
            case "OpenInventory":
                {
                    SetParentPopup(typeof(InventoryState));
                }
                break;
            case "OpenSkillPanel":
                {
                    SetParentPopup(typeof(SkillPanelState));
                }
                break;
            case "OpenChaptermap":
                {
                    // The incoming parameters are passed unchanged to ChapterMapState.
                    SetParentPopup(typeof(ChapterMapState), msgEx.InParams);
                }
                break;
            case "ScrollWorldPageNext":
                {
                    if (WorldmapMng != null)
                        WorldmapMng.OnClickScrollArrow(true);
                }
                break;
            case "ScrollWorldPagePrev":
                {
                    if (WorldmapMng != null)
                        WorldmapMng.OnClickScrollArrow(false);
                }
                break;

            // When event info arrives, the manager refreshes its event controls, but only if the
            // panel has been created.
            case "RES_ProbabilityEventInfo":
                {
                    if (WorldmapMng != null)
                    {
                        WorldmapMng.SetEventCtrl();
                    }
                }
                break;
        }
    }
}
