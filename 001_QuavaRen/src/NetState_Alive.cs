/// <summary>
/// A heartbeat substate run by its connection's nested machine, with at most one of its two timers
/// running. SendTimer runs the NetPingCycle of 8. When it is cool, the state calls
/// Connection.SendPing and starts the 4-unit WaitTimer. A RES_Ping event or the WaitTimer expiring
/// restarts SendTimer. Connection arrives as parameter 0 in SetParams, which also starts the first
/// cycle, and OnExit drops all three references.
/// </summary>
public class NetState_Alive : NetState_Base
{
    private const int NetPingCycle = 8;
    protected NetState_Connect_Base Connection;
    protected CoolTime SendTimer;
    protected CoolTime WaitTimer;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        GetParam(0, ref Connection);
        SetSendTimer();
    }

	protected void SetSendTimer()
	{
		if (SendTimer == null)
			SendTimer = new CoolTime(NetPingCycle);
		if (SendTimer != null)
            SendTimer.SetAbsolute();
	}

    protected void SetWaitTimer()
    {
        if (WaitTimer == null)
            WaitTimer = new CoolTime(4f);
        if (WaitTimer != null)
            WaitTimer.SetAbsolute();
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
        SendTimer = null;
        WaitTimer = null;
        Connection = null;
    }

    protected void OnHeartBeat()
    {
        if (Connection != null) {
            // SendTimer's TotallTime goes out as pastTime.
            Connection.SendPing((int)SendTimer.TotallTime);
            SetWaitTimer();
        }
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        if (SendTimer != null) {
            SendTimer.TimeUpdate();
            if (SendTimer.IsCool) {
                OnHeartBeat();
                SendTimer = null;
            }
        }
        if (WaitTimer != null) {
            WaitTimer.TimeUpdate();
            if (WaitTimer.IsCool) {
                WaitTimer = null;
                SetSendTimer();
            }
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        // A RES_Ping that arrives with no WaitTimer running, for example after the wait already
        // expired, is ignored so the cycle isn't restarted twice.
        if (msg.Msg == "RES_Ping" && WaitTimer != null) {
            WaitTimer = null;
            SetSendTimer();
        }
    }
}
