using UnityEngine;
using Nettention.Proud;

public class NetLobbyProxy : LOBBY_C2S.Proxy
{
    private NetState_Base CurWaitRes;

    public NetLobbyProxy()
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
        // state sets this through SetPending, so a repeated request is dropped without logging.
        if (MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.IsPendingMsg(rmiName))
        {
            return false;
        }

        var result = base.RmiSend(remotes, rmiContext, msg, rmiName, rmiID);
        // If the send fails, the wait state from CurWaitRes is dropped and cleared, so the block
        // and the timeout error do not fire for a message that never left.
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

        if (summary.rmiID == RmiID.REQ_Ping)
        {
            Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetPing);
        }
        else
        {
            Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetSend);
        }

        // Each send starts a NetState_WaitRes_Lobby with the RMI name as parameter 0, whether or
        // not it was logged.
        CurWaitRes = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.AddStateImmediately(typeof(NetState_WaitRes_Lobby), summary.rmiName);
    }
}
