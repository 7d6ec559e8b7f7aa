/*
 * Sub-state that shows the job change popup. On entry it loads the popup prefab and parents it
 * under the second NGUI panel, choosing between two prefabs by an optional bool parameter, then
 * passes that bool to the popup's Init. Activation only shows or hides the instance, and exit
 * destroys it and sends "OpenReserveState". Popup events either close this popup and set
 * SkillPanelState, or open an item description popup for a clicked slot.
 */
using UnityEngine;

public class JobChangePopupState : UISubState_Base
{
// Fields
	JobChangePopup PopupMng;
	GameObject StateObj;

	public JobChangePopupState()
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
		// Parameter 0 defaults to true when it is absent, which selects "JopChangePopup"; only an
		// explicit false selects "AdvancedJobChangePopup".
		bool flag_ET = !this.HasParam(0) || this.GetParam<bool>(0);
		// The prefab is chosen only while no instance exists. Because OnExit destroys the
		// instance, each new entry chooses again, while a repeated OnEnter on a live instance only
		// re-runs Init with the new flag.
		if (this.StateObj == (UnityEngine.Object)null)
		{
			string str_ET = !flag_ET ? "AdvancedJobChangePopup" : "JopChangePopup";
			this.StateObj = ResManager.LoadAndInstantiate("UI", string.Format("/Town/Skill/JobChangePopup/{0}", (object)str_ET), false, true);
			GameUtility.SetInstancingObject(this.StateObj, UIManager.getinstance.PanelNGUI2.transform, true);
			this.PopupMng = this.StateObj.GetComponent<JobChangePopup>();
		}
		this.PopupMng.Init(flag_ET);
	}

	public override void OnExit()
	{
		base.OnExit();
		if (this.StateObj != (UnityEngine.Object)null)
        {
			ResManager.Destroy(this.StateObj);
			this.StateObj = (GameObject)null;
		}
		// Sent on every exit, even when no object was created.
		UIStateManager.SendEventMessage("OpenReserveState", new object[0]);
	}

	public override void OnActive()
	{
		base.OnActive();
		if (!(this.StateObj != (UnityEngine.Object)null))
			return;
		this.StateObj.SetActive(true);
	}

	public override void OnInactive()
	{
		base.OnInactive();
		if (!(this.StateObj != (UnityEngine.Object)null))
			return;
		this.StateObj.SetActive(false);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		string msg1 = msg.Msg;
		switch (msg1)
		{
			case "OnClickGoJobChange":
				this.Parent.CloseSetPopup(typeof(SkillPanelState), new object[0]);
				break;

			case "OpenItemDescPopup":
				// The message's first in-parameter is cast with as, so a value that is not an
				// ItemSlot reaches the description popup as null.
				this.AddPopup(typeof(ItemDescriptionPopupState), new object[2]
				{
					(object) ItemDescPopupAppear.AdvancedJobPopup,
					eventMessageEx.InParams[0] as ItemSlot
				});
				break;
		}
	}
}
