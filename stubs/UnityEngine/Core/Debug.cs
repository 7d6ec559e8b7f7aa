// Engine stand-in: Debug (writes to the console, through EngineLoop.LogWriter).
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Write("", message);
		}

		public static void LogWarning(object message)
		{
			Write("Warning: ", message);
		}

		public static void LogError(object message)
		{
			Write("Error: ", message);
		}

		/// <summary>
		/// This stub draws nothing for either DrawLine overload, where Unity draws the line in the
		/// Scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end)
		{
		}

		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
		}

		static void Write(string prefix, object message)
		{
			System.IO.TextWriter w = EngineLoop.LogWriter;
			if (w != null)
				w.WriteLine(prefix + (message == null ? "Null" : message.ToString()));
		}
	}
}
