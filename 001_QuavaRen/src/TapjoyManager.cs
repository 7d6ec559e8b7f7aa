// Analytics stand-in: the Tapjoy event tracking the game reports to; it records nothing.
using UnityEngine;

/// <summary>
/// Tapjoy analytics (events, user cohort). No analytics service is here: calls are accepted and
/// nothing is recorded or sent.
/// </summary>
public static class TapjoyManager
{
	/// <summary>
	/// An event with one value (e.g. "Approach", "G.Start", 0).
	/// </summary>
	public static void TrackEvent(string category, string name, long value)
	{
	}

	/// <summary>
	/// An event with up to two parameters and a value.
	/// </summary>
	public static void TrackEvent(string category, string name, string parameter1 = null, string parameter2 = null, long value = 0)
	{
	}

	/// <summary>
	/// An event with two parameters and three named values.
	/// </summary>
	public static void TrackEvent(string category, string name, string parameter1, string parameter2,
		string value1Name, long value1, string value2Name, long value2, string value3Name, long value3)
	{
	}

	/// <summary>
	/// The party-size label of raid events; empty, as nothing is recorded.
	/// </summary>
	public static string GetRaidPartyCount()
	{
		return string.Empty;
	}

	public static void SendUserCohort()
	{
	}

	/// <summary>
	/// Reports the clear of an episode's last chapter.
	/// </summary>
	public static void CheckEpisodeLastChapterClear(int chapterID)
	{
	}
}
