// ProudNet stand-in: the per-call context (RmiContext) and the records the stubs and proxies fill.
namespace Nettention.Proud
{
	public enum EncryptMode
	{
		EM_None = 0,
	}

	public enum CompressMode
	{
		CM_None = 0,
	}

	/// <summary>
	/// How a call is sent (the sender passes RmiContext.ReliableSend), and on the receiving side
	/// who sent it: the stubs fill sentFrom, relayed, hostTag, encryptMode and compressMode from the
	/// ReceivedMessage. Every message of this stand-in goes reliably, in order, over TCP.
	/// </summary>
	public class RmiContext
	{
		public static readonly RmiContext ReliableSend = new RmiContext();

		public HostID sentFrom = HostID.HostID_None;
		public bool relayed;
		public object hostTag;
		public EncryptMode encryptMode = EncryptMode.EM_None;
		public CompressMode compressMode = CompressMode.CM_None;
	}

	/// <summary>
	/// One message as it reaches a stub: its sender and its bytes, read from ReadOnlyMessage.
	/// </summary>
	public class ReceivedMessage
	{
		public HostID RemoteHostID { get; set; }
		public bool IsRelayed { get; set; }
		public EncryptMode EncryptMode { get; set; }
		public CompressMode CompressMode { get; set; }
		public Message ReadOnlyMessage { get; set; }
	}

	/// <summary>
	/// What a proxy is sending, handed to RmiProxy.NotifySendByProxy.
	/// </summary>
	public class MessageSummary
	{
		public RmiID rmiID;
		public string rmiName = string.Empty;
		public int payloadLength;
	}

	/// <summary>
	/// Filled by a stub before it calls a handler, when enableStubProfiling is set.
	/// </summary>
	public class BeforeRmiSummary
	{
		public RmiID rmiID;
		public string rmiName = string.Empty;
		public HostID hostID;
		public object hostTag;
	}

	/// <summary>
	/// Filled by a stub after a handler returns, when enableStubProfiling is set; elapsedTime is in
	/// milliseconds (PreciseCurrentTime.GetTimeMs differences).
	/// </summary>
	public class AfterRmiSummary
	{
		public RmiID rmiID;
		public string rmiName = string.Empty;
		public HostID hostID;
		public object hostTag;
		public long elapsedTime;
	}
}
