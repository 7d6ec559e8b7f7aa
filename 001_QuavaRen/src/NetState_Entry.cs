using UnityEngine;
using Nettention.Proud;

/// <summary>
/// Entry세션의 Packet전송을 위한 Proxy
/// </summary>
public class NetEntryProxy : ENTRY_C2S.Proxy
{
    private NetState_Base CurWaitRes;

    public NetEntryProxy()
    {
        enableNotifySendByProxy = true;
    }

    /// <summary>
    /// 클라이언트에서 서버에게 RMI를 날리는 함수이다. 클라이언트에서 서버에게 RMI 호출 보낼 때마다 호출된다.
    /// </summary>
    /// <param name="remotes">RMI를 호출할 대상</param>
    /// <param name="rmiContext">CRmiContext 구조체 값.</param>
    /// <param name="msg">메소드의 첫 파라미터. 보통은 CmessageIDOnly 값을 가진 메시지. 이 메시지는 어떤 RMI 호출이냐를 나타내는 ID값 만 가지고 있음.</param>
    /// <param name="rmiName">호출하는 메소드 이름</param>
    /// <param name="rmiID">호출하는 메소드 ID</param>
    /// Remote Method Invocation
    public override bool RmiSend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.Message msg, string rmiName, Nettention.Proud.RmiID rmiID)
    {
        // Refuses the send while NetworkExceptionHandler reports rmiName as pending. The wait
        // state marks its request pending through SetPending, so a repeat is dropped with no log
        // and no new wait state.
        if (MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.IsPendingMsg(rmiName))
        {
            return false;
        }

        var result = base.RmiSend(remotes, rmiContext, msg, rmiName, rmiID);
        // If the send fails, the wait state held in CurWaitRes is removed and forgotten, so the
        // interface is not left blocked until the 20-second timeout for a reply that cannot come.
        if (result == false)
        {
            Debug.LogError(string.Format("Not to send packet : {0}", rmiName));

            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.RemoveState(CurWaitRes);
            CurWaitRes = null;
        }
        return result;

    }

    /// <summary>
    /// 클라이언트에서 이벤트를 받는 함수이다. 클라이언트에서 서버에게 Packet 보낼 때마다 호출된다.
    /// </summary>
    public override void NotifySendByProxy(Nettention.Proud.HostID[] remotes, Nettention.Proud.MessageSummary summary, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.Message msg)
    {
        base.NotifySendByProxy(remotes, summary, rmiContext, msg);

        // Pings go to their own log type so they can be filtered apart from ordinary sends.
        if (summary.rmiID == RmiID.REQ_Ping)
        {
            Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetPing);
        }
        else
        {
            Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetSend);
        }

        // Every notified send starts a wait state with the RMI name as its parameter 0, which
        // NetState_WaitRes reads as SendMsg.
        CurWaitRes = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.AddStateImmediately(typeof(NetState_WaitRes_Entry), summary.rmiName);
    }
}


/// <summary>
/// Entry세션의 Packet 전송을 받기 위한 Stub
/// </summary>
public class NetEntryStub : ENTRY_S2C.Stub
{
    private Nettention.Proud.RmiID CurRmiID;
    private string CurMethodName = string.Empty;

    public NetEntryStub()
    {
        enableNotifyCallFromStub = true;
    }

    /// <summary>
    /// A handler exception is logged and swallowed, and result stays true. CurMethodName and
    /// CurRmiID name the last call seen by NotifyCallFromStub.
    /// </summary>
    public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
    {
        bool result = true;
        try
        {
            result = base.ProcessReceivedMessage(pa, hostTag);
        }
        catch (System.Exception e)
        {
            // 예외 처리 해주는 걸 권장함.
            Debug.LogError(string.Format("Exception occured from recv-message : {0}({1}), {2}, {3}", CurMethodName, CurRmiID, e.Message, e.StackTrace));
        }
        return result;
    }


    public override void NotifyCallFromStub(Nettention.Proud.RmiID rmiId, string methodName, string parameters)
    {
        base.NotifyCallFromStub(rmiId, methodName, parameters);

        CurRmiID = rmiId;
        CurMethodName = methodName;

        if (rmiId == RmiID.RES_Ping)
        {
            Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetPing);
        }
        else
        {
            Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetRecv);
        }

        // Broadcasts the received method name. NetState_WaitRes.Recv compares this name against
        // the replies it expects.
        NetworkManager.SendEventMessage(CurMethodName);
    }

}
