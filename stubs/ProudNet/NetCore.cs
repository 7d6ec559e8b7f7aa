// ProudNet stand-in: NetCore, the core that proxies and stubs are attached to (base of NetClient and NetServer).
using System;
using System.Collections.Generic;

namespace Nettention.Proud
{
	/// <summary>
	/// Holds the attached proxies and stubs and the handlers both ends share. A message received
	/// on a link is handed to the stubs, in attach order, on the thread that pumps the core
	/// (FrameMove): the first whose ProcessReceivedMessage returns true takes it, and when none
	/// does NoRmiProcessedHandler is raised with the message's RmiID.
	/// </summary>
	public abstract class NetCore
	{
		public ErrorInfoDelegate ErrorHandler;
		public ErrorInfoDelegate WarningHandler;
		public ErrorInfoDelegate InformationHandler;
		/// <summary>
		/// Raised when a stub (or the handler it calls) throws. Without it the exception is
		/// rethrown out of FrameMove.
		/// </summary>
		public ExceptionDelegate ExceptionHandler;
		public NoRmiProcessedDelegate NoRmiProcessedHandler;

		private readonly object m_attachLock = new object();
		private readonly List<RmiProxy> m_proxies = new List<RmiProxy>();
		private readonly List<RmiStub> m_stubs = new List<RmiStub>();
		private RmiID m_dispatchingRmiID = RmiID.None;
		private HostID m_dispatchingRemote = HostID.HostID_None;

		public void AttachProxy(RmiProxy proxy)
		{
			if (proxy == null)
				throw new ArgumentNullException("proxy");
			lock (m_attachLock)
			{
				if (!m_proxies.Contains(proxy))
					m_proxies.Add(proxy);
			}
			proxy.core = this;
		}

		public void AttachStub(RmiStub stub)
		{
			if (stub == null)
				throw new ArgumentNullException("stub");
			lock (m_attachLock)
			{
				if (!m_stubs.Contains(stub))
					m_stubs.Add(stub);
			}
			stub.core = this;
		}

		/// <summary>
		/// This stand-in has a single wire format.
		/// </summary>
		public bool IsSimplePacketMode()
		{
			return false;
		}

		/// <summary>
		/// Called by a stub once it has read every argument: raises ErrorHandler when a read ran
		/// past the end of the message, WarningHandler when bytes were left unread (the sender wrote
		/// more, or other types, than the stub reads).
		/// </summary>
		public void PostCheckReadMessage(Message msg, string rmiName)
		{
			if (msg == null)
				return;
			if (msg.ReadFailed)
				RaiseError(ErrorType.ErrorType_InvalidPacketFormat, m_dispatchingRemote,
					string.Format("RMI {0}: the message ended before every argument was read", Describe(rmiName)));
			else if (msg.UnreadLength > 0)
				RaiseWarning(ErrorType.ErrorType_InvalidPacketFormat, m_dispatchingRemote,
					string.Format("RMI {0}: {1} bytes were left unread", Describe(rmiName), msg.UnreadLength));
		}

		/// <summary>
		/// Called by a stub when the handler of a call returned false (or is the default one).
		/// </summary>
		public void ShowNotImplementedRmiWarning(string rmiName)
		{
			RaiseWarning(ErrorType.ErrorType_NotImplementedRmi, m_dispatchingRemote,
				string.Format("RMI {0} is not implemented by its handler", Describe(rmiName)));
		}

		private string Describe(string rmiName)
		{
			int number = (int)m_dispatchingRmiID;
			return string.IsNullOrEmpty(rmiName) ? number.ToString() : string.Format("{0} ({1})", rmiName, number);
		}

		/// <summary>
		/// Frames the message onto the link of every remote; false when any of them can't be sent
		/// to.
		/// </summary>
		internal abstract bool Send(HostID[] remotes, RmiContext rmiContext, Message msg);

		internal void RaiseError(ErrorType type, HostID remote, string comment)
		{
			ErrorInfoDelegate handler = ErrorHandler;
			if (handler != null)
				handler(new ErrorInfo(type, remote, comment));
		}

		internal void RaiseWarning(ErrorType type, HostID remote, string comment)
		{
			ErrorInfoDelegate handler = WarningHandler;
			if (handler != null)
				handler(new ErrorInfo(type, remote, comment));
		}

		internal void RaiseInformation(ErrorType type, HostID remote, string comment)
		{
			ErrorInfoDelegate handler = InformationHandler;
			if (handler != null)
				handler(new ErrorInfo(type, remote, comment));
		}

		/// <summary>
		/// Hands one received message to the attached stubs (see the class comment). Runs on the
		/// pumping thread.
		/// </summary>
		internal void DeliverToStubs(HostID remote, byte[] data, object hostTag)
		{
			RmiStub[] stubs;
			lock (m_attachLock)
			{
				stubs = m_stubs.ToArray();
			}
			Message msg = new Message(data);
			ReceivedMessage received = new ReceivedMessage();
			received.RemoteHostID = remote;
			received.IsRelayed = false;
			received.EncryptMode = EncryptMode.EM_None;
			received.CompressMode = CompressMode.CM_None;
			received.ReadOnlyMessage = msg;

			RmiID rmiID = msg.PeekRmiID();
			m_dispatchingRmiID = rmiID;
			m_dispatchingRemote = remote;
			try
			{
				for (int i = 0; i < stubs.Length; i++)
				{
					msg.ReadOffset = 0;
					bool taken;
					try
					{
						taken = stubs[i].ProcessReceivedMessage(received, hostTag);
					}
					catch (Exception e)
					{
						ExceptionDelegate handler = ExceptionHandler;
						if (handler == null)
							throw;
						handler(remote, e);
						return;
					}
					if (taken)
						return;
				}
				NoRmiProcessedDelegate noRmi = NoRmiProcessedHandler;
				if (noRmi != null)
					noRmi(rmiID);
			}
			finally
			{
				m_dispatchingRmiID = RmiID.None;
				m_dispatchingRemote = HostID.HostID_None;
			}
		}
	}
}
