/// <summary>
/// Ids of UI states passed as event params (e.g. the RewardMailState that AttendanceState opens
/// for "OpenRewardMailEffect").
/// </summary>
public enum UIState
{
	None = 0,
	RewardMailState,
}
