/*
 * Decodes incoming lobby-to-client ProudNet messages and hands each one to a callback the
 * application assigns. ProcessReceivedMessage reads the leading RmiID and picks the matching case.
 * That case reads the message's arguments in a fixed order, using either
 * Nettention.Proud.Marshaler or QuavaRen.MyMarshaler. It then runs a set sequence: post-read
 * check, optional call notification, optional before-profiling, the handler delegate, a
 * not-implemented warning if the handler returns false, and optional after-profiling. The handler
 * delegates are public fields that start as lambdas returning false, so the application replaces
 * them before messages arrive. An unrecognised ID rewinds the read offset and returns false.
 */
using Nettention.Proud;

namespace LOBBY_S2C
{
	/// <summary>Stub class of LOBBY_S2C
	/// You receive event handler functions in this class.
	/// </summary>
	public class Stub : RmiStub
	{
		/// <summary>
		/// Each RmiName_ constant is passed as the call name to core.PostCheckReadMessage,
		/// core.ShowNotImplementedRmiWarning, NotifyCallFromStub and both profiling summaries in
		/// its case. RmiName_First is declared but not referenced anywhere in this class.
		/// </summary>
		const string RmiName_RES_CredentialCheck = "";
		const string RmiName_RES_HeroCreate = "";
		const string RmiName_RES_HeroListBegin = "";
		const string RmiName_RES_HeroListAdd = "";
		const string RmiName_RES_HeroListEnd = "";
		const string RmiName_RES_HeroSelect = "";
		const string RmiName_RES_Logout = "";
		const string RmiName_RES_TownListBegin = "";
		const string RmiName_RES_TownListAdd = "";
		const string RmiName_RES_TownListEnd = "";
		const string RmiName_RES_TownServerAddress = "";
		const string RmiName_RES_String = "";
		const string RmiName_RES_Ping = "";
		const string RmiName_RES_Reconnect_User = "";
		const string RmiName_RES_Move_Server = "";
		const string RmiName_RES_CommonError = "";
		const string RmiName_NOTI_Signboard = "";
		const string RmiName_First = "";

		/// <summary>
		/// The seventeen RmiID constants serve as the switch's case labels, numbered consecutively
		/// from 23001 to 23017. A message is dispatched only when its leading RmiID equals one of
		/// these values. Renumbering any of them without the sending side doing the same would
		/// route that message to the default case, or to the wrong handler.
		/// </summary>
		const RmiID RmiID_RES_CredentialCheck = (RmiID)23001;
		const RmiID RmiID_RES_HeroCreate = (RmiID)23002;
		const RmiID RmiID_RES_HeroListBegin = (RmiID)23003;
		const RmiID RmiID_RES_HeroListAdd = (RmiID)23004;
		const RmiID RmiID_RES_HeroListEnd = (RmiID)23005;
		const RmiID RmiID_RES_HeroSelect = (RmiID)23006;
		const RmiID RmiID_RES_Logout = (RmiID)23007;
		const RmiID RmiID_RES_TownListBegin = (RmiID)23008;
		const RmiID RmiID_RES_TownListAdd = (RmiID)23009;
		const RmiID RmiID_RES_TownListEnd = (RmiID)23010;
		const RmiID RmiID_RES_TownServerAddress = (RmiID)23011;
		const RmiID RmiID_RES_String = (RmiID)23012;
		const RmiID RmiID_RES_Ping = (RmiID)23013;
		const RmiID RmiID_RES_Reconnect_User = (RmiID)23014;
		const RmiID RmiID_RES_Move_Server = (RmiID)23015;
		const RmiID RmiID_RES_CommonError = (RmiID)23016;
		const RmiID RmiID_NOTI_Signboard = (RmiID)23017;

