// ProudNet stand-in: NetClient, the client end of a link to a server (TCP on the given address), and its connection parameters.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	/// <summary>
	/// A protocol version, compared by the server when a client joins.
	/// </summary>
	public class NetGuid
	{
		public System.Guid value = System.Guid.Empty;

		public void Set(System.Guid guid)
		{
			value = guid;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}

	public class NetConnectionParam
	{
		public string serverIP = string.Empty;
		public ushort serverPort;
		public NetGuid protocolVersion = new NetGuid();
		/// <summary>
		/// Kept only: this stand-in does not restore a dropped link; a drop is reported at once
		/// through LeaveServerHandler.
		/// </summary>
		public bool enableAutoConnectionRecovery;
	}

	/// <summary>
	/// Connect opens TCP to serverIP:serverPort on a background thread and joins: it sends the
	/// protocol version and the server answers with the join result and this client's HostID.
	/// Received messages wait in a queue until FrameMove, which runs every handler on the caller's
	/// thread: JoinServerCompleteHandler once the join has succeeded or failed, each received
	/// message to the attached stubs (see NetCore), LeaveServerHandler when the server closes the
	/// link or it breaks. Messages go only to HostID_Server. ChangeServerUdpStateHandler and
	/// ReceivedUserMessageHandler are never raised (no UDP, no user messages here).
	/// </summary>
	public class NetClient : NetCore
	{
		public JoinServerCompleteDelegate JoinServerCompleteHandler;
		public LeaveServerDelegate LeaveServerHandler;
		public ChangeServerUdpStateDelegate ChangeServerUdpStateHandler;
		public ReceivedUserMessageDelegate ReceivedUserMessageHandler;

		private Session m_session;
		private volatile bool m_hasServerConnection;

		private class Session
		{
			internal readonly ConcurrentQueue<Action> Events = new ConcurrentQueue<Action>();
			internal TcpLink Link;
			internal volatile bool Joined;
			internal volatile bool Ended;
			internal volatile bool ClosedLocally;
			internal HostID LocalHostID = HostID.HostID_None;
			internal int PingMs = -1;
		}

		/// <summary>
		/// Starts connecting; false when the parameters name no address or a link is already
		/// connecting or up. The outcome comes through JoinServerCompleteHandler in FrameMove.
		/// </summary>
		public bool Connect(NetConnectionParam param)
		{
			if (param == null || string.IsNullOrEmpty(param.serverIP))
				return false;
			Session old = m_session;
			if (old != null && !old.Ended)
				return false;

			Session session = new Session();
			m_session = session;
			m_hasServerConnection = false;
			string ip = param.serverIP;
			ushort port = param.serverPort;
			System.Guid version = param.protocolVersion == null ? System.Guid.Empty : param.protocolVersion.value;
			Thread thread = new Thread(() => Run(session, ip, port, version));
			thread.IsBackground = true;
			thread.Name = "ProudNet client " + ip + ":" + port;
			thread.Start();
			return true;
		}

		/// <summary>
		/// Closes the link at once. No LeaveServerHandler follows, and messages not yet delivered
		/// are dropped.
		/// </summary>
		public void Disconnect()
		{
			Session session = m_session;
			m_session = null;
			m_hasServerConnection = false;
			if (session == null)
				return;
			session.ClosedLocally = true;
			session.Ended = true;
			TcpLink link = session.Link;
			if (link != null)
				link.Close();
		}

		/// <summary>
		/// True from the FrameMove that raised a successful JoinServerCompleteHandler until the link
		/// is closed or lost.
		/// </summary>
		public bool HasServerConnection()
		{
			Session session = m_session;
			return m_hasServerConnection && session != null && !session.Ended;
		}

		/// <summary>
		/// The round trip of the join exchange in milliseconds, or -1 when not connected to that
		/// host.
		/// </summary>
		public int GetRecentReliablePingMs(HostID remote)
		{
			Session session = m_session;
			if (remote != HostID.HostID_Server || session == null || !session.Joined || session.Ended)
				return -1;
			return session.PingMs;
		}

		/// <summary>
		/// Raises, on the calling thread, every handler whose event has come since the last call.
		/// </summary>
		public void FrameMove()
		{
			Session session = m_session;
			if (session == null)
				return;
			Action next;
			while (m_session == session && session.Events.TryDequeue(out next))
				next();
		}

		internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg)
		{
			Session session = m_session;
			if (session == null || !session.Joined || session.Ended || session.Link == null)
				return false;
			if (remotes.Length == 0)
				return false;
			for (int i = 0; i < remotes.Length; i++)
			{
				if (remotes[i] != HostID.HostID_Server)
					return false;
			}
			byte[] bytes = msg.ToArray();
			for (int i = 0; i < remotes.Length; i++)
			{
				if (!session.Link.Send(bytes, bytes.Length))
					return false;
			}
			return true;
		}

		private void Run(Session session, string ip, ushort port, System.Guid version)
		{
			TcpClient tcp = new TcpClient();
			Stopwatch clock = Stopwatch.StartNew();
			try
			{
				tcp.Connect(ip, port);
			}
			catch (Exception e)
			{
				tcp.Close();
				Fail(session, ErrorType.ErrorType_TCPConnectFailure, string.Format("{0}:{1}: {2}", ip, port, e.Message));
				return;
			}
			TcpLink link = new TcpLink(tcp);
			session.Link = link;
			if (session.ClosedLocally)
			{
				link.Close();
				return;
			}

			byte[] hello = Handshake.MakeHello(version);
			byte[] reply = link.Send(hello, hello.Length) ? link.Receive() : null;
			ErrorType result;
			HostID localHostID;
			if (reply == null || !Handshake.ReadReply(reply, out result, out localHostID))
			{
				link.Close();
				Fail(session, ErrorType.ErrorType_DisconnectFromRemote, string.Format("{0}:{1}: the server closed the link while joining", ip, port));
				return;
			}
			if (result != ErrorType.ErrorType_Ok)
			{
				link.Close();
				Fail(session, result, string.Format("{0}:{1}: the server refused the join", ip, port));
				return;
			}

			session.LocalHostID = localHostID;
			session.PingMs = (int)clock.ElapsedMilliseconds;
			session.Joined = true;
			session.Events.Enqueue(() =>
			{
				m_hasServerConnection = true;
				JoinServerCompleteDelegate handler = JoinServerCompleteHandler;
				if (handler != null)
					handler(new ErrorInfo(ErrorType.ErrorType_Ok, HostID.HostID_Server, string.Empty), new ByteArray());
			});

			while (true)
			{
				byte[] data = link.Receive();
				if (data == null)
					break;
				session.Events.Enqueue(() => DeliverToStubs(HostID.HostID_Server, data, null));
			}

			if (session.ClosedLocally)
				return;
			session.Ended = true;
			session.Events.Enqueue(() =>
			{
				m_hasServerConnection = false;
				LeaveServerDelegate handler = LeaveServerHandler;
				if (handler != null)
					handler(new ErrorInfo(ErrorType.ErrorType_DisconnectFromRemote, HostID.HostID_Server, "the link to the server was closed"));
			});
		}

		private void Fail(Session session, ErrorType type, string comment)
		{
			if (session.ClosedLocally)
				return;
			session.Ended = true;
			session.Events.Enqueue(() =>
			{
				m_hasServerConnection = false;
				JoinServerCompleteDelegate handler = JoinServerCompleteHandler;
				if (handler != null)
					handler(new ErrorInfo(type, HostID.HostID_Server, comment), new ByteArray());
			});
		}
	}
}
