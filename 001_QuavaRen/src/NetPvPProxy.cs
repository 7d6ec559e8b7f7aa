using UnityEngine;
using Nettention.Proud;

public class NetPvPProxy : PvP_C2S.Proxy
{
    private NetState_Base CurWaitRes;

    public NetPvPProxy()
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
        // Refuses the send while NetworkExceptionHandler reports rmiName as pending. It returns
        // false with no log and no wait state.
        if (MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.IsPendingMsg(rmiName))
        {
            return false;
        }

        var result = base.RmiSend(remotes, rmiContext, msg, rmiName, rmiID);
        // If the send fails, the wait state recorded in CurWaitRes is removed and cleared, so no
        // block or timeout remains for a message that was not sent.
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

        if(IsPrintLog(summary.rmiID))
        {
            Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetSend);
        }
        
        // A wait state is created for every send, including unlogged stand messages.
        // NetState_WaitRes_PvP removes itself at once.
        CurWaitRes = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.AddStateImmediately(typeof(NetState_WaitRes_PvP), summary.rmiName);
    }

    /// <summary>
    /// REQ_PvP_Stand is hidden only while the NetMoving log type is filtered out. All other
    /// messages are always logged.
    /// </summary>
    protected bool IsPrintLog(Nettention.Proud.RmiID rmiId)
    {
        // 이동 로그
        if (!MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.IsPrint(GameLogType.NetMoving))
        {
            if (rmiId == RmiID.REQ_PvP_Stand)
                return false;
        }

        return true;
    }
}