		/// <summary>
		/// The constructor does nothing because every handler comes from a field initializer. A
		/// freshly built Stub therefore answers each message with a not-implemented warning until
		/// the application assigns the delegates it needs.
		/// </summary>
		public Stub()
		{
		}
		/// <summary>
		/// Returns true once a recognised message has been fully decoded and its handler invoked,
		/// whatever the handler itself returned. Returns false, with the message's read offset
		/// restored, when the RmiID cannot be read or matches no case here. That lets the caller
		/// offer the same message to another stub.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			// The sender's HostID is read once and reused as the handler's first argument and in
			// both profiling summaries. It is also copied separately into each case's
			// RmiContext.sentFrom.
			HostID remote = pa.RemoteHostID;
			// A sender of HostID_None only produces a warning. Execution falls through and the
			// message is still decoded and dispatched normally.
			if (remote == HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}
			Message __msg = pa.ReadOnlyMessage;
			// The offset is saved before the RmiID is read, so that both failure paths can rewind
			// the message to exactly where it stood when it was handed in.
			int __msgReadOffset = __msg.ReadOffset;
			RmiID __rmiID;
			// If the RmiID cannot be read, the offset is restored and false is returned, leaving
			// the message as it was received.
			if (__msg.Read(out __rmiID) == false)
			{
				__msg.ReadOffset = __msgReadOffset;
				return false;
			}
			// On every matched path the RmiID bytes stay consumed and the offset moves past all
			// arguments. Only the default branch puts the offset back.
			switch(__rmiID)
			{
			// Every case follows the same pattern. It builds a context, reads the arguments in
			// wire order, calls PostCheckReadMessage, notifies if enabled, profiles if enabled,
			// calls the handler and warns on false. Only the argument list differs between cases,
			// so a new message needs a new case in this exact shape.
			case RmiID_RES_CredentialCheck:
				{
					// A fresh RmiContext is built for each message. It copies the sender, relay
					// flag, host tag, encryption mode and compression mode, so a handler can tell
					// how this particular message travelled.
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.AccountAuth result;
					// AccountAuth is the only value in this message and is decoded by
					// QuavaRen.MyMarshaler. The read consumes whatever bytes that marshaler
					// defines for the type.
					QuavaRen.MyMarshaler.Read(__msg, out result);
					// The post-read check runs after every argument has been read and before any
					// callback. This way a notification or handler never fires until the argument
					// reads for this message have finished.
					core.PostCheckReadMessage(__msg, RmiName_RES_CredentialCheck);
					// With notification on, each argument's ToString() is appended followed by a
					// comma, so the string always ends in a comma. For example, a single value
					// whose text is X gives "X,".
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=result.ToString()+",";// QuavaRen.AccountAuth
						NotifyCallFromStub(RmiID_RES_CredentialCheck, RmiName_RES_CredentialCheck, __argString);
					}
					// When profiling is off the summary stays null and BeforeRmiInvocation is
					// never called. With profiling on, the before callback fires after
					// notification but ahead of the handler.
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_CredentialCheck;
						beforeRmiSummary.rmiName=RmiName_RES_CredentialCheck;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					// The start time is taken whether or not profiling is enabled. It is used only
					// to compute elapsedTime after the handler returns.
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The handler gets the sender, the context and the decoded values in the same
					// order they were read. Its boolean result decides only whether the
					// not-implemented warning is shown.
					bool __ret = this.RES_CredentialCheck(remote, rmiContext, result);
					// A false return, which is what the default lambda gives, reports the call as
					// not implemented. The method still returns true at the end, because the
					// message itself was consumed.
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_CredentialCheck);
					}
					// elapsedTime is the handler's wall time in milliseconds. For example, a start
					// of 5000 and a reading of 5012 after the handler give 12. It covers only the
					// handler call, not the argument reads or the notification.
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_CredentialCheck;
						afterRmiSummary.rmiName=RmiName_RES_CredentialCheck;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// HeroCreate carries two values read back to back through MyMarshaler: the result
			// first, then the hero record. Swapping the two reads would misparse both.
			case RmiID_RES_HeroCreate:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.HeroCreate result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					QuavaRen.CHeroInfo hero;
					// The hero record follows the result with no length or tag between them, so
					// its read begins exactly where the result's read ended.
					QuavaRen.MyMarshaler.Read(__msg, out hero);
					core.PostCheckReadMessage(__msg, RmiName_RES_HeroCreate);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=result.ToString()+",";// QuavaRen.HeroCreate
						// Both values go into the notification string in read order. For example,
						// texts R and H give "R,H,".
						__argString+=hero.ToString()+",";
						NotifyCallFromStub(RmiID_RES_HeroCreate, RmiName_RES_HeroCreate, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_HeroCreate;
						beforeRmiSummary.rmiName=RmiName_RES_HeroCreate;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The handler receives the result and the hero together, so a failed result
					// still arrives with whatever hero bytes were sent after it.
					bool __ret = this.RES_HeroCreate(remote, rmiContext, result, hero);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_HeroCreate);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_HeroCreate;
						afterRmiSummary.rmiName=RmiName_RES_HeroCreate;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// HeroListBegin has no arguments, so nothing is read between the RmiID and the
			// post-read check. The stub keeps no state across Begin, Add and End, so any list the
			// application builds from these calls must be kept by its handlers.
			case RmiID_RES_HeroListBegin:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					// With nothing read, the post-read check sees the offset sitting right after
					// the RmiID.
					core.PostCheckReadMessage(__msg, RmiName_RES_HeroListBegin);
					if(enableNotifyCallFromStub)
					{
						// With no arguments, the notification string stays empty and is passed as
						// is.
						string __argString=string.Empty;
						NotifyCallFromStub(RmiID_RES_HeroListBegin, RmiName_RES_HeroListBegin, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_HeroListBegin;
						beforeRmiSummary.rmiName=RmiName_RES_HeroListBegin;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// Only the sender and the context reach this handler; the message itself
					// carries no data.
					bool __ret = this.RES_HeroListBegin(remote, rmiContext);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_HeroListBegin);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_HeroListBegin;
						afterRmiSummary.rmiName=RmiName_RES_HeroListBegin;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// Each HeroListAdd message carries one hero record, decoded through MyMarshaler. A
			// list of n heroes therefore arrives as n separate calls to this case, each handled
			// independently.
			case RmiID_RES_HeroListAdd:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.CHeroInfo hero;
					QuavaRen.MyMarshaler.Read(__msg, out hero);
					core.PostCheckReadMessage(__msg, RmiName_RES_HeroListAdd);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=hero.ToString()+",";
						NotifyCallFromStub(RmiID_RES_HeroListAdd, RmiName_RES_HeroListAdd, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_HeroListAdd;
						beforeRmiSummary.rmiName=RmiName_RES_HeroListAdd;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The stub neither counts these calls nor checks that a Begin came first; each
					// hero is passed straight to the handler.
					bool __ret = this.RES_HeroListAdd(remote, rmiContext, hero);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_HeroListAdd);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_HeroListAdd;
						afterRmiSummary.rmiName=RmiName_RES_HeroListAdd;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// HeroListEnd, like HeroListBegin, has no payload, and nothing links it to the Add
			// messages before it.
			case RmiID_RES_HeroListEnd:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					core.PostCheckReadMessage(__msg, RmiName_RES_HeroListEnd);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						NotifyCallFromStub(RmiID_RES_HeroListEnd, RmiName_RES_HeroListEnd, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_HeroListEnd;
						beforeRmiSummary.rmiName=RmiName_RES_HeroListEnd;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The handler is invoked even if no Begin or Add was seen; ordering between
					// the three list messages is left to the handlers.
					bool __ret = this.RES_HeroListEnd(remote, rmiContext);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_HeroListEnd);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_HeroListEnd;
						afterRmiSummary.rmiName=RmiName_RES_HeroListEnd;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// HeroSelect reads the result through MyMarshaler, then a 64-bit hero index, in that
			// order.
			case RmiID_RES_HeroSelect:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.HeroSelect result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					long heroIndex;
					// heroIndex is a 64-bit value read with the ProudNet marshaler, while the
					// result uses QuavaRen.MyMarshaler; each type must keep the marshaler the
					// server wrote it with.
					Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
					core.PostCheckReadMessage(__msg, RmiName_RES_HeroSelect);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						// For example, a result whose text is R and a heroIndex of 7 give "R,7,".
						__argString+=result.ToString()+",";// QuavaRen.HeroSelect
						__argString+=heroIndex.ToString()+",";//long
						NotifyCallFromStub(RmiID_RES_HeroSelect, RmiName_RES_HeroSelect, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_HeroSelect;
						beforeRmiSummary.rmiName=RmiName_RES_HeroSelect;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The hero index is passed through unchanged, with no check against any list
					// the handlers may hold.
					bool __ret = this.RES_HeroSelect(remote, rmiContext, result, heroIndex);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_HeroSelect);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_HeroSelect;
						afterRmiSummary.rmiName=RmiName_RES_HeroSelect;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// Logout carries a single result value decoded through MyMarshaler; apart from the
			// argument type, its flow matches the credential-check case.
			case RmiID_RES_Logout:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.Logout result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					core.PostCheckReadMessage(__msg, RmiName_RES_Logout);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=result.ToString()+",";// QuavaRen.Logout
						NotifyCallFromStub(RmiID_RES_Logout, RmiName_RES_Logout, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_Logout;
						beforeRmiSummary.rmiName=RmiName_RES_Logout;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The stub does nothing further on logout; any disconnect or cleanup is up to
					// the handler.
					bool __ret = this.RES_Logout(remote, rmiContext, result);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_Logout);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_Logout;
						afterRmiSummary.rmiName=RmiName_RES_Logout;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// TownListBegin carries no arguments and, like the hero list markers, has no effect in
			// the stub beyond calling its handler.
			case RmiID_RES_TownListBegin:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					// The post-read check runs with no arguments consumed past the RmiID.
					core.PostCheckReadMessage(__msg, RmiName_RES_TownListBegin);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						NotifyCallFromStub(RmiID_RES_TownListBegin, RmiName_RES_TownListBegin, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_TownListBegin;
						beforeRmiSummary.rmiName=RmiName_RES_TownListBegin;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					bool __ret = this.RES_TownListBegin(remote, rmiContext);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_TownListBegin);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_TownListBegin;
						afterRmiSummary.rmiName=RmiName_RES_TownListBegin;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// TownListAdd carries an int index followed by a NamedAddrPort, one town entry per
			// message.
			case RmiID_RES_TownListAdd:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					int index;
					// index is a 32-bit int read before the address. NamedAddrPort goes through
					// QuavaRen.MyMarshaler rather than the ProudNet marshaler.
					Nettention.Proud.Marshaler.Read(__msg, out index);
					NamedAddrPort TownAddr;
					// The address read starts immediately after the four-byte index, so the index
					// read has to stay first.
					QuavaRen.MyMarshaler.Read(__msg, out TownAddr);
					core.PostCheckReadMessage(__msg, RmiName_RES_TownListAdd);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						// For example, an index of 2 and an address whose text is A give "2,A,".
						__argString+=index.ToString()+",";//int
						__argString+=TownAddr.ToString()+",";
						NotifyCallFromStub(RmiID_RES_TownListAdd, RmiName_RES_TownListAdd, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_TownListAdd;
						beforeRmiSummary.rmiName=RmiName_RES_TownListAdd;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// Both the index and the address go to the handler unchanged; the stub does
					// not check index order or gaps across Add messages.
					bool __ret = this.RES_TownListAdd(remote, rmiContext, index, TownAddr);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_TownListAdd);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_TownListAdd;
						afterRmiSummary.rmiName=RmiName_RES_TownListAdd;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// TownListEnd has no payload and closes nothing in the stub; the handler decides what
			// end of list means.
			case RmiID_RES_TownListEnd:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					core.PostCheckReadMessage(__msg, RmiName_RES_TownListEnd);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						NotifyCallFromStub(RmiID_RES_TownListEnd, RmiName_RES_TownListEnd, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_TownListEnd;
						beforeRmiSummary.rmiName=RmiName_RES_TownListEnd;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// As with the other list markers, this runs even if no TownListAdd preceded
					// it.
					bool __ret = this.RES_TownListEnd(remote, rmiContext);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_TownListEnd);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_TownListEnd;
						afterRmiSummary.rmiName=RmiName_RES_TownListEnd;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// TownServerAddress reads a result value, then a NamedAddrPort. Both go through
			// MyMarshaler, and the address uses the same decoding as in TownListAdd.
			case RmiID_RES_TownServerAddress:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.ReqTownServer result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					NamedAddrPort TownAddr;
					// The address is read whatever the result value is, so the sender always
					// writes both fields.
					QuavaRen.MyMarshaler.Read(__msg, out TownAddr);
					core.PostCheckReadMessage(__msg, RmiName_RES_TownServerAddress);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=result.ToString()+",";// QuavaRen.ReqTownServer
						__argString+=TownAddr.ToString()+",";
						NotifyCallFromStub(RmiID_RES_TownServerAddress, RmiName_RES_TownServerAddress, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_TownServerAddress;
						beforeRmiSummary.rmiName=RmiName_RES_TownServerAddress;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The handler gets the address alongside the result and decides from the
					// result whether to use it.
					bool __ret = this.RES_TownServerAddress(remote, rmiContext, result, TownAddr);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_TownServerAddress);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_TownServerAddress;
						afterRmiSummary.rmiName=RmiName_RES_TownServerAddress;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// RES_String carries one string decoded by the ProudNet marshaler; no QuavaRen type is
			// involved.
			case RmiID_RES_String:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					string str;
					Nettention.Proud.Marshaler.Read(__msg, out str);
					core.PostCheckReadMessage(__msg, RmiName_RES_String);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						// The string is appended followed by a comma. For example, the text hi
						// becomes "hi,".
						__argString+=str.ToString()+",";//string
						NotifyCallFromStub(RmiID_RES_String, RmiName_RES_String, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_String;
						beforeRmiSummary.rmiName=RmiName_RES_String;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The decoded string is handed to the handler as is, with no length or content
					// check in the stub.
					bool __ret = this.RES_String(remote, rmiContext, str);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_String);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_String;
						afterRmiSummary.rmiName=RmiName_RES_String;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// RES_Ping carries a single int named tick, read with the ProudNet marshaler.
			case RmiID_RES_Ping:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					int tick;
					Nettention.Proud.Marshaler.Read(__msg, out tick);
					core.PostCheckReadMessage(__msg, RmiName_RES_Ping);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						// For example, a tick of 1500 gives "1500,".
						__argString+=tick.ToString()+",";//int
						NotifyCallFromStub(RmiID_RES_Ping, RmiName_RES_Ping, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_Ping;
						beforeRmiSummary.rmiName=RmiName_RES_Ping;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The stub only forwards the tick. Any round-trip calculation, such as
					// comparing it with the current time, belongs in the handler.
					bool __ret = this.RES_Ping(remote, rmiContext, tick);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_Ping);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_Ping;
						afterRmiSummary.rmiName=RmiName_RES_Ping;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// RES_Reconnect_User has the longest argument list here. It reads accountIndex (long),
			// credential (long), result (MyMarshaler) and bRequestHeroList (bool), in that order,
			// mixing the two marshalers.
			case RmiID_RES_Reconnect_User:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					long accountIndex;
					Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
					long credential;
					// The credential is read as a second 64-bit value directly after accountIndex,
					// so these two reads must keep their order.
					Nettention.Proud.Marshaler.Read(__msg, out credential);
					QuavaRen.ReconnectResult result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					bool bRequestHeroList;
					// The bool comes last, after the MyMarshaler result, so its position depends
					// on how many bytes that result's read consumes.
					Nettention.Proud.Marshaler.Read(__msg, out bRequestHeroList);
					core.PostCheckReadMessage(__msg, RmiName_RES_Reconnect_User);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=accountIndex.ToString()+",";//long
						__argString+=credential.ToString()+",";//long
						__argString+=result.ToString()+",";// QuavaRen.ReconnectResult
						// For example, accountIndex 42, credential 9, a result whose text is R,
						// and true give "42,9,R,True,". Bool.ToString gives True or False.
						__argString+=bRequestHeroList.ToString()+",";
						NotifyCallFromStub(RmiID_RES_Reconnect_User, RmiName_RES_Reconnect_User, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_Reconnect_User;
						beforeRmiSummary.rmiName=RmiName_RES_Reconnect_User;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// All four values reach the handler in read order, after the sender and the
					// context.
					bool __ret = this.RES_Reconnect_User(remote, rmiContext, accountIndex, credential, result, bRequestHeroList);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_Reconnect_User);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_Reconnect_User;
						afterRmiSummary.rmiName=RmiName_RES_Reconnect_User;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// RES_Move_Server reads a MyMarshaler result, then a long accountIndex, then an int
			// targetServerMode.
			case RmiID_RES_Move_Server:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.ReqMoveServerResult result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					long accountIndex;
					Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
					int targetServerMode;
					// targetServerMode is a plain int here; the stub attaches no meaning to its
					// values.
					Nettention.Proud.Marshaler.Read(__msg, out targetServerMode);
					core.PostCheckReadMessage(__msg, RmiName_RES_Move_Server);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=result.ToString()+",";// QuavaRen.ReqMoveServerResult
						__argString+=accountIndex.ToString()+",";//long
						// For example, a result whose text is R, accountIndex 42 and
						// targetServerMode 3 give "R,42,3,".
						__argString+=targetServerMode.ToString()+",";//int
						NotifyCallFromStub(RmiID_RES_Move_Server, RmiName_RES_Move_Server, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_Move_Server;
						beforeRmiSummary.rmiName=RmiName_RES_Move_Server;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The handler receives the three values in read order; the stub itself starts
					// no server move.
					bool __ret = this.RES_Move_Server(remote, rmiContext, result, accountIndex, targetServerMode);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_Move_Server);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_Move_Server;
						afterRmiSummary.rmiName=RmiName_RES_Move_Server;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// RES_CommonError reads a MyMarshaler result followed by an int named rmiID.
			case RmiID_RES_CommonError:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.CommonREQErrorResult result;
					QuavaRen.MyMarshaler.Read(__msg, out result);
					int rmiID;
					// This rmiID is a payload value read from the message body. It is separate
					// from the __rmiID that selected this case.
					Nettention.Proud.Marshaler.Read(__msg, out rmiID);
					core.PostCheckReadMessage(__msg, RmiName_RES_CommonError);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=result.ToString()+",";// QuavaRen.CommonREQErrorResult
						// For example, a result whose text is E and an rmiID of 23002 give
						// "E,23002,".
						__argString+=rmiID.ToString()+",";//int
						NotifyCallFromStub(RmiID_RES_CommonError, RmiName_RES_CommonError, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_RES_CommonError;
						beforeRmiSummary.rmiName=RmiName_RES_CommonError;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The stub does not look up or dispatch on the payload rmiID; it only passes
					// it to the handler.
					bool __ret = this.RES_CommonError(remote, rmiContext, result, rmiID);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RES_CommonError);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_RES_CommonError;
						afterRmiSummary.rmiName=RmiName_RES_CommonError;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// NOTI_Signboard is the one NOTI_ message in this stub, carrying a single CSignboard
			// decoded through MyMarshaler. Its handling flow is the same as the RES_ cases.
			case RmiID_NOTI_Signboard:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					QuavaRen.CSignboard signboardData;
					QuavaRen.MyMarshaler.Read(__msg, out signboardData);
					core.PostCheckReadMessage(__msg, RmiName_NOTI_Signboard);
					if(enableNotifyCallFromStub)
					{
						string __argString=string.Empty;
						__argString+=signboardData.ToString()+",";// QuavaRen.CSignboard
						NotifyCallFromStub(RmiID_NOTI_Signboard, RmiName_NOTI_Signboard, __argString);
					}
					BeforeRmiSummary beforeRmiSummary = null;
					if(enableStubProfiling)
					{
						beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID=RmiID_NOTI_Signboard;
						beforeRmiSummary.rmiName=RmiName_NOTI_Signboard;
						beforeRmiSummary.hostID=remote;
						beforeRmiSummary.hostTag=hostTag;
						this.BeforeRmiInvocation(beforeRmiSummary);
					}
					long __ticks=PreciseCurrentTime.GetTimeMs();
					// The signboard data goes to the handler unchanged.
					bool __ret = this.NOTI_Signboard(remote, rmiContext, signboardData);
					if (__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NOTI_Signboard);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
						afterRmiSummary.rmiID=RmiID_NOTI_Signboard;
						afterRmiSummary.rmiName=RmiName_NOTI_Signboard;
						afterRmiSummary.hostID=remote;
						afterRmiSummary.hostTag=hostTag;
						afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs() - __ticks;
						this.AfterRmiInvocation(afterRmiSummary);
					}
				}
				break;
			// Any RmiID without a case lands here. The offset is rewound to before the RmiID read
			// and false is returned, leaving the message untouched for another stub.
			default:
				__msg.ReadOffset = __msgReadOffset;
				return false;
			}
			// Reached after any matched case, including one whose handler returned false.
			return true;
		}

		/// <summary>
		/// The ID list comes from Common rather than from the constants in this class. Any ID added
		/// to the switch must also appear in Common.RmiIDList for that list to match what this stub
		/// handles.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get
			{
				return Common.RmiIDList;
			}
		}

		/// <summary>Notify operation to notify in-proc callback by user application. The callback function should be in Stub class.</summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(AfterRmiSummary a_) {};
		/// <summary>Notify operation to notify in-proc callback by user application. The callback function should be in Stub class.</summary>
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(BeforeRmiSummary a_) {};
		

		// define delegate type
		public delegate bool RES_CredentialCheckDelegate(HostID remote, RmiContext rmiContext, QuavaRen.AccountAuth result);
		/// <summary>
		/// Each delegate type takes the sender's HostID and the RmiContext, then exactly the values
		/// its case reads, in the same order. Changing a message's arguments means changing its
		/// reads, its delegate type and its default field together.
		/// </summary>
		public delegate bool RES_HeroCreateDelegate(HostID remote, RmiContext rmiContext, QuavaRen.HeroCreate result, QuavaRen.CHeroInfo hero);
		public delegate bool RES_HeroListBeginDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool RES_HeroListAddDelegate(HostID remote, RmiContext rmiContext, QuavaRen.CHeroInfo hero);
		public delegate bool RES_HeroListEndDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// heroIndex is a long here, matching the 64-bit read in the HeroSelect case.
		/// </summary>
		public delegate bool RES_HeroSelectDelegate(HostID remote, RmiContext rmiContext, QuavaRen.HeroSelect result, long heroIndex);
		public delegate bool RES_LogoutDelegate(HostID remote, RmiContext rmiContext, QuavaRen.Logout result);
		public delegate bool RES_TownListBeginDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// index is an int and TownAddr a NamedAddrPort, in that order, matching the TownListAdd
		/// reads.
		/// </summary>
		public delegate bool RES_TownListAddDelegate(HostID remote, RmiContext rmiContext, int index, NamedAddrPort TownAddr);
		public delegate bool RES_TownListEndDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool RES_TownServerAddressDelegate(HostID remote, RmiContext rmiContext, QuavaRen.ReqTownServer result, NamedAddrPort TownAddr);
		public delegate bool RES_StringDelegate(HostID remote, RmiContext rmiContext, string str);
		public delegate bool RES_PingDelegate(HostID remote, RmiContext rmiContext, int tick);
		/// <summary>
		/// The parameter order mirrors the wire order of the Reconnect_User case: accountIndex,
		/// credential, result, bRequestHeroList.
		/// </summary>
		public delegate bool RES_Reconnect_UserDelegate(HostID remote, RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, bool bRequestHeroList);
		/// <summary>
		/// The order result, accountIndex, targetServerMode matches the Move_Server reads.
		/// </summary>
		public delegate bool RES_Move_ServerDelegate(HostID remote, RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode);
		/// <summary>
		/// The int rmiID parameter carries the payload value from CommonError, not the ID that
		/// routed the message.
		/// </summary>
		public delegate bool RES_CommonErrorDelegate(HostID remote, RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID);
		/// <summary>
		/// A handler assigned to the NOTI_Signboard field must return true, or every signboard
		/// message also raises the not-implemented warning.
		/// </summary>
		public delegate bool NOTI_SignboardDelegate(HostID remote, RmiContext rmiContext, QuavaRen.CSignboard signboardData);

		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_CredentialCheckDelegate.</summary>
		public RES_CredentialCheckDelegate RES_CredentialCheck = delegate(HostID remote, RmiContext rmiContext, QuavaRen.AccountAuth result) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_HeroCreateDelegate.</summary>
		public RES_HeroCreateDelegate RES_HeroCreate = delegate(HostID remote, RmiContext rmiContext, QuavaRen.HeroCreate result, QuavaRen.CHeroInfo hero) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_HeroListBeginDelegate.</summary>
		public RES_HeroListBeginDelegate RES_HeroListBegin = delegate(HostID remote, RmiContext rmiContext) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_HeroListAddDelegate.</summary>
		public RES_HeroListAddDelegate RES_HeroListAdd = delegate(HostID remote, RmiContext rmiContext, QuavaRen.CHeroInfo hero) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_HeroListEndDelegate.</summary>
		public RES_HeroListEndDelegate RES_HeroListEnd = delegate(HostID remote, RmiContext rmiContext) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_HeroSelectDelegate.</summary>
		public RES_HeroSelectDelegate RES_HeroSelect = delegate(HostID remote, RmiContext rmiContext, QuavaRen.HeroSelect result, long heroIndex) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_LogoutDelegate.</summary>
		public RES_LogoutDelegate RES_Logout = delegate(HostID remote, RmiContext rmiContext, QuavaRen.Logout result) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_TownListBeginDelegate.</summary>
		public RES_TownListBeginDelegate RES_TownListBegin = delegate(HostID remote, RmiContext rmiContext) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_TownListAddDelegate.</summary>
		public RES_TownListAddDelegate RES_TownListAdd = delegate(HostID remote, RmiContext rmiContext, int index, NamedAddrPort TownAddr) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_TownListEndDelegate.</summary>
		public RES_TownListEndDelegate RES_TownListEnd = delegate(HostID remote, RmiContext rmiContext) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_TownServerAddressDelegate.</summary>
		public RES_TownServerAddressDelegate RES_TownServerAddress = delegate(HostID remote, RmiContext rmiContext, QuavaRen.ReqTownServer result, NamedAddrPort TownAddr) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_StringDelegate.</summary>
		public RES_StringDelegate RES_String = delegate(HostID remote, RmiContext rmiContext, string str) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_PingDelegate.</summary>
		public RES_PingDelegate RES_Ping = delegate(HostID remote, RmiContext rmiContext, int tick) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_Reconnect_UserDelegate.</summary>
		public RES_Reconnect_UserDelegate RES_Reconnect_User = delegate(HostID remote, RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, bool bRequestHeroList) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_Move_ServerDelegate.</summary>
		public RES_Move_ServerDelegate RES_Move_Server = delegate(HostID remote, RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See RES_CommonErrorDelegate.</summary>
		public RES_CommonErrorDelegate RES_CommonError = delegate(HostID remote, RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID) { return false; };
		/// <summary>The callback method user must assign an actual implementation. If not, a not-implemented warning is shown for each call. See NOTI_SignboardDelegate.</summary>
		public NOTI_SignboardDelegate NOTI_Signboard = delegate(HostID remote, RmiContext rmiContext, QuavaRen.CSignboard signboardData) { return false; };
	} //end of class Stub
} //end of namespace
