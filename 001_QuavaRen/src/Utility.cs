using System.Diagnostics;

/// <summary>
/// Small timing helper for load-time logs.
/// </summary>
public static class Utility
{
	public static long ElapsedMiliseconds(Stopwatch watch)
	{
		return watch != null ? watch.ElapsedMilliseconds : 0;
	}
}
