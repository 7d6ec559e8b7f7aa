/*
 * Shows the raid room creation panel for one raid id. SetParams takes the id from param 0, OnEnter
 * loads the panel under PanelNGUI2 and passes it that id, and OnExit destroys it. When
 * RES_EnterRoom arrives, pending invite wait timers are cleared and the state removes itself.
 */
using UnityEngine;

using QuavaRen;

public class RaidMakeRoomState : UISubState_Base
{
	//Member_Variable
    int SelectRaidID;
	public RaidRoomCreatePopUp RaidRoomCreateObject;

	public override void SetParams(params object[] stateParams)
	{
        base.SetParams(stateParams);
        
        // Param 0 is required; it is the raid id given to the panel's Init.
        SelectRaidID = GetParam<int>(0);
    }

	public override void OnEnter()
	{
		base.OnEnter();

        CreateObejct();
    }

    protected void CreateObejct()
    {
        // Loads only when no panel is held; a failed load leaves the field null, and OnExit skips
        // it.
        if (RaidRoomCreateObject == null)
        {
            GameObject go = null;
            go = ResManager.LoadAndInstantiate("UI", "Town/Raid/RaidRoomCreatePanel", false, true);
            if (go != null)
            {
                GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI2.transform);
                RaidRoomCreateObject = go.GetComponent<RaidRoomCreatePopUp>();
                RaidRoomCreateObject.Init(SelectRaidID);
            }
        }
    }

    public override void OnExit()
	{
		base.OnExit();
        if (RaidRoomCreateObject != null)
        {
            ResManager.Destroy(RaidRoomCreateObject.gameObject);
            RaidRoomCreateObject = null;
        }
    }

	public override void OnUpdate()
	{
		base.OnUpdate();
	}


    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "RES_EnterRoom":
                // The room has been entered, so the invite wait timers are cleared before this
                // state leaves.
                MonoSingletonWithCreateDontDestory<InviteManager>.Instance.WaitTimers.Clear();
                SelfRemove(false);
                break;
        }
    }
}
