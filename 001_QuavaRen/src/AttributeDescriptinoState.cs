/*
 * Runs an attribute description popup as a UI sub-state: entering instantiates the popup prefab
 * under the NGUI panel if no instance exists and refreshes its text, activation toggles its
 * visibility, and exiting destroys it.
 */
using UnityEngine;

public class AttributeDescriptinoState : UISubState_Base
{
	private GameObject StateObj;

	private AttributeDescriptionPopup AttributePopup;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		if (this.StateObj == null)
		{
			this.StateObj = ResManager.LoadAndInstantiate("UI", "/Common/AttributePopup/AttributePopup", false, true);
			GameUtility.SetInstancingObject(this.StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
			this.AttributePopup = this.StateObj.GetComponent<AttributeDescriptionPopup>();
		}
		if (this.AttributePopup != null)
		{
			this.AttributePopup.OnEnter();
		}
	}

	public override void OnExit()
	{
		base.OnExit();
		if (this.StateObj != null)
		{
			// Clearing the reference after destroying it makes the next OnEnter build a fresh
			// popup instead of refreshing a destroyed one.
			ResManager.Destroy(this.StateObj);
			this.StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();
		if (this.StateObj != null)
		{
			this.StateObj.SetActive(true);
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();
		if (this.StateObj != null)
		{
			this.StateObj.SetActive(false);
		}
	}
}
