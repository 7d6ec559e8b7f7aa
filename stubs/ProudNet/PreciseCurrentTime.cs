// ProudNet stand-in: the millisecond clock the stubs time their handlers with.
using System.Diagnostics;

namespace Nettention.Proud
{
	public static class PreciseCurrentTime
	{
		private static readonly Stopwatch s_clock = Stopwatch.StartNew();

		/// <summary>
		/// Milliseconds from a fixed start; only differences mean anything.
		/// </summary>
		public static long GetTimeMs()
		{
			return s_clock.ElapsedMilliseconds;
		}
	}
}
