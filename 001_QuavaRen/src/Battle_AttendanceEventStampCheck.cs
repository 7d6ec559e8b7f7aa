/*
 * Handles the server's reply to an attendance event stamp check. On OK it opens the attendance
 * event UI with the returned stamp and records a tracked event; any other result falls back to
 * opening the reserve state.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 출석 이벤트 체크
/// </summary>
public class Battle_AttendanceEventStampCheck : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_AttendanceEventStampCheck(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,  QuavaRen.AttendanceEventStampCheckResult result, QuavaRen.CUserAttendanceStamp attendanceStamp)
	{
		switch (result)
		{
			default:
				UIStateManager.SendEventMessage("OpenReserveState");
				break;
			case AttendanceEventStampCheckResult.OK:
				UIStateManager.SendEventMessage("OpenAttendanceEvent", attendanceStamp);
				// The tracked event carries the player's class name and a label made from "Lv"
				// plus the level, so level 12 gives "Lv12", with 0 as the last argument.
				TapjoyManager.TrackEvent("UniqueUser", "Town", Singleton<VData>.Instance.Player.pClass.ToString(), "Lv" + Singleton<VData>.Instance.Player.level, 0);
				break;
		}
		return true;
	}

	#endregion
}
