/*
 * Wraps the generated BATTLE_C2S proxy so each send is gated, logged and tracked. RmiSend drops a
 * send whose RMI name the exception handler reports as pending and returns false. A failed send
 * removes the wait state held in CurWaitRes. NotifySendByProxy, which the constructor flag turns
 * on, logs the send and opens a NetState_WaitRes_Battle on the network manager, named after the
 * RMI, and keeps it in CurWaitRes.
 */
using Nettention.Proud;

public class NetBattleProxy : BATTLE_C2S.Proxy
{
	private NetState_Base CurWaitRes;

	public NetBattleProxy() : base()
	{
		enableNotifySendByProxy = true;
	}

    public override bool RmiSend(HostID[] remotes, RmiContext rmiContext, Nettention.Proud.Message msg, string rmiName, RmiID rmiID)
    {
        if (MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.IsPendingMsg(rmiName))
            return false;
        bool success = base.RmiSend(remotes, rmiContext, msg, rmiName, rmiID);
        if (success == false) {
			Debug.LogError(string.Format("Not to send packet : {0}", rmiName));
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.RemoveState(CurWaitRes);
			CurWaitRes = null;
		}
        return success;
    }

    public override void NotifySendByProxy(HostID[] remotes, MessageSummary summary, RmiContext rmiContext, Nettention.Proud.Message msg)
    {
        base.NotifySendByProxy(remotes, summary, rmiContext, msg);
		// One RmiID is logged only while NetMoving output is printable, and another goes to the
		// NetPing channel instead of NetSend.
		if (IsPrintLog(summary.rmiID)) {
			if ((int)summary.rmiID == 24031)
				Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetPing);
			else
				Debug.Log(string.Format("Send : {0}", summary.rmiName), GameLogType.NetSend);
		}
        CurWaitRes = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.AddStateImmediately(typeof(NetState_WaitRes_Battle), summary.rmiName);
    }

	protected bool IsPrintLog(RmiID rmiId)
	{
		if (MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.IsPrint(GameLogType.NetMoving) == false
				&& (int)rmiId == 24016)
			return false;
		return true;
	}
}
