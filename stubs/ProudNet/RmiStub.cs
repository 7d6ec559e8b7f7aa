// ProudNet stand-in: RmiStub, the base of every generated Stub (the receiving side of an RMI set).
namespace Nettention.Proud
{
	public abstract class RmiStub
	{
		public delegate void AfterRmiInvocationDelegate(AfterRmiSummary summary);
		public delegate void BeforeRmiInvocationDelegate(BeforeRmiSummary summary);

		/// <summary>
		/// The NetClient or NetServer this stub is attached to (set by AttachStub).
		/// </summary>
		public NetCore core;

		/// <summary>
		/// When set, the generated stubs call NotifyCallFromStub with each decoded call.
		/// </summary>
		public bool enableNotifyCallFromStub;

		/// <summary>
		/// When set, the generated stubs fill Before/AfterRmiSummary around each handler call.
		/// </summary>
		public bool enableStubProfiling;

		public virtual RmiID[] GetRmiIDList
		{
			get { return new RmiID[0]; }
		}

		/// <summary>
		/// Decodes and dispatches one message; true when this stub knew its RmiID. The generated
		/// stubs override it; a core hands each received message to its stubs in attach order until
		/// one returns true.
		/// </summary>
		public virtual bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			return false;
		}

		public virtual void NotifyCallFromStub(RmiID rmiID, string methodName, string parameters)
		{
		}

		public void ShowUnknownHostIDWarning(HostID remoteHostID)
		{
			if (core != null)
				core.RaiseWarning(ErrorType.ErrorType_InvalidHostID, remoteHostID, "a message came from an unknown host");
		}
	}
}
