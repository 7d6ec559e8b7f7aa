/*
 * Receives lobby server-to-client calls, logs each one (ping replies under the ping log type), and
 * forwards its method name through NetworkManager.SendEventMessage, where NetState_WaitRes states
 * match it against the replies they expect. Exceptions thrown while dispatching a message are
 * caught and logged.
 */
using UnityEngine;
using Nettention.Proud;

public class NetLobbyStub : LOBBY_S2C.Stub
{
    /// <summary>
    /// Recorded by NotifyCallFromStub so the exception log in ProcessReceivedMessage can name the
    /// call last seen.
    /// </summary>
    private Nettention.Proud.RmiID CurRmiID;
    private string CurMethodName = string.Empty;

    public NetLobbyStub()
    {
        // Without this flag the base stub would not call NotifyCallFromStub, so no receive logs or
        // events would be raised.
        enableNotifyCallFromStub = true;
    }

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
        // On an exception result keeps its initial true, so the message is still reported as
        // handled.
        return result;
    }


    public override void NotifyCallFromStub(Nettention.Proud.RmiID rmiId, string methodName, string parameters)
    {
        base.NotifyCallFromStub(rmiId, methodName, parameters);

        CurRmiID = rmiId;
        CurMethodName = methodName;

        if(rmiId == RmiID.RES_Ping)
        {
            Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetPing);
        }
        else
        {
            Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetRecv);
        }

        NetworkManager.SendEventMessage(CurMethodName);
    }
}
