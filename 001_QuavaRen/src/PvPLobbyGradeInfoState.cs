/*
 * Shows the grade-info popup as a UI sub-state. OnEnter loads the prefab once under the NGUI panel
 * and calls the popup's OnEnter on every entry. OnActive and OnInactive only toggle the object.
 * OnExit destroys it, so the next OnEnter builds a new one.
 */
using UnityEngine;

public class PvPLobbyGradeInfoState : UISubState_Base
{
	#region Members
	private GameObject StateObj;

	private PvPLobbyGradeInfoPopup PopupMng;
	#endregion

	#region SetParams
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	#endregion

	#region OnEnter
	public override void OnEnter()
	{
		base.OnEnter();

		if(StateObj == null)
		{
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/PvPLobbyGradeInfoPopup");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);

            PopupMng = StateObj.GetComponent<PvPLobbyGradeInfoPopup>();
		}

        PopupMng.OnEnter();
	}
	#endregion

	#region OnActive
	public override void OnActive()
	{
		base.OnActive();

		if(StateObj != null)
		{
			StateObj.SetActive(true);
		}
	}
	#endregion

	#region OnInactive
	public override void OnInactive()
	{
		base.OnInactive();

		if(StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}
	#endregion

	#region OnExit
	public override void OnExit()
	{
		base.OnExit();

		if(StateObj != null)
		{
			ResManager.Destroy(StateObj);
			// Clearing the field makes the next OnEnter load a fresh instance instead of using the
			// destroyed one.
			StateObj = null;
		}
	}
	#endregion
}
