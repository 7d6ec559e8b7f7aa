using System;

/// <summary>
/// Small helpers of the UI screens.
/// </summary>
public static class UIUtility
{
	/// <summary>
	/// A time in seconds as text, with the parts the flags ask for (TimeManager.GetTimeName).
	/// </summary>
	public static string GetTimeName(long seconds, TimeFlag timeFlag)
	{
		if (seconds < 0)
			seconds = 0;
		return MonoSingletonWithCreateDontDestory<TimeManager>.Instance.GetTimeName(TimeSpan.FromSeconds(seconds), timeFlag).Trim();
	}

	/// <summary>
	/// True when the town's screen set is running and a screen of this type is open in it.
	/// </summary>
	public static bool IsTownSubState(Type type)
	{
		if (!MonoSingletonWithCreateDontDestory<UIStateManager>.IsValid())
			return false;

		UIState_Base curState = MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState();
		if (curState == null || !(curState is TownUI_Base))
			return false;

		return curState.FindSubPopup(type) != null;
	}
}
