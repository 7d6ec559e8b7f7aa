// ProudNet stand-in: NetServer, the server end that a game server's stand-in is built on (listens on loopback).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	/// <summary>
	/// Start listens on 127.0.0.1 (call it again to listen on more ports too). Each client that
	/// joins gets a HostID of its own (numbers above HostID_Server, never reused in the process).
	/// What happens on the links waits in a queue until FrameMove, which runs the handlers on the
	/// calling thread, one event at a time: ClientJoinHandler when a client has joined, each of its
	/// messages to the attached stubs (see NetCore) with that client's HostID as the
	/// ReceivedMessage's RemoteHostID (so the generated stubs pass it as `remote` and
	/// rmiContext.sentFrom) and its host tag (SetHostTag) as hostTag, ClientLeaveHandler when it
	/// leaves. RunOnOwnThread pumps FrameMove on a background thread instead. An attached proxy
	/// sends to the clients whose HostIDs it is given.
	/// </summary>
	public class NetServer : NetCore
	{
		public ClientJoinDelegate ClientJoinHandler;
		public ClientLeaveDelegate ClientLeaveHandler;
		/// <summary>
		/// When set (not Guid.Empty), a client whose NetConnectionParam.protocolVersion differs is
		/// refused: its JoinServerCompleteHandler gets ErrorType_ProtocolVersionMismatch.
		/// </summary>
		public NetGuid protocolVersion = new NetGuid();

		private static int s_lastHostID = (int)HostID.HostID_Server;

		private readonly ConcurrentQueue<Action> m_events = new ConcurrentQueue<Action>();
		private readonly AutoResetEvent m_eventCame = new AutoResetEvent(false);
		private readonly object m_lock = new object();
		private readonly object m_frameLock = new object();
		private readonly Dictionary<HostID, Remote> m_clients = new Dictionary<HostID, Remote>();
		private readonly List<TcpListener> m_listeners = new List<TcpListener>();
		private volatile bool m_stopped;
		private Thread m_pumpThread;

		private class Remote
		{
			internal HostID ID;
			internal TcpLink Link;
			internal volatile object HostTag;
			internal volatile bool ClosedLocally;
		}

		/// <summary>
		/// The port the last successful Start listens on (the one picked when Start was given 0).
		/// </summary>
		public ushort Port { get; private set; }

		/// <summary>
		/// Listens on 127.0.0.1:port (0 picks a free port, see Port); false when the port can't be
		/// had.
		/// </summary>
		public bool Start(ushort port)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			try
			{
				listener.Start();
			}
			catch (SocketException)
			{
				return false;
			}
			m_stopped = false;
			lock (m_lock)
			{
				m_listeners.Add(listener);
			}
			Port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
			Thread thread = new Thread(() => Accept(listener));
			thread.IsBackground = true;
			thread.Name = "ProudNet server accept " + Port;
			thread.Start();
			return true;
		}

		/// <summary>
		/// Stops listening and closes every client link; no ClientLeaveHandler follows, and events
		/// not yet delivered are dropped.
		/// </summary>
		public void Stop()
		{
			m_stopped = true;
			List<TcpListener> listeners;
			List<Remote> clients;
			lock (m_lock)
			{
				listeners = new List<TcpListener>(m_listeners);
				m_listeners.Clear();
				clients = new List<Remote>(m_clients.Values);
				m_clients.Clear();
			}
			foreach (TcpListener listener in listeners)
				listener.Stop();
			foreach (Remote remote in clients)
			{
				remote.ClosedLocally = true;
				remote.Link.Close();
			}
			Action dropped;
			while (m_events.TryDequeue(out dropped))
			{
			}
			m_eventCame.Set();
			Thread pump = m_pumpThread;
			m_pumpThread = null;
			if (pump != null && pump != Thread.CurrentThread)
				pump.Join(1000);
		}

		/// <summary>
		/// Raises, on the calling thread, every handler whose event has come since the last call.
		/// </summary>
		public void FrameMove()
		{
			lock (m_frameLock)
			{
				Action next;
				while (!m_stopped && m_events.TryDequeue(out next))
					next();
			}
		}

		/// <summary>
		/// Pumps FrameMove on a background thread until Stop, as soon as events come. An exception
		/// that no ExceptionHandler takes is written to the standard error and the pump goes on.
		/// </summary>
		public void RunOnOwnThread()
		{
			if (m_pumpThread != null)
				return;
			Thread thread = new Thread(() =>
			{
				while (!m_stopped)
				{
					m_eventCame.WaitOne(100);
					try
					{
						FrameMove();
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("ProudNet server: " + e);
					}
				}
			});
			thread.IsBackground = true;
			thread.Name = "ProudNet server pump";
			m_pumpThread = thread;
			thread.Start();
		}

		/// <summary>
		/// The HostIDs of the clients joined now.
		/// </summary>
		public HostID[] GetClientHostIDs()
		{
			lock (m_lock)
			{
				return new List<HostID>(m_clients.Keys).ToArray();
			}
		}

		/// <summary>
		/// Closes a client's link; its ClientLeaveHandler follows (ErrorType_DisconnectFromLocal).
		/// False for an unknown HostID.
		/// </summary>
		public bool CloseConnection(HostID clientHostID)
		{
			Remote remote;
			lock (m_lock)
			{
				if (!m_clients.TryGetValue(clientHostID, out remote))
					return false;
			}
			remote.ClosedLocally = true;
			remote.Link.Close();
			return true;
		}

		/// <summary>
		/// An object kept for a client and handed to the stubs as hostTag with each of its messages
		/// (the generated stubs put it in rmiContext.hostTag).
		/// </summary>
		public bool SetHostTag(HostID clientHostID, object hostTag)
		{
			lock (m_lock)
			{
				Remote remote;
				if (!m_clients.TryGetValue(clientHostID, out remote))
					return false;
				remote.HostTag = hostTag;
				return true;
			}
		}

		public object GetHostTag(HostID clientHostID)
		{
			lock (m_lock)
			{
				Remote remote;
				return m_clients.TryGetValue(clientHostID, out remote) ? remote.HostTag : null;
			}
		}

		internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg)
		{
			if (remotes.Length == 0)
				return false;
			byte[] bytes = msg.ToArray();
			bool all = true;
			for (int i = 0; i < remotes.Length; i++)
			{
				Remote remote;
				lock (m_lock)
				{
					m_clients.TryGetValue(remotes[i], out remote);
				}
				if (remote == null || !remote.Link.Send(bytes, bytes.Length))
					all = false;
			}
			return all;
		}

		private void Post(Action action)
		{
			m_events.Enqueue(action);
			m_eventCame.Set();
		}

		private void Accept(TcpListener listener)
		{
			while (!m_stopped)
			{
				TcpClient tcp;
				try
				{
					tcp = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				Thread thread = new Thread(() => Serve(tcp));
				thread.IsBackground = true;
				thread.Name = "ProudNet server link";
				thread.Start();
			}
		}

		private void Serve(TcpClient tcp)
		{
			TcpLink link = new TcpLink(tcp);
			System.Guid version;
			if (!Handshake.ReadHello(link.Receive(), out version))
			{
				link.Close();
				return;
			}
			System.Guid wanted = protocolVersion == null ? System.Guid.Empty : protocolVersion.value;
			if (wanted != System.Guid.Empty && version != wanted)
			{
				byte[] refusal = Handshake.MakeReply(ErrorType.ErrorType_ProtocolVersionMismatch, HostID.HostID_None);
				link.Send(refusal, refusal.Length);
				link.Close();
				return;
			}

			Remote remote = new Remote();
			remote.ID = (HostID)Interlocked.Increment(ref s_lastHostID);
			remote.Link = link;
			lock (m_lock)
			{
				if (m_stopped)
				{
					link.Close();
					return;
				}
				m_clients.Add(remote.ID, remote);
			}
			byte[] reply = Handshake.MakeReply(ErrorType.ErrorType_Ok, remote.ID);
			if (!link.Send(reply, reply.Length))
			{
				lock (m_lock)
				{
					m_clients.Remove(remote.ID);
				}
				return;
			}
			Post(() =>
			{
				ClientJoinDelegate handler = ClientJoinHandler;
				if (handler != null)
					handler(remote.ID);
			});

			while (true)
			{
				byte[] data = link.Receive();
				if (data == null)
					break;
				Post(() => DeliverToStubs(remote.ID, data, remote.HostTag));
			}
			// the client closed it (or it broke): this end closes too
			link.Close();

			lock (m_lock)
			{
				m_clients.Remove(remote.ID);
			}
			if (m_stopped)
				return;
			ErrorInfo info = remote.ClosedLocally
				? new ErrorInfo(ErrorType.ErrorType_DisconnectFromLocal, remote.ID, "the server closed the link")
				: new ErrorInfo(ErrorType.ErrorType_DisconnectFromRemote, remote.ID, "the client closed the link");
			Post(() =>
			{
				ClientLeaveDelegate handler = ClientLeaveHandler;
				if (handler != null)
					handler(remote.ID, info);
			});
		}
	}
}
