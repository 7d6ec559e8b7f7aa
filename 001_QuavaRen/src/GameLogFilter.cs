using UnityEngine;

/// <summary>
/// Which GameLogType categories Debug.Log(string, GameLogType) prints. All are off at first;
/// the cheat command "SetGameLogFilter type true|false" turns one on or off.
/// </summary>
public class GameLogFilter : MonoSingletonWithCreateDontDestory<GameLogFilter>
{
	ulong printTypes = (ulong)GameLogType.None;

	/// <summary>
	/// True if any bit of type is on.
	/// </summary>
	public bool IsPrint(GameLogType type)
	{
		return (printTypes & (ulong)type) != 0;
	}

	public void SetType(GameLogType type, bool isPrint)
	{
		if (isPrint)
			printTypes |= (ulong)type;
		else
			printTypes &= ~(ulong)type;
	}
}
