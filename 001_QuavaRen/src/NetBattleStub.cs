/*
 * Wraps the generated BATTLE_S2C stub to log and broadcast incoming RMIs. NotifyCallFromStub,
 * which the constructor flag turns on, records the RMI id and method name, logs them and raises
 * the method name as a NetworkManager event message. ProcessReceivedMessage catches exceptions
 * from dispatch and logs them with the last recorded name and id.
 */
using System;
using Nettention.Proud;
using QuavaRen;

public class NetBattleStub : BATTLE_S2C.Stub
{
	private RmiID CurRmiID;
	private string CurMethodName = string.Empty;

	public NetBattleStub() : base()
	{
		enableNotifyCallFromStub = true;
	}

	public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
	{
		bool success = true;
		try {
			success = base.ProcessReceivedMessage(pa, hostTag);
		} catch (Exception e) {
			Debug.LogError(string.Format("Exception occured from recv-message : {0}({1}), {2}, {3}", CurMethodName, CurRmiID, e.Message, e.StackTrace));
		}
		// An exception still yields true, since success keeps its initial value.
		return success;
	}

	public override void NotifyCallFromStub(RmiID rmiId, string methodName, string parameters)
	{
		base.NotifyCallFromStub(rmiId, methodName, parameters);
		CurRmiID = rmiId;
		CurMethodName = methodName;
		if (IsPrintLog(rmiId)) {
			if ((int)rmiId == 25039)
				Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetPing);
			else
				Debug.Log(string.Format("Recv : {0}, {1}", methodName, parameters), GameLogType.NetRecv);
		}
		NetworkManager.SendEventMessage(CurMethodName);
	}

	protected bool IsPrintLog(RmiID rmiId)
	{
		if (MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.IsPrint(GameLogType.NetMoving) == false
				&& (int)rmiId == 25022)
			return false;
		return true;
	}
}
