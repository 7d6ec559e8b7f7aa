/*
 * UI sub-state that owns the event attendance popup. SetParams takes the CUserAttendanceStamp, and
 * OnEnter instantiates the popup prefab under the NGUI panel and passes the stamp on. OnExit
 * destroys the popup and asks UIStateManager to open the reserved state. Activation toggles the
 * instance, and a reward-mail event opens RewardMailState as a popup on top.
 */
using QuavaRen;
using UnityEngine;

public class AttendanceEventState : UISubState_Base
{
    private GameObject StateObj;
    private AttendanceEventPopup AttendanceEventObject;

    private CUserAttendanceStamp AttendanceStamp;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        if (this.HasParam(0))
        {
            // The as cast yields null for a parameter of another type, which OnEnter treats like a
            // missing stamp and skips creating the popup.
            AttendanceStamp = stateParams[0] as CUserAttendanceStamp;
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (AttendanceStamp == null)
        {
            Debug.Log("AttendanceStamp is null!!!!", GameLogType.UIState);
            return;
        }

        this.CreateObejct();
    }

    public override void OnExit()
    {
        base.OnExit();

        if (this.StateObj != null)
        {
            ResManager.Destroy(this.StateObj);
            this.StateObj = null;
        }

        // Sent even when no popup was created.
        UIStateManager.SendEventMessage("OpenReserveState");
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

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx eventEx = msg as EventMessageEx;
        if (eventEx == null)
            return;

        var UIMessageEvent = msg.Msg;
        switch(UIMessageEvent)
        {
            case "OpenRewardMailEffect":
                {
                    // RewardMailState's id is appended to the message's in-params before they are
                    // forwarded to the new popup.
                    eventEx.AddInParam((int)UIState.RewardMailState);
                    this.AddPopup(typeof(RewardMailState), eventEx.InParams);
                }
                break;
        }
    }

    protected void CreateObejct()
    {
        // An existing instance is reused; only the first call loads the prefab.
        if(this.StateObj == null)
        {
            this.StateObj = ResManager.LoadAndInstantiate("UI", "Town/Attendance/AttendanceEventPopup");
        }

        if(this.StateObj != null)
        {
            GameUtility.SetInstancingObject(this.StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
            AttendanceEventObject = this.StateObj.GetComponent<AttendanceEventPopup>();
        }

        AttendanceEventObject.OnEnter(AttendanceStamp);
    }
}
