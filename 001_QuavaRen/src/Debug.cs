using UnityEngine;

/// <summary>
/// The game's logger. It shadows UnityEngine.Debug in the global namespace and writes through it.
/// A log with a GameLogType prints only when GameLogFilter lets that type through.
/// </summary>
public static class Debug
{
	public static void Log(object message)
	{
		UnityEngine.Debug.Log(message);
	}

	/// <summary>
	/// Dropped while no GameLogFilter exists or the filter has the type off.
	/// </summary>
	public static void Log(string message, GameLogType type)
	{
		if (MonoSingletonWithCreateDontDestory<GameLogFilter>.IsValid() && MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.IsPrint(type))
		{
			UnityEngine.Debug.Log(string.Format("[{0}] {1}", type, message));
		}
	}

	public static void LogWarning(object message)
	{
		UnityEngine.Debug.LogWarning(message);
	}

	public static void LogError(object message)
	{
		UnityEngine.Debug.LogError(message);
	}

	/// <summary>
	/// Nothing is drawn headless.
	/// </summary>
	public static void DrawLine(Vector3 start, Vector3 end)
	{
	}

	public static void DrawLine(Vector3 start, Vector3 end, Color color)
	{
	}
}
