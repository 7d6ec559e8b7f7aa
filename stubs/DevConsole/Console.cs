// DevConsole stand-in: the Console component (the command table, ToogleDevConsole, and RunCommand to run a registered command by name).
using System.Collections.Generic;
using UnityEngine;

namespace DevConsole
{
	public class Console : MonoBehaviour
	{
		static readonly Dictionary<string, Command.NoArgs> s_NoArgs = new Dictionary<string, Command.NoArgs>();
		static readonly Dictionary<string, Command.OneStringArg> s_OneStringArg = new Dictionary<string, Command.OneStringArg>();
		static bool s_Open;

		// whether the console window is shown (nothing is drawn)
		public static bool isOpen { get { return s_Open; } }

		// a later command of the same name replaces the earlier one
		public static void AddCommand(string name, Command.NoArgs function)
		{
			s_OneStringArg.Remove(name);
			s_NoArgs[name] = function;
		}

		public static void AddCommand(string name, Command.OneStringArg function)
		{
			s_NoArgs.Remove(name);
			s_OneStringArg[name] = function;
		}

		public static void ToogleDevConsole()
		{
			s_Open = !s_Open;
		}

		// a typed line: the command's name, then (after one space) the argument string a OneStringArg command gets whole; false when no command has that name
		public static bool RunCommand(string line)
		{
			if (string.IsNullOrEmpty(line))
				return false;
			line = line.Trim();
			int space = line.IndexOf(' ');
			string name = space < 0 ? line : line.Substring(0, space);
			string args = space < 0 ? string.Empty : line.Substring(space + 1);

			Command.NoArgs noArgs;
			if (s_NoArgs.TryGetValue(name, out noArgs))
			{
				return Run(delegate { noArgs(); });
			}
			Command.OneStringArg oneStringArg;
			if (s_OneStringArg.TryGetValue(name, out oneStringArg))
			{
				return Run(delegate { oneStringArg(args); });
			}
			Debug.LogWarning("Command " + name + " not found");
			return false;
		}

		// the host runs the console's commands in the engine's loop, which logs a throw and goes on: a throw is kept as a frame's is (EngineLoop.Exceptions)
		static bool Run(System.Action command)
		{
			try
			{
				command();
			}
			catch (System.Exception e)
			{
				EngineLoop.Exceptions.Add(e);
			}
			return true;
		}
	}

	public class Command
	{
		public delegate void NoArgs();

		public delegate void OneStringArg(string arg);
	}
}
