// The start: does the engine's part for the game and no more (see the README): the server address
// setting, the game server's stand-in, each scene's objects, frames, and the player's commands.
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Example
{
	static class Program
	{
		// a command waits until the screen has stood still this long (game seconds), at most SettleMax
		const float SettleQuiet = 3f;
		const float SettleMax = 60f;
		// while a fight runs, a command comes back after FightStretch game seconds, or sooner once the
		// screen has stood still FightQuiet
		const float FightStretch = 1f;
		const float FightQuiet = 0.25f;
		static int s_Reported;
		// after `wait` the next command comes at once, so `screen` shows what stands then (a chat
		// bubble lives 3 s, an invite's toast as long as its count)
		static bool s_Waited;
		// in a fight each frame's game time passes on the wall clock too, as the server stand-in times
		// fights on it (a chapter's stars and play time, the raid's and PvP's fights): when the next
		// frame is due
		static readonly Stopwatch s_Wall = Stopwatch.StartNew();
		static double s_FrameDue;

		static int Main(string[] args)
		{
			Environment.SetEnvironmentVariable(BuildInfo.ENV_SERVER_IP, "127.0.0.1");
			EngineLoop.LogWriter = Console.Error;
			// the server stand-in's state in Persistent, each player's client data (LocalAppInfo) in
			// Persistent or, for a named player (example -- Bob), in Persistent/Bob
			string persistent = Path.Combine(AppContext.BaseDirectory, "Persistent");
			Directory.CreateDirectory(persistent);
			Application.HostSetDataPaths(null, args.Length > 0 ? Path.Combine(persistent, args[0]) : persistent);
			Screen.width = 1280;
			Screen.height = 720;
			// a second player joins the server stand-in the first one runs
			BuildInfo settings = BuildInfo.Load();
			int port = settings.ServerPort;
			bool isServer = !IsListened(port);
			if (isServer && !GameServer.Server.Start(port, Path.Combine(persistent, "ServerState.json")))
				return 1;
			// a lone PvP player at the keyboard has time to read the matching popup and cancel it before a stand-in opponent is found
			if (isServer)
				GameServer.Server.Battle.StandInOpponentSeconds = 15;
			if (!isServer)
				Console.Error.WriteLine("example: the server stand-in on port " + port + " runs already; joining it");
			Environment.SetEnvironmentVariable(BuildInfo.ENV_WEB_ADDRESS, settings.ServerIP + ":" + GameServer.WebServer.PortFor(port));

			SceneManager.sceneLoaded += (scene, mode) => BuildScene(scene.name);
			SceneManager.LoadScene(GameConf.OpenSceneName);
			try
			{
				string line;
				do
				{
					if (!s_Waited)
						Settle();
					s_Waited = false;
					line = Console.ReadLine();
				}
				while (line != null && Run(line.Trim()));
			}
			finally
			{
				Application.Quit();
				EngineLoop.RunFrame();
				if (isServer)
					GameServer.Server.Stop();
			}
			return 0;
		}

		static bool IsListened(int port)
		{
			try
			{
				using (System.Net.Sockets.TcpClient probe = new System.Net.Sockets.TcpClient())
				{
					probe.Connect(GameServer.Server.Address, port);
					return true;
				}
			}
			catch (System.Net.Sockets.SocketException)
			{
				return false;
			}
		}

		// the scene's root objects as its views hold them (Resources/Scenes/<scene>/*.prefab.json)
		static void BuildScene(string name)
		{
			string folder = Path.Combine(Resources.HostRootFolder, "Scenes", name);
			if (!Directory.Exists(folder))
			{
				Debug.Log("example: no objects for scene " + name);
				return;
			}
			string[] views = Directory.GetFiles(folder, "*.prefab.json");
			Array.Sort(views, StringComparer.Ordinal);
			foreach (string file in views)
			{
				GameObject go = EngineLoop.BuildSceneFromView("Scenes/" + name + "/" + Path.GetFileName(file).Replace(".prefab.json", ""));
				if (go != null && go.name == "Main Camera")
					Camera.MarkMain(go.GetComponent<Camera>());
			}
		}

		static bool Run(string line)
		{
			if (line.Length == 0 || line.StartsWith("#"))
				return true;
			string[] parts = line.Split(new[] { ' ' }, 2);
			string rest = parts.Length > 1 ? parts[1].Trim() : string.Empty;
			switch (parts[0])
			{
			case "click":
				if (!UICamera.Click(rest))
					Console.WriteLine("can't click " + rest);
				break;
			case "type":
				int cut = rest.LastIndexOf(' ');
				if (cut < 0 || !UICamera.Type(rest.Substring(0, cut), rest.Substring(cut + 1)))
					Console.WriteLine("can't type into " + rest);
				break;
			case "key":
				KeyCode key;
				if (!Enum.TryParse(rest, true, out key))
				{
					Console.WriteLine("no key " + rest);
					break;
				}
				Input.HostSetKey(key, true);
				Frame();
				Input.HostSetKey(key, false);
				break;
			case "hold":
				// a key held down for so many game seconds (an arrow key walks the town's avatar)
				string[] hold = rest.Split(' ');
				float holdFor;
				if (hold.Length != 2 || !Enum.TryParse(hold[0], true, out key) || !float.TryParse(hold[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out holdFor))
				{
					Console.WriteLine("hold <KeyCode> <seconds>");
					break;
				}
				Input.HostSetKey(key, true);
				for (float t = 0f; t < holdFor; t += EngineLoop.FrameDelta)
					Frame();
				Input.HostSetKey(key, false);
				break;
			case "touch":
				// so many fingers land on the screen together for a frame, then lift
				int fingers;
				if (!int.TryParse(rest, out fingers) || fingers < 1)
				{
					Console.WriteLine("touch <fingers>");
					break;
				}
				Touch[] touches = new Touch[fingers];
				for (int i = 0; i < fingers; i++)
					touches[i] = new Touch { fingerId = i, position = new Vector2(100f * (i + 1), 100f), phase = TouchPhase.Began };
				Input.HostSetTouches(touches);
				Frame();
				for (int i = 0; i < fingers; i++)
					touches[i].phase = TouchPhase.Ended;
				Input.HostSetTouches(touches);
				Frame();
				Input.HostSetTouches();
				break;
			case "console":
				// a line typed into the dev console (its command name, then its argument)
				if (!DevConsole.Console.RunCommand(rest))
					Console.WriteLine("no console command " + rest);
				break;
			case "wait":
				float seconds;
				if (float.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
					for (float t = 0f; t < seconds; t += EngineLoop.FrameDelta)
						Frame();
				s_Waited = true;
				break;
			case "screen":
				Console.Write(UIScreen.Describe());
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine("commands: click <path>, type <path> <text>, key <KeyCode>, hold <KeyCode> <seconds>, touch <fingers>, console <line>, wait <seconds>, screen, quit");
				break;
			}
			return !EngineLoop.QuitRequested;
		}

		// frames until the screen stands still (the game waits for the player); a ticking clock's
		// text (mm:ss, hh:mm:ss, 0 : 08, 6d 7h 5m 8s) or count (a bare number in a label named ...Time or ...Timer: an
		// invite's cooltime, its toast's seconds; seconds, 30 s: the matching popup's wait) is no change
		static void Settle()
		{
			bool fight = Fighting();
			string last = StillScreen();
			float quiet = 0f;
			for (float t = 0f; t < (fight ? FightStretch : SettleMax) && quiet < (fight ? FightQuiet : SettleQuiet) && !EngineLoop.QuitRequested; t += EngineLoop.FrameDelta)
			{
				Frame();
				// a command that starts a fight comes back as one in a fight does, from the fight's start
				if (!fight && (fight = Fighting()))
					t = quiet = 0f;
				string now = StillScreen();
				quiet = now == last ? quiet + EngineLoop.FrameDelta : 0f;
				last = now;
			}
		}

		static string StillScreen()
		{
			return Regex.Replace(Regex.Replace(UIScreen.Describe(), @"\d+( ?: ?\d\d)+|(\d+[dhm] )*\d+ ?s\b", "#:##"), @"(Time[r]?  label "")\d+""", "$1#\"");
		}

		// a fight's scene is loaded and runs (a scenario chapter, the tower, a raid, PvP)
		static bool Fighting()
		{
			return GameStateManager.IsValid() && GameStateManager.Instance.GetCurrentState() is DungeonState_Running && GameStateManager.Instance.Loading == null;
		}

		// one frame, a moment for the server's replies (in a fight, until the wall clock has caught up
		// with the game's), and the game's exceptions into the log
		static void Frame()
		{
			EngineLoop.RunFrame();
			double now = s_Wall.Elapsed.TotalSeconds;
			if (Fighting())
			{
				s_FrameDue = Math.Max(s_FrameDue, now - EngineLoop.FrameDelta) + EngineLoop.FrameDelta;
				Thread.Sleep(Math.Max(1, (int)((s_FrameDue - now) * 1000)));
			}
			else
				Thread.Sleep(1);
			for (; s_Reported < EngineLoop.Exceptions.Count; s_Reported++)
				Console.Error.WriteLine("exception: " + EngineLoop.Exceptions[s_Reported]);
		}
	}
}
