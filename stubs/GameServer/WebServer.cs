// Game server stand-in: the game's web servers over HTTP on loopback: the front web server's config for this build (/Config/) and the patch server's files (/patch/).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GameServer
{
	/// <summary>
	/// A small HTTP server (GET only) on 127.0.0.1, on the port after the services' (PortFor; a free
	/// one when they take free ports) (Address). BuildInfo's web URLs name it when the host sets
	/// QUAVAREN_WEB_ADDRESS to Address. /Config/ answers the front web
	/// server's config, read at each request from FrontWebConfig.json in the game's
	/// persistentDataPath (written there with an Open market on first use; a user sets Close, a
	/// maintenance status or a higher apkVersion there). /patch/&lt;file&gt; answers the file under
	/// PatchFolder.
	/// </summary>
	public static class WebServer
	{
		public const string ConfigFileName = "FrontWebConfig.json";

		const string DefaultConfig = "{\n  \"isAdmin\": false,\n  \"marketConfig\": {\n    \"apkVersion\": \"1\",\n    \"apkMarketURL\": \"http://127.0.0.1/market/\",\n    \"inspectStatus\": \"Open\",\n    \"inspectMessage\": \"The server is under maintenance. Please come back later.\"\n  }\n}\n";

		static TcpListener s_Listener;
		static Thread s_Thread;

		/// <summary>
		/// The folder /patch/ serves (null: none, every file is missing).
		/// </summary>
		public static string PatchFolder;

		/// <summary>
		/// host:port, empty when not listening.
		/// </summary>
		public static string Address { get; private set; }

		public static string ConfigFile
		{
			get { return Path.Combine(UnityEngine.Application.persistentDataPath, ConfigFileName); }
		}

		/// <summary>
		/// The web server's port beside a server whose entry port is entryPort (the one after its
		/// six services): a second player's process finds it from the same setting.
		/// </summary>
		public static int PortFor(int entryPort)
		{
			return entryPort + 6;
		}

		public static void Start(int port)
		{
			if (s_Listener != null)
				return;
			s_Listener = new TcpListener(IPAddress.Loopback, port);
			s_Listener.Start();
			Address = Server.Address + ":" + ((IPEndPoint)s_Listener.LocalEndpoint).Port;
			TcpListener listener = s_Listener;
			s_Thread = new Thread(() => Accept(listener));
			s_Thread.IsBackground = true;
			s_Thread.Name = "GameServer web";
			s_Thread.Start();
		}

		public static void Stop()
		{
			if (s_Listener == null)
				return;
			s_Listener.Stop();
			s_Listener = null;
			Address = string.Empty;
		}

		static void Accept(TcpListener listener)
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(client));
			}
		}

		static void Answer(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream, Encoding.ASCII);
					string[] request = (reader.ReadLine() ?? string.Empty).Split(' ');
					string line;
					while (!string.IsNullOrEmpty(line = reader.ReadLine()))
					{
					}
					string path = request.Length > 1 ? Uri.UnescapeDataString(request[1].Split('?')[0]) : string.Empty;
					byte[] body = request[0] == "GET" ? Find(path) : null;
					string head = body != null
						? string.Format("HTTP/1.1 200 OK\r\nContent-Length: {0}\r\nConnection: close\r\n\r\n", body.Length)
						: "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
					byte[] headBytes = Encoding.ASCII.GetBytes(head);
					stream.Write(headBytes, 0, headBytes.Length);
					if (body != null)
						stream.Write(body, 0, body.Length);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("GameServer web: " + e.Message);
				}
			}
		}

		static byte[] Find(string path)
		{
			if (path.StartsWith("/Config/"))
			{
				string file = ConfigFile;
				if (!File.Exists(file))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(file));
					File.WriteAllText(file, DefaultConfig);
				}
				return File.ReadAllBytes(file);
			}
			if (path.StartsWith("/patch/") && PatchFolder != null)
			{
				string root = Path.GetFullPath(PatchFolder);
				string file = Path.GetFullPath(Path.Combine(root, path.Substring("/patch/".Length)));
				if (file.StartsWith(root) && File.Exists(file))
					return File.ReadAllBytes(file);
			}
			return null;
		}
	}
}
