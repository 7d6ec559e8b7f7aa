/// <summary>
/// Attendance events by their Table_EVENT_STAMP index; AttendanceEventPopup picks the title text
/// from it.
/// </summary>
public enum TitleName
{
	WelcomeBack = 1,
	GoodCheck = 2,
	SpecialEvent = 3,
}
