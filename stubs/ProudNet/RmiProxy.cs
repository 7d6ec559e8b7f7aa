// ProudNet stand-in: RmiProxy, the base of every generated Proxy (the sending side of an RMI set).
namespace Nettention.Proud
{
	public abstract class RmiProxy
	{
		/// <summary>
		/// The NetClient or NetServer this proxy is attached to (set by AttachProxy).
		/// </summary>
		public NetCore core;

		/// <summary>
		/// When set, NotifySendByProxy is called for each message just before it is sent (so
		/// also for one whose send then fails).
		/// </summary>
		public bool enableNotifySendByProxy;

		public virtual RmiID[] GetRmiIDList()
		{
			return new RmiID[0];
		}

		/// <summary>
		/// Hands a built message to the core, which frames it onto the link of each remote. Returns
		/// false when the proxy is not attached, or when any remote is not reachable through the
		/// core (not connected, or an unknown HostID).
		/// </summary>
		public virtual bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string rmiName, RmiID rmiID)
		{
			if (enableNotifySendByProxy)
			{
				MessageSummary summary = new MessageSummary();
				summary.rmiID = rmiID;
				summary.rmiName = rmiName ?? string.Empty;
				summary.payloadLength = msg == null ? 0 : msg.Length;
				NotifySendByProxy(remotes, summary, rmiContext, msg);
			}
			if (core == null || msg == null || remotes == null)
				return false;
			return core.Send(remotes, rmiContext, msg);
		}

		public virtual void NotifySendByProxy(HostID[] remotes, MessageSummary summary, RmiContext rmiContext, Message msg)
		{
		}
	}
}
