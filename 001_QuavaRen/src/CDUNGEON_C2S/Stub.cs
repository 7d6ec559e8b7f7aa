/*
 * Decodes incoming remote-call messages for the CDUNGEON_C2S protocol and hands each one to a
 * replaceable handler delegate. ProcessReceivedMessage reads an RmiID from the front of the
 * message and picks the matching case. That case reads the call's arguments in a fixed order and
 * calls the handler field for that ID with the sender's HostID and an RmiContext built from the
 * received packet. Around each handler call it can emit a text trace of the arguments and, when
 * profiling is on, fire BeforeRmiInvocation and AfterRmiInvocation with the handler's elapsed
 * time. Application code supplies behaviour by assigning the public delegate fields before
 * messages arrive; any field left at its default reports the call as not implemented.
 */
using System;
using Nettention.Proud;

#pragma warning disable 1591

namespace CDUNGEON_C2S // Proud::C++ to Proud::C#
{

/// <summary>
/// Receiving side of the protocol, built on the library's RmiStub base, whose core,
/// enableNotifyCallFromStub and enableStubProfiling members it reads. One instance holds one set of
/// handlers and hooks, and every message routed to it goes through ProcessReceivedMessage.
/// </summary>
public class Stub : RmiStub
{

	/// <summary>
	/// rmi name declarations
	/// </summary> 
	private const string RmiName_REQ_CredentialCheck = "";
	private const string RmiName_REQ_HeroInfo = "";
	private const string RmiName_REQ_EnterRoom = "";
	private const string RmiName_NOTI_EndLoading = "";
	private const string RmiName_REQ_HeroMove = "";
	private const string RmiName_REQ_FriendList = "";
	private const string RmiName_REQ_ChannelChange = "";
	private const string RmiName_REQ_TownServerAddress = "";
	private const string RmiName_REQ_MoveServer = "";
	private const string RmiName_REQ_OutRoom = "";
	private const string RmiName_REQ_Logout = "";
	private const string RmiName_REQ_CollectStart = "";
	private const string RmiName_First = "";

