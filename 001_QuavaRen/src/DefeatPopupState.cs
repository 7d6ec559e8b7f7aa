/*
 * Runs the defeat screen as a UI sub-state. SetParams reads the defeat type, starts a camera zoom
 * and blocks closing. OnUpdate waits for that zoom to complete and then builds the popup once.
 * OnEvent passes on revival-limit countdowns and gem refreshes, and sends the revive and give-up
 * requests. OnExit restores the camera unless the game has moved to the succeed result state, and
 * then destroys the popup.
 */
using UnityEngine;

public class DefeatPopupState : UISubState_Base
{
    private DefeatPopup DefeatPopupObj = null;
    private CamZoomState ZoomState = null;
    private DefeatType DefeatTp;
    private bool IsOpenDefeatPopup = false;

    public DefeatPopupState()
    { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        this.DefeatTp = (DefeatType)(int)stateParams[0];
        // This is reset so that a reused state builds its popup again once the new zoom completes.
        this.IsOpenDefeatPopup = false;
        this.CreateZoomState();
        // Closing is blocked from the start, and nothing in this class unblocks it.
        this.SetPossibleClose(false);
    }

    public override void SetOpen(params object[] stateParams)
    {
        base.SetOpen(stateParams);

        this.DefeatTp = (DefeatType)(int)stateParams[0];
        // SetOpen can arrive after the popup exists, so the type is pushed to it here; before
        // that, CreateDefeatObj applies the type when it builds the popup.
        if (this.DefeatPopupObj != null)
                this.DefeatPopupObj.SetType(this.DefeatTp);
    }

    private void CreateZoomState()
    {
        // The returned zoom state is kept because UpdateOpenDefeatPopup polls it for completion
        // and RemoveZoomState later re-targets it.
        this.ZoomState = MonoSingletonWithCreate<CameraStateManager>.Instance.AddStateWithRemove<CamZoomState>(0.35f, 30f, -1.0f);
    }

    private void RemoveZoomState()
    {
        if (ZoomState != null)
        {
            // The zoom is not removed but re-targeted to 0.35, 45 and 0, and the reference is
            // dropped so it is not touched again.
            this.ZoomState.SetParams(0.35f, 45f, 0f);
            ZoomState = null;
        }
    }

    public override bool IsPossibleClose()
    {
        return base.IsPossibleClose();
    }

    public override void SetPossibleClose(bool isCanClose)
    {
        base.SetPossibleClose(isCanClose);
    }

    private void CreateDefeatObj()
    {
        GameObject defeatPopupObj = ResManager.LoadAndInstantiate("UI", "/Dungeon/Windows/DefeatPopUp");
        if (defeatPopupObj != null)
        {
            GameUtility.SetInstancingObject(defeatPopupObj, UIManager.getinstance.PanelNGUI1.transform, false);
            DefeatPopupObj = defeatPopupObj.GetComponent<DefeatPopup>();
            if( DefeatPopupObj != null)
                DefeatPopupObj.SetType(this.DefeatTp);
        }
    }

    private void DestroyDefeatObj()
    {
        if (DefeatPopupObj != null)
        {
            ResManager.Destroy(DefeatPopupObj.gameObject);
            DefeatPopupObj = null;
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        // If the game has already moved on to the succeed result state, the camera is left zoomed.
        if (!(MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.GetCurrentState() is DungeonState_ResultSucceed))
        {
            this.RemoveZoomState();
        }

        this.DestroyDefeatObj();
    }

    
    // DefeatPopup이 열리는 조건에 따른 업데이트
    public override void OnUpdate()
    {
        base.OnUpdate();
        this.UpdateOpenDefeatPopup();
    }

    private void UpdateOpenDefeatPopup()
    {
        // The flag limits this to one popup per SetParams, because the zoom stays completed on
        // every later frame.
        if( this.ZoomState != null && this.ZoomState.IsCompleted() && !this.IsOpenDefeatPopup )
        {
            CreateDefeatObj();
            this.IsOpenDefeatPopup = true;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "NOTI_RevivalLimit")
        {
            OnRevivalLimit(msg as EventMessageEx);
        }
		else if (msg.Msg == "UpdateGoodsText")
		{
			if (DefeatPopupObj != null)
				DefeatPopupObj.RefreshMyJam();
		}
		else if (msg.Msg == "OnClickDefeatRevive")
		{
			// Revives on the spot for the gems (revival_Cash), on the raid's link in a raid; RES_Revival
			// brings the avatar back and closes the popup.
			if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid != null)
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_Revival(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index);
			else
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Revival(NetworkManager.hostID1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index);
		}
		else if (msg.Msg == "OnClickDefeatGiveUp")
		{
			// Gives the chapter up: back to town, as the pause popup's way out.
			GameStateManager.SendEventMessage("GoLobby");
		}
    }

    private void OnRevivalLimit(EventMessageEx msg)
    {
        if (DefeatPopupObj != null)
        {
            // The first in-parameter is the time limit; it reaches the screen only once the popup
            // exists, so a limit that arrives during the zoom is not shown.
            int limit = msg.GetInParam<int>(0);
            DefeatPopupObj.SetTime(limit);
        }
    }
}
