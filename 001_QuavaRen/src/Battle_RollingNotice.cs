/*
 * Adds each rolling notice received from the server to RollingNoticeManager and returns true.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_RollingNotice : Battle_Base
{
	#region 명령

	[PacketCommand]
	public bool NOTI_RollingNotice(HostID remote, RmiContext rmiContext, QuavaRen.CRollingNotice rollingNotice)
	{
		MonoSingletonWithCreate<RollingNoticeManager>.Instance.AddRollingNotice(rollingNotice);
		return true;
	}

	#endregion
}
