/*
 * Sub-state that wraps the overdrive guide popup. OnEnter loads the prefab and parents it under
 * the second NGUI panel, OnActive and OnInactive only toggle its visibility, and OnExit destroys
 * it. A later entry therefore builds a fresh instance.
 */
using UnityEngine;

public class OverdriveGuidePopupState : UISubState_Base
{
    // Fields
    OverdriveGuidePopup PopupMng;
    GameObject StateObj;

    public OverdriveGuidePopupState()
    {
    }

    // Methods
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Loads only when no instance exists, so re-entering after OnActive does not duplicate the
        // prefab.
        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Skill/OverdriveGuidePopup/OverdriveGuidePopup");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);

            PopupMng = StateObj.GetComponent<OverdriveGuidePopup>();
        }

    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            // Clearing the reference after Destroy is what lets the next OnEnter load the prefab
            // again.
            StateObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();

        if (StateObj != null)
            StateObj.SetActive(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if (StateObj != null)
            StateObj.SetActive(false);
    }
}
