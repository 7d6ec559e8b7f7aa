/*
 * Receives raid server-to-client calls, logs those IsPrintLog allows, and forwards every method
 * name through NetworkManager.SendEventMessage. Dispatch exceptions are caught and logged with the
 * last recorded call name and id.
 */
using UnityEngine;
using Nettention.Proud;

public class NetRaidStub : RAID_S2C.Stub
{
    private Nettention.Proud.RmiID CurRmiID;
    private string CurMethodName = string.Empty;

    public NetRaidStub()
    {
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
        return result;
    }

    public override void NotifyCallFromStub(Nettention.Proud.RmiID rmiId, string methodName, string parameters)
    {
        base.NotifyCallFromStub(rmiId, methodName, parameters);

        CurRmiID = rmiId;
        CurMethodName = methodName;

        if (IsPrintLog(rmiId))
        {
            Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetRecv);
        }

        // Sent even when logging was suppressed, so wait states still see filtered messages.
        NetworkManager.SendEventMessage(CurMethodName);
    }

    /// <summary>
    /// Decides only whether a received call is logged; filtered calls are still processed and
    /// forwarded.
    /// </summary>
    protected bool IsPrintLog(Nettention.Proud.RmiID rmiId)
    {
        // Health-point notices are never logged, whatever the filter settings.
        if (rmiId == RmiID.NOTI_RaidHealthPoint)
            return false;

        // 이동 로그
        if (!MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.IsPrint(GameLogType.NetMoving))
        {
            // PM_Stand에 통합되서 Stub에서는 Unlog해줘야한다.
            if (rmiId == RmiID.PMT_PetMove)
                return false;

            // PM_Stand에 통합되서 Stub에서는 Unlog해줘야한다.
            if (rmiId == RmiID.PMT_PetTeleport)
                return false;
        }

        return true;
    }
}
