/*
 * UI sub-state that owns the regular attendance popup. It follows the same life cycle as the event
 * state, but it also carries an AttendanceStampCheckResult to the popup and resets the shared
 * click flag. OnEnter creates the popup only when a stamp was given, and OnExit destroys it and
 * requests the reserved state. The reward-mail event opens RewardMailState on top.
 */
using QuavaRen;
using UnityEngine;

public class AttendanceState : UISubState_Base
{
    private GameObject StateObj;
    private AttendancePopup AttendanceObject;

    private CUserAttendanceStamp AttendanceStamp;
    private AttendanceStampCheckResult AttendanceStampResult;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Every SetParams call clears AttendanceStateManager.IsClickAttendance before either
        // parameter is read.
        MonoSingletonWithCreate<AttendanceStateManager>.Instance.IsClickAttendance = false;

        if (this.HasParam(0))
        {
            AttendanceStamp = stateParams[0] as CUserAttendanceStamp;
        }

        if (this.HasParam(1))
        {
            // The unboxing cast needs an int-valued parameter and throws InvalidCastException
            // otherwise. Without a second parameter, the field keeps its previous value, which
            // starts as the enum default.
            AttendanceStampResult = (AttendanceStampCheckResult)(int)stateParams[1];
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

        if(this.StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        // Sent after cleanup, whether or not a popup existed.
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
        switch (UIMessageEvent)
        {
            case "OpenRewardMailEffect":
                {
                    eventEx.AddInParam((int)UIState.RewardMailState);
                    this.AddPopup(typeof(RewardMailState), eventEx.InParams);
                }
                break;
        }
    }

    protected void CreateObejct()
    {
        if (this.StateObj == null)
        {
            this.StateObj = ResManager.LoadAndInstantiate("UI", "Town/Attendance/AttendancePopup");
        }

        if (this.StateObj != null)
        {
            GameUtility.SetInstancingObject(this.StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
            AttendanceObject = this.StateObj.GetComponent<AttendancePopup>();
        }

        // Both the stamp and the check result go to AttendancePopup.OnEnter.
        AttendanceObject.OnEnter(AttendanceStamp, AttendanceStampResult);
    }
}
