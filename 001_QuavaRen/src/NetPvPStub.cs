/*
 * Receives PvP server-to-client calls, logs them unless IsPrintLog filters them out, and forwards
 * each method name through NetworkManager.SendEventMessage. Dispatch exceptions are caught and
 * logged with the call name and id recorded by NotifyCallFromStub.
 */
using UnityEngine;
using Nettention.Proud;

public class NetPvPStub : PvP_S2C.Stub
{
    private Nettention.Proud.RmiID CurRmiID;
    private string CurMethodName = string.Empty;

    public NetPvPStub()
    {
        enableNotifyCallFromStub = true;
    }

    public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
    {
        bool result = true;
        try
        {
            // An exception here is logged and swallowed, and result stays true.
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

        // Filtering affects only the log line; the event below is sent for every call.
        if (IsPrintLog(rmiId))
        {
            Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetRecv);
        }

        NetworkManager.SendEventMessage(CurMethodName);
    }

    /// <summary>
    /// Returns false only for REQ_PvP_OtherStand, and only while the NetMoving log type is switched
    /// off in GameLogFilter.
    /// </summary>
    protected bool IsPrintLog(Nettention.Proud.RmiID rmiId)
    {
        // 이동 로그
        if (!MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.IsPrint(GameLogType.NetMoving))
        {
            if (rmiId == RmiID.REQ_PvP_OtherStand)
                return false;
        }

        return true;
    }
}
