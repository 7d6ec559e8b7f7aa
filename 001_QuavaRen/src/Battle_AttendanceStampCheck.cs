/*
 * Handles the attendance stamp check reply by choosing which UI state to open. OK always opens the
 * attendance view with the stamp and the result. ALREADY_STAMP opens that view only when
 * AttendanceStateManager reports IsClickAttendance, and otherwise opens the reserve state. Every
 * other result also opens the reserve state rather than going to an error handler.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 로비
/// </summary>
public class Battle_AttendanceStampCheck : Battle_Base
{
	#region 결과

	[PacketCommand]
	public new bool RES_AttendanceStampCheck(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,  QuavaRen.AttendanceStampCheckResult result, QuavaRen.CUserAttendanceStamp attendanceStamp)
	{
		switch (result)
		{
			case QuavaRen.AttendanceStampCheckResult.OK:
				UIStateManager.SendEventMessage("OpenAttendance",attendanceStamp, result);
				break;

			case QuavaRen.AttendanceStampCheckResult.ALREADY_STAMP:
				if(MonoSingletonWithCreate<AttendanceStateManager>.Instance.IsClickAttendance == true)
					UIStateManager.SendEventMessage("OpenAttendance", attendanceStamp, result);
				else
                    UIStateManager.SendEventMessage("OpenReserveState");
                break;

			default:
                UIStateManager.SendEventMessage("OpenReserveState");
				break;
		}
		return true;
	}
	#endregion
}