	/// <summary>
	/// Profiling hooks. They start as empty delegates, so Invoke has a target unless a caller
	/// assigns null, and they fire only while enableStubProfiling is true.
	/// </summary>
	public AfterRmiInvocationDelegate AfterRmiInvocation = delegate {};
	public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate {};
	/// <summary>
	/// Handler fields, one per call. Each default returns false, which ProcessReceivedMessage
	/// answers with ShowNotImplementedRmiWarning, so assign a delegate that returns true once the
	/// call is handled. If a handler is added with += instead of assigned, the default stays in the
	/// invocation list and the result seen here is the last delegate's return value.
	/// </summary>
	public REQ_CredentialCheckDelegate REQ_CredentialCheck = delegate { return false; };
	public REQ_HeroInfoDelegate REQ_HeroInfo = delegate { return false; };
	public REQ_EnterRoomDelegate REQ_EnterRoom = delegate { return false; };
	public NOTI_EndLoadingDelegate NOTI_EndLoading = delegate { return false; };
	public REQ_HeroMoveDelegate REQ_HeroMove = delegate { return false; };
	public REQ_FriendListDelegate REQ_FriendList = delegate { return false; };
	public REQ_ChannelChangeDelegate REQ_ChannelChange = delegate { return false; };
	public REQ_TownServerAddressDelegate REQ_TownServerAddress = delegate { return false; };
	public REQ_MoveServerDelegate REQ_MoveServer = delegate { return false; };
	public REQ_OutRoomDelegate REQ_OutRoom = delegate { return false; };
	public REQ_LogoutDelegate REQ_Logout = delegate { return false; };
	public REQ_CollectStartDelegate REQ_CollectStart = delegate { return false; };
/// <summary>
/// Handlers and hooks are already set by the field initialisers, so a new stub needs nothing more
/// than the handler assignments.
/// </summary>
public Stub() {
}

/// <summary>
/// Returns true when the message carried an RmiID that one of the cases below knows, after its
/// handler has run, whatever the handler returned. Returns false, with the message's read offset
/// put back, when the RmiID cannot be read or matches no case, leaving the message unread for
/// whatever processes it next. hostTag is not inspected; it is copied into the RmiContext and the
/// profiling summaries.
/// </summary>
public override bool ProcessReceivedMessage(
	ReceivedMessage pa,
	System.Object hostTag)
{
	// A missing sender (HostID_None) only raises a warning; decoding and dispatch still go ahead
	// with that value passed on as remote.
	HostID remote = pa.RemoteHostID;
	if(remote == HostID.HostID_None)
		base.ShowUnknownHostIDWarning(remote);

	Message __msg = pa.ReadOnlyMessage;
	// Offset where the RmiID starts; both failure paths below restore it so the message looks
	// untouched to the caller.
	int readOffsetOrg = __msg.ReadOffset;
	RmiID rmiID = default(RmiID);
	// A failed RmiID read ends processing here, before any context is built or any handler or hook
	// runs.
	if(!__msg.Read(out rmiID))
	{
		__msg.ReadOffset = readOffsetOrg;
		return false;
	}
	// Each case follows the same steps: build the context, read the arguments, post-check the
	// message, optional trace, optional before-hook, timed handler call, optional after-hook.
	// Cases 32001 to 32012 call REQ_CredentialCheck through REQ_CollectStart in the order the
	// fields are declared.
	switch( rmiID )
	{
	// REQ_CredentialCheck: two Int64 values, account_index and then credential.
	case (RmiID)32001:
		{
			// The context is rebuilt for every message from the packet's sender, relay flag,
			// encryption mode and compression mode, so a handler sees how this particular call
			// arrived.
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			// Arguments are read in the same order as the delegate's parameters. Since both are
			// Int64, reading them in an order other than the sender's would swap the values
			// without any error here.
			System.Int64 account_index;
			Marshaler.Read(__msg, out account_index);
			System.Int64 credential;
			Marshaler.Read(__msg, out credential);

			// Called once all arguments have been read and before any trace, hook or handler runs.
			base.core.PostCheckReadMessage(__msg, string.Empty);

			// Trace text is each argument's ToString followed by a comma; account_index 7 and
			// credential 42 give "7,42,".
			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				__text += account_index.ToString() + ",";
				__text += credential.ToString() + ",";
				NotifyCallFromStub((RmiID)32001, string.Empty, __text);
			}
			// The before-hook runs ahead of the timestamp below, so its own time is not counted in
			// elapsedTime.
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32001;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			// Start time in milliseconds, taken even when profiling is off; only the after-hook
			// uses it.
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_CredentialCheck(remote, ctx, account_index, credential);
			// A false return only triggers the warning; the case still breaks normally and the
			// method returns true.
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32001;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				// Example: start at 1000 ms and the handler returns at 1004 ms, so elapsedTime is
				// 4. At millisecond resolution a handler faster than that reports 0.
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		// Leaving the case falls through to the final return true.
		break;

	// REQ_HeroInfo: a single Int64 account_index; every other step matches the previous case.
	case (RmiID)32002:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			System.Int64 account_index;
			Marshaler.Read(__msg, out account_index);

			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				__text += account_index.ToString() + ",";
				NotifyCallFromStub((RmiID)32002, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32002;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_HeroInfo(remote, ctx, account_index);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32002;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_EnterRoom: one Int32 room_index, narrower than the Int64 indexes of 32001 and 32002, so
	// the sender has to write the same width.
	case (RmiID)32003:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			System.Int32 room_index;
			Marshaler.Read(__msg, out room_index);

			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				__text += room_index.ToString() + ",";
				NotifyCallFromStub((RmiID)32003, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32003;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_EnterRoom(remote, ctx, room_index);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32003;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// NOTI_EndLoading: no arguments, so nothing is read before the post-check and the trace text
	// stays empty.
	case (RmiID)32004:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;


			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				NotifyCallFromStub((RmiID)32004, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32004;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.NOTI_EndLoading(remote, ctx);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32004;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_HeroMove: the only call with five arguments and the only one passing Vector3 values to
	// its handler.
	case (RmiID)32005:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			System.Boolean stop;
			// The flag is read first through the library Marshaler. The four Vector3 values follow
			// through QuavaRen.MyMarshaler in the order current_pos, next_pos, rotation, velocity,
			// and that order must match the sender.
			Marshaler.Read(__msg, out stop);
			UnityEngine.Vector3 current_pos;
			QuavaRen.MyMarshaler.Read(__msg, out current_pos);
			UnityEngine.Vector3 next_pos;
			QuavaRen.MyMarshaler.Read(__msg, out next_pos);
			UnityEngine.Vector3 rotation;
			QuavaRen.MyMarshaler.Read(__msg, out rotation);
			UnityEngine.Vector3 velocity;
			QuavaRen.MyMarshaler.Read(__msg, out velocity);

			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				// Vector3.ToString already contains commas, for example "(1.0, 0.0, 2.0)", so in
				// this trace the commas do not mark argument boundaries; stop false and that
				// position give "False,(1.0, 0.0, 2.0),..." before the other vectors.
				string __text = string.Empty;
				__text += stop.ToString() + ",";
				__text += current_pos.ToString() + ",";
				__text += next_pos.ToString() + ",";
				__text += rotation.ToString() + ",";
				__text += velocity.ToString() + ",";
				NotifyCallFromStub((RmiID)32005, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32005;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			// Values reach the handler in the order they were read, with stop first both on the
			// wire and in the signature.
			bool __ret = this.REQ_HeroMove(remote, ctx, stop, current_pos, next_pos, rotation, velocity);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32005;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_FriendList: no arguments, handled the same way as 32004.
	case (RmiID)32006:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;


			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				NotifyCallFromStub((RmiID)32006, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32006;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_FriendList(remote, ctx);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32006;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_ChannelChange: one Int32 room_index, the same layout as 32003, but routed to a different
	// handler; only the RmiID tells the two calls apart.
	case (RmiID)32007:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			System.Int32 room_index;
			Marshaler.Read(__msg, out room_index);

			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				__text += room_index.ToString() + ",";
				NotifyCallFromStub((RmiID)32007, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32007;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_ChannelChange(remote, ctx, room_index);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32007;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_TownServerAddress: no arguments, so the trace text stays empty.
	case (RmiID)32008:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;


			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				NotifyCallFromStub((RmiID)32008, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32008;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_TownServerAddress(remote, ctx);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32008;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_MoveServer: Int64 account_index, then a QuavaRen.ServerMode, with each value read by a
	// different marshaler.
	case (RmiID)32009:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			System.Int64 account_index;
			Marshaler.Read(__msg, out account_index);
			QuavaRen.ServerMode target_server;
			// target_server is a QuavaRen.ServerMode, read through QuavaRen.MyMarshaler after
			// account_index. Both readers must agree with the sender on its encoding.
			QuavaRen.MyMarshaler.Read(__msg, out target_server);

			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				__text += account_index.ToString() + ",";
				// The trace shows target_server through its own ToString, in the same
				// comma-terminated list as account_index.
				__text += target_server.ToString() + ",";
				NotifyCallFromStub((RmiID)32009, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32009;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_MoveServer(remote, ctx, account_index, target_server);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32009;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_OutRoom: no arguments.
	case (RmiID)32010:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;


			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				NotifyCallFromStub((RmiID)32010, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32010;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_OutRoom(remote, ctx);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32010;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_Logout: no arguments; like every case it returns true to the caller even if the handler
	// returns false.
	case (RmiID)32011:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;


			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				NotifyCallFromStub((RmiID)32011, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32011;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_Logout(remote, ctx);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32011;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;

	// REQ_CollectStart: one Int64 obj_index.
	case (RmiID)32012:
		{
			RmiContext ctx = new RmiContext();
			ctx.sentFrom = pa.RemoteHostID;
			ctx.relayed = pa.IsRelayed;
			ctx.hostTag = hostTag;
			ctx.encryptMode = pa.EncryptMode;
			ctx.compressMode = pa.CompressMode;

			// obj_index is the only argument, so the post-check follows straight after this read.
			System.Int64 obj_index;
			Marshaler.Read(__msg, out obj_index);

			base.core.PostCheckReadMessage(__msg, string.Empty);

			if(base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				__text += obj_index.ToString() + ",";
				NotifyCallFromStub((RmiID)32012, string.Empty, __text);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __summary = new BeforeRmiSummary();
				__summary.rmiID = (RmiID)32012;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__summary);
			}
			long __timeBeforeCalled = PreciseCurrentTime.GetTimeMs();
			bool __ret = this.REQ_CollectStart(remote, ctx, obj_index);
			if(!__ret)
				base.core.ShowNotImplementedRmiWarning(string.Empty);
			if(enableStubProfiling)
			{
				AfterRmiSummary __summary = new AfterRmiSummary();
				__summary.rmiID = (RmiID)32012;
				__summary.rmiName = string.Empty;
				__summary.hostID = remote;
				__summary.hostTag = hostTag;
				__summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBeforeCalled;
				AfterRmiInvocation.Invoke(__summary);
			}
		}
		break;


		// Any RmiID without a case here leaves the message unconsumed, skips every hook and
		// handler, and returns false.
		default:
			__msg.ReadOffset = readOffsetOrg;
			return false;
	}
	// Reached only after one of the cases above has run its handler.
	return true;
}


/// <summary>
/// The ID list comes from Common and not from the switch above, so adding or removing a case means
/// changing that list as well to keep the two in step.
/// </summary>
public override RmiID[] GetRmiIDList {
	get {
		return Common.RmiIDList;
	}
}


	/// <summary> 
	/// Delegate for REQ_CredentialCheck
	/// </summary>
	public delegate bool REQ_CredentialCheckDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Int64 account_index
		,System.Int64 credential
		);
	/// <summary>
	/// Delegate for REQ_HeroInfo
	/// </summary>
	public delegate bool REQ_HeroInfoDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Int64 account_index
		);
	/// <summary>
	/// Delegate for REQ_EnterRoom
	/// </summary>
	public delegate bool REQ_EnterRoomDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Int32 room_index
		);
	/// <summary>
	/// Delegate for NOTI_EndLoading
	/// </summary>
	public delegate bool NOTI_EndLoadingDelegate(
		HostID remote,
		RmiContext rmiContext 		);
	/// <summary>
	/// Delegate for REQ_HeroMove
	/// </summary>
	public delegate bool REQ_HeroMoveDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Boolean stop
		,UnityEngine.Vector3 current_pos
		,UnityEngine.Vector3 next_pos
		,UnityEngine.Vector3 rotation
		,UnityEngine.Vector3 velocity
		);
	/// <summary>
	/// Delegate for REQ_FriendList
	/// </summary>
	public delegate bool REQ_FriendListDelegate(
		HostID remote,
		RmiContext rmiContext 		);
	/// <summary>
	/// Delegate for REQ_ChannelChange
	/// </summary>
	public delegate bool REQ_ChannelChangeDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Int32 room_index
		);
	/// <summary>
	/// Delegate for REQ_TownServerAddress
	/// </summary>
	public delegate bool REQ_TownServerAddressDelegate(
		HostID remote,
		RmiContext rmiContext 		);
	/// <summary>
	/// Delegate for REQ_MoveServer
	/// </summary>
	public delegate bool REQ_MoveServerDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Int64 account_index
		,QuavaRen.ServerMode target_server
		);
	/// <summary>
	/// Delegate for REQ_OutRoom
	/// </summary>
	public delegate bool REQ_OutRoomDelegate(
		HostID remote,
		RmiContext rmiContext 		);
	/// <summary>
	/// Delegate for REQ_Logout
	/// </summary>
	public delegate bool REQ_LogoutDelegate(
		HostID remote,
		RmiContext rmiContext 		);
	/// <summary>
	/// Delegate for REQ_CollectStart
	/// </summary>
	public delegate bool REQ_CollectStartDelegate(
		HostID remote,
		RmiContext rmiContext 		,System.Int64 obj_index
		);

} // class Stub : RmiStub

} // namespace CDUNGEON_C2S // Proud::C++ to Proud::C#
