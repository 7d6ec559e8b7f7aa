/*
 * UI sub-state that owns the PvP result panel object. Entering instantiates the prefab once under
 * the first NGUI panel, and the active and inactive hooks show and hide it. Exiting closes popups
 * and destroys the object, so the next enter builds a fresh one.
 */
using UnityEngine;

/// <summary>
/// pvp 결과 화면 state <br/>
/// PvPResultPanel.cs
/// 2020-01-21 PvP개편
/// </summary>
public class PvPResultState : UISubState_Base
{
    GameObject StateObj;
    PvPResultPanel PanelMng;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }
	public override void OnEnter ()
    {
        base.OnEnter();

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/PvPResultPanel");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
            // The panel component is fetched once, together with the instance.
            PanelMng = StateObj.GetComponent<PvPResultPanel>();
        }
	}
	
	public override void OnExit ()
    {
        base.OnExit();
        RemoveAllPopup();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
	}

	public override void OnActive ()
    {
        base.OnActive();
        if (StateObj != null)
            StateObj.SetActive(true);
    }

	public override void OnInactive ()
    {
        base.OnInactive();
        if (StateObj != null)
            StateObj.SetActive(false);
    }
}
