/*
 * Unpacks client-to-server remote calls that arrive as Nettention.Proud messages and hands each to
 * a replaceable handler. ProcessReceivedMessage reads a numeric RMI ID, switches on the thirteen
 * IDs 20001 to 20013, reads that call's arguments in wire order and invokes the matching public
 * delegate field. Around each handler call it can emit a masked debug string and, when stub
 * profiling is on, fire the BeforeRmiInvocation and AfterRmiInvocation hooks with timing. The
 * owner must assign the handler fields before messages arrive, because every default handler
 * returns false and only produces a not-implemented warning. GetRmiIDList reports the ID list to
 * the base class.
 */
#pragma warning disable 1591

namespace ENTRY_C2S
{
	/// <summary>
	/// Handlers are public delegate fields rather than virtual methods, so code that owns a Stub
	/// instance assigns them directly; the base RmiStub class calls ProcessReceivedMessage for each
	/// received message and supplies core, the profiling and notify flags and NotifyCallFromStub.
	/// </summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		// RMI name definitions
		private const string RmiName_REQ_AccountCreate = "";
		private const string RmiName_REQ_AccountAuthentication = "";
		private const string RmiName_REQ_LobbyList = "";
		private const string RmiName_REQ_MoveToLobby = "";
		private const string RmiName_REQ_Logout = "";
		private const string RmiName_REQ_CreateAccount_atServer = "";
		private const string RmiName_REQ_Ping = "";
		private const string RmiName_REQ_SdkConnect = "";
		private const string RmiName_REQ_AccountAuthentication_platform = "";
		private const string RmiName_REQ_SendDeviceInfo = "";
		private const string RmiName_REQ_Reconnect_User = "";
		private const string RmiName_REQ_Move_Server = "";
		private const string RmiName_REQ_PatchJson = "";    /// Req 요청
		private const string RmiName_First = "";
        
            
        /// <summary>
        /// called after calling any C2S method of this stub.
        /// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate
		(
            delegate (Nettention.Proud.AfterRmiSummary summary)
			{
				// The default after-hook does nothing; it is called only when enableStubProfiling
				// is set, after the handler returns, and receives the elapsed milliseconds in
				// summary.elapsedTime.
				return;
			}
		);

        /// <summary>
        /// called before calling any C2S method of this stub.
        /// </summary>
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate
		(
            delegate (Nettention.Proud.BeforeRmiSummary summary)
			{
				// The default before-hook does nothing; like the after-hook it runs only under
				// enableStubProfiling, just before the handler, and gets the ID, name, remote host
				// and hostTag but no timing.
				return;
			}
		);
            
        /// <summary>
        /// No setup happens here; every handler field and both hooks start with their inline
        /// defaults, so an unassigned handler keeps returning false.
        /// </summary>
        public Stub()
        {            
        }
            
        /// <summary>
        /// Returns true whenever the ID matches one of the thirteen cases, even if the handler
        /// itself returns false; returns false only when the ID cannot be read or matches no case,
        /// and in that case the message read offset is put back where it started.
        /// </summary>
        public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message with no known sender only triggers a warning; processing continues and
			// handlers can still receive HostID_None as remote.
			if (remote == Nettention.Proud.HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}

			Nettention.Proud.Message message = pa.ReadOnlyMessage;
			// The offset is saved before the RMI ID is read so that ErrorExit can rewind the
			// message to exactly this point on any failure path.
			int readOffset = message.ReadOffset;

			Nettention.Proud.RmiID rmiID = new Nettention.Proud.RmiID();
			// A failed read jumps to ErrorExit instead of returning directly, so the saved offset
			// is restored before false is returned.
			if(!message.Read(out rmiID))
			{
				// 하위 클래스에서 rmiID만 빠진 나머지로 갱신시킬 수 있으므로 오류로 처리하지 않음.
				goto ErrorExit;
			}

			// One case per ID from 20001 to 20013; any other value leaves the switch without a
			// match and falls through to ErrorExit.
			switch (rmiID)
			{
				// Every case follows the same order: build the context, read the arguments, run
				// the post-read check, optionally notify, optionally fire the before-hook, time
				// and call the handler, warn on false, optionally fire the after-hook, then return
				// true.
				case (Nettention.Proud.RmiID)20001:
				{
					// The context copies the sender, relayed flag, hostTag and the encrypt and
					// compress modes from the received message, so a handler can tell how the call
					// reached the server.
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					string accountID;
					// Arguments must be read in the exact order the sender wrote them; here
					// accountID comes first, then password, both as strings.
					Nettention.Proud.Marshaler.Read(message,out accountID);
					string password;
					Nettention.Proud.Marshaler.Read(message,out password);

					// The post-read check runs after all arguments are read and before any notify,
					// hook or handler call, so it sees the message with its read offset at the end
					// of the arguments.
					base.core.PostCheckReadMessage(message,RmiName_REQ_AccountCreate);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						// The debug string lists arguments separated by commas with a trailing
						// comma; the password is replaced by a literal "***", so accountID "abc"
						// yields "abc,***,".
						__msgDebugNotifyCallFromStub+= accountID.ToString() + ",";
						__msgDebugNotifyCallFromStub+= "***" + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20001,RmiName_REQ_AccountCreate,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						// The before summary is built only when profiling is on, so with profiling
						// off neither hook is ever called.
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20001;
						before_summary.rmiName = RmiName_REQ_AccountCreate;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					// The start time is taken whether or not profiling is on; it is only read
					// again inside the after-profiling block.
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool __fpRet = REQ_AccountCreate(remote,rmiContext,accountID,password);
					if(__fpRet== false)
					{
						// A false return from the handler, which is what the default delegate
						// gives, only raises a not-implemented warning; the case still returns
						// true, so the message counts as processed.
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_AccountCreate);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20001;
						after_summary.rmiName = RmiName_REQ_AccountCreate;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						// Elapsed time is the millisecond difference between two
						// PreciseCurrentTime readings around the handler call: a start of 5000 and
						// an end of 5012 gives elapsedTime 12.
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					// Returning true tells the caller this stub handled the message; the read
					// offset is left past the arguments, not restored.
					return true;
				}

				case (Nettention.Proud.RmiID)20002:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					string accountID;
					Nettention.Proud.Marshaler.Read(message,out accountID);
					string password;
					Nettention.Proud.Marshaler.Read(message,out password);
					long credential;
					// The authentication call adds a long credential after the two strings, so the
					// wire order is accountID, password, credential.
					Nettention.Proud.Marshaler.Read(message,out credential);

					base.core.PostCheckReadMessage(message,RmiName_REQ_AccountAuthentication);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						__msgDebugNotifyCallFromStub+= accountID.ToString() + ",";
						__msgDebugNotifyCallFromStub+= "***" + ",";
						// Only the password is masked: accountID "abc" with credential 42 produces
						// "abc,***,42,".
						__msgDebugNotifyCallFromStub+= credential.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20002,RmiName_REQ_AccountAuthentication,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20002;
						before_summary.rmiName = RmiName_REQ_AccountAuthentication;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool __fpRet = REQ_AccountAuthentication(remote,rmiContext,accountID,password,credential);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_AccountAuthentication);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20002;
						after_summary.rmiName = RmiName_REQ_AccountAuthentication;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20003:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				
					// This call carries no arguments, so the post-read check follows context
					// creation directly and the notify string stays empty.
					base.core.PostCheckReadMessage(message,RmiName_REQ_LobbyList);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)20003,RmiName_REQ_LobbyList,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20003;
						before_summary.rmiName = RmiName_REQ_LobbyList;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The lobby-list handler receives only the sender and the context; any reply
					// has to be sent by the handler itself.
					bool __fpRet = REQ_LobbyList(remote,rmiContext);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_LobbyList);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20003;
						after_summary.rmiName = RmiName_REQ_LobbyList;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20004:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				
					// Same shape as the lobby-list case: no arguments are read and the handler
					// gets only remote and rmiContext.
					base.core.PostCheckReadMessage(message,RmiName_REQ_MoveToLobby);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)20004,RmiName_REQ_MoveToLobby,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20004;
						before_summary.rmiName = RmiName_REQ_MoveToLobby;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool __fpRet = REQ_MoveToLobby(remote,rmiContext);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_MoveToLobby);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20004;
						after_summary.rmiName = RmiName_REQ_MoveToLobby;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20005:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				
					// The logout call also has no arguments; what logging out does is decided
					// entirely by the assigned REQ_Logout handler.
					base.core.PostCheckReadMessage(message,RmiName_REQ_Logout);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)20005,RmiName_REQ_Logout,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20005;
						before_summary.rmiName = RmiName_REQ_Logout;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool __fpRet = REQ_Logout(remote,rmiContext);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Logout);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20005;
						after_summary.rmiName = RmiName_REQ_Logout;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20006:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					string deviceID;
					// A single string deviceID is the only argument of this call.
					Nettention.Proud.Marshaler.Read(message,out deviceID);

					base.core.PostCheckReadMessage(message,RmiName_REQ_CreateAccount_atServer);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						// Unlike the password fields, deviceID is written into the debug string
						// unmasked.
						__msgDebugNotifyCallFromStub+= deviceID.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20006,RmiName_REQ_CreateAccount_atServer,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20006;
						before_summary.rmiName = RmiName_REQ_CreateAccount_atServer;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool __fpRet = REQ_CreateAccount_atServer(remote,rmiContext,deviceID);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CreateAccount_atServer);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20006;
						after_summary.rmiName = RmiName_REQ_CreateAccount_atServer;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20007:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					int tick;
					// The int tick is read and passed to the handler unchanged; the stub does not
					// interpret or compare it.
					Nettention.Proud.Marshaler.Read(message,out tick);

					base.core.PostCheckReadMessage(message,RmiName_REQ_Ping);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						// The tick value appears in the debug string as plain digits, e.g. tick 77
						// gives "77,".
						__msgDebugNotifyCallFromStub+= tick.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20007,RmiName_REQ_Ping,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20007;
						before_summary.rmiName = RmiName_REQ_Ping;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					bool __fpRet = REQ_Ping(remote,rmiContext,tick);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Ping);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20007;
						after_summary.rmiName = RmiName_REQ_Ping;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20008:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					long accountIndex;
					// Wire order for this call is accountIndex as long, then id and accessToken as
					// strings, then the bind state.
					Nettention.Proud.Marshaler.Read(message,out accountIndex);
					string id;
					Nettention.Proud.Marshaler.Read(message,out id);
					string accessToken;
					Nettention.Proud.Marshaler.Read(message,out accessToken);
					QuavaRen.PlatformBindState type;
					// The PlatformBindState value is read with QuavaRen.MyMarshaler, not the
					// library Marshaler. The sender must write it with the matching writer for the
					// bytes to line up.
					QuavaRen.MyMarshaler.Read( message, out type );

					base.core.PostCheckReadMessage(message,RmiName_REQ_SdkConnect);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						__msgDebugNotifyCallFromStub+= accountIndex.ToString() + ",";
						__msgDebugNotifyCallFromStub+= id.ToString() + ",";
						// The "***" sits in the accessToken position, so the string reads
						// accountIndex, id, "***", type; accountIndex 7, id "u1" gives "7,u1,***,"
						// followed by the type text.
						__msgDebugNotifyCallFromStub+= "***" + ",";
						// The bind state appears as whatever its ToString returns.
						__msgDebugNotifyCallFromStub+= type.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20008,RmiName_REQ_SdkConnect,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20008;
						before_summary.rmiName = RmiName_REQ_SdkConnect;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives the unmasked accessToken; masking applies only to the
					// debug string.
					bool __fpRet = REQ_SdkConnect(remote,rmiContext,accountIndex,id,accessToken,type);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_SdkConnect);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20008;
						after_summary.rmiName = RmiName_REQ_SdkConnect;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20009:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					string sdkID;
					// Wire order here is sdkID, accessToken, the bind state read through
					// MyMarshaler, then credential as long and sendOrder as int; moving the
					// MyMarshaler read would shift every later field.
					Nettention.Proud.Marshaler.Read(message,out sdkID);
					string accessToken;
					Nettention.Proud.Marshaler.Read(message,out accessToken);
					QuavaRen.PlatformBindState type;
					QuavaRen.MyMarshaler.Read( message, out type );
					long credential;
					Nettention.Proud.Marshaler.Read(message,out credential);
					int sendOrder;
					Nettention.Proud.Marshaler.Read(message,out sendOrder);

					base.core.PostCheckReadMessage(message,RmiName_REQ_AccountAuthentication_platform);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						__msgDebugNotifyCallFromStub+= sdkID.ToString() + ",";
						// The accessToken is masked in the second position, so sdkID "s",
						// credential 3 and sendOrder 1 give "s,***," then the type text, then
						// "3,1,".
						__msgDebugNotifyCallFromStub+= "***" + ",";
						__msgDebugNotifyCallFromStub+= type.ToString() + ",";
						__msgDebugNotifyCallFromStub+= credential.ToString() + ",";
						__msgDebugNotifyCallFromStub+= sendOrder.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20009,RmiName_REQ_AccountAuthentication_platform,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20009;
						before_summary.rmiName = RmiName_REQ_AccountAuthentication_platform;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// All five decoded values, including the real accessToken, are passed to the
					// handler in the same order they were read.
					bool __fpRet = REQ_AccountAuthentication_platform(remote,rmiContext,sdkID,accessToken,type,credential,sendOrder);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_AccountAuthentication_platform);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20009;
						after_summary.rmiName = RmiName_REQ_AccountAuthentication_platform;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20010:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					long accountIndex;
					// accountIndex is read first, before the device info struct and the trailing
					// deviceID.
					Nettention.Proud.Marshaler.Read(message,out accountIndex);
					QuavaRen.CDeviceInfo device_info;
					// The device info struct is read with QuavaRen.MyMarshaler, placed between two
					// library-read longs. All three reads must keep this order to match the
					// sender.
					QuavaRen.MyMarshaler.Read( message, out device_info );
					long deviceID;
					Nettention.Proud.Marshaler.Read(message,out deviceID);

					base.core.PostCheckReadMessage(message,RmiName_REQ_SendDeviceInfo);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						__msgDebugNotifyCallFromStub+= accountIndex.ToString() + ",";
						// The device info part of the debug string is whatever CDeviceInfo's
						// ToString returns.
						__msgDebugNotifyCallFromStub+= device_info.ToString() + ",";
						__msgDebugNotifyCallFromStub+= deviceID.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20010,RmiName_REQ_SendDeviceInfo,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20010;
						before_summary.rmiName = RmiName_REQ_SendDeviceInfo;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// deviceID here is a long, unlike the string deviceID of the 20006 call; the
					// handler receives accountIndex, device_info and deviceID in that order.
					bool __fpRet = REQ_SendDeviceInfo(remote,rmiContext,accountIndex,device_info,deviceID);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_SendDeviceInfo);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20010;
						after_summary.rmiName = RmiName_REQ_SendDeviceInfo;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20011:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					long accountIndex;
					Nettention.Proud.Marshaler.Read(message,out accountIndex);
					long credential;
					Nettention.Proud.Marshaler.Read(message,out credential);
					Nettention.Proud.HostID dstHostID;
					// The destination HostID is read with the library marshaler as the third
					// value, after accountIndex and credential.
					Nettention.Proud.Marshaler.Read(message,out dstHostID);

					base.core.PostCheckReadMessage(message,RmiName_REQ_Reconnect_User);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						__msgDebugNotifyCallFromStub+= accountIndex.ToString() + ",";
						__msgDebugNotifyCallFromStub+= credential.ToString() + ",";
						// None of these three values is masked, so credential appears in full in
						// the debug string.
						__msgDebugNotifyCallFromStub+= dstHostID.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20011,RmiName_REQ_Reconnect_User,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20011;
						before_summary.rmiName = RmiName_REQ_Reconnect_User;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives dstHostID exactly as sent; the stub does not compare it
					// with remote or check it in any way.
					bool __fpRet = REQ_Reconnect_User(remote,rmiContext,accountIndex,credential,dstHostID);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Reconnect_User);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20011;
						after_summary.rmiName = RmiName_REQ_Reconnect_User;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20012:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					long accountIndex;
					Nettention.Proud.Marshaler.Read(message,out accountIndex);
					QuavaRen.ServerMode targetServerMode;
					// The target ServerMode comes through QuavaRen.MyMarshaler, after the
					// accountIndex long.
					QuavaRen.MyMarshaler.Read( message, out targetServerMode );

					// The post-read check follows both reads, the library-read long and the
					// MyMarshaler-read server mode.
					base.core.PostCheckReadMessage(message,RmiName_REQ_Move_Server);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						__msgDebugNotifyCallFromStub+= accountIndex.ToString() + ",";
						// The target mode appears as its ToString text after accountIndex.
						__msgDebugNotifyCallFromStub+= targetServerMode.ToString() + ",";
						NotifyCallFromStub((Nettention.Proud.RmiID)20012,RmiName_REQ_Move_Server,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20012;
						before_summary.rmiName = RmiName_REQ_Move_Server;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Moving the user to another server mode is left entirely to the
					// REQ_Move_Server handler; the stub only decodes and forwards.
					bool __fpRet = REQ_Move_Server(remote,rmiContext,accountIndex,targetServerMode);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Move_Server);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20012;
						after_summary.rmiName = RmiName_REQ_Move_Server;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

				case (Nettention.Proud.RmiID)20013:
				{
					Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

				
					// The 20013 call carries no arguments, like the lobby-list, move-to-lobby and
					// logout cases.
					base.core.PostCheckReadMessage(message,RmiName_REQ_PatchJson);
					
					if(enableNotifyCallFromStub)
					{
						string __msgDebugNotifyCallFromStub = string.Empty;
						NotifyCallFromStub((Nettention.Proud.RmiID)20013,RmiName_REQ_PatchJson,__msgDebugNotifyCallFromStub);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
						before_summary.rmiID = (Nettention.Proud.RmiID)20013;
						before_summary.rmiName = RmiName_REQ_PatchJson;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					
					long __fpStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only remote and rmiContext reach this handler; any data it sends back has to
					// come from the handler.
					bool __fpRet = REQ_PatchJson(remote,rmiContext);
					if(__fpRet== false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PatchJson);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
						after_summary.rmiID = (Nettention.Proud.RmiID)20013;
						after_summary.rmiName = RmiName_REQ_PatchJson;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpStartTime;
						AfterRmiInvocation(after_summary);
					}
					
					return true;
				}

			} // end of switch

        	// Two paths arrive here: the goto after a failed RMI ID read, and falling out of the
        	// switch when the ID matches no case.
        	ErrorExit:

			// 메시지 처리에 실패하였습니다. Read offset을 원래 위치로 고쳐놓습니다.
			// 이 코드가 있어야 Stub에서 파싱한 수치까지도 보여집니다.
			message.ReadOffset = readOffset;
			
			// false tells the caller this stub did not handle the message, with the read offset
			// back at its saved starting position.
			return false;
		}	// end of ProcessReceivedMessage function
	
		// RMI ID 알아내기
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			// The base class reads this property to learn which IDs this stub accepts; the switch
			// above names IDs 20001 to 20013 on its own, so the two have to be changed together.
			get
			{
				// The getter returns Common.RmiIDList itself without copying, so every caller sees
				// the same array instance.
				return Common.RmiIDList;
			}
		}

		#region REQ_AccountCreate

		/// <summary>
		/// Declare of REQ_AccountCreate delegate type.
		/// </summary>
        public delegate bool REQ_AccountCreateDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string accountID, 
			string password
			);

		/// <summary>
		/// This is a variable for setting REQ_AccountCreate implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_AccountCreateDelegate something.
		/// </summary>		
		public REQ_AccountCreateDelegate REQ_AccountCreate = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string accountID, 
			string password
			)
		{
            // The default handler returns false, which makes ProcessReceivedMessage raise a
            // not-implemented warning while still reporting the message as handled.
            return false;
		};
		#endregion


		#region REQ_AccountAuthentication

		/// <summary>
		/// Declare of REQ_AccountAuthentication delegate type.
		/// </summary>
        public delegate bool REQ_AccountAuthenticationDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string accountID, 
			string password, 
			long credential
			);

		/// <summary>
		/// This is a variable for setting REQ_AccountAuthentication implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_AccountAuthenticationDelegate something.
		///
		/// REQ_AccountAuthentication is ""
		/// </summary>		
		public REQ_AccountAuthenticationDelegate REQ_AccountAuthentication = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string accountID, 
			string password, 
			long credential
			)
		{
            // Until replaced, authentication requests get only the warning; the credential and
            // password read from the message go unused.
            return false;
		};
		#endregion


		#region REQ_LobbyList

		/// <summary>
		/// Declare of REQ_LobbyList delegate type.
		/// </summary>
        public delegate bool REQ_LobbyListDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			);

		/// <summary>
		/// This is a variable for setting REQ_LobbyList implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_LobbyListDelegate something.
		///
		/// REQ_LobbyList is ""
		/// </summary>		
		public REQ_LobbyListDelegate REQ_LobbyList = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			)
		{
            // With this default in place the lobby-list request produces no reply and only a
            // not-implemented warning.
            return false;
		};
		#endregion


		#region REQ_MoveToLobby

		/// <summary>
		/// Declare of REQ_MoveToLobby delegate type.
		/// </summary>
        public delegate bool REQ_MoveToLobbyDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			);

		/// <summary>
		/// This is a variable for setting REQ_MoveToLobby implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_MoveToLobbyDelegate something.
		///
		/// REQ_MoveToLobby is ""
		/// </summary>		
		public REQ_MoveToLobbyDelegate REQ_MoveToLobby = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			)
		{
            // A replacement handler should return true to suppress the not-implemented warning;
            // returning false warns but does not stop the message from counting as processed.
            return false;
		};
		#endregion


		#region REQ_Logout

		/// <summary>
		/// Declare of REQ_Logout delegate type.
		/// </summary>
        public delegate bool REQ_LogoutDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			);

		/// <summary>
		/// This is a variable for setting REQ_Logout implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_LogoutDelegate something.
		///
		/// REQ_Logout is ""
		/// </summary>		
		public REQ_LogoutDelegate REQ_Logout = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			)
		{
            // The default logout handler does nothing beyond triggering the warning through its
            // false return.
            return false;
		};
		#endregion


		#region REQ_CreateAccount_atServer

		/// <summary>
		/// Declare of REQ_CreateAccount_atServer delegate type.
		/// </summary>
        public delegate bool REQ_CreateAccount_atServerDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string deviceID
			);

		/// <summary>
		/// This is a variable for setting REQ_CreateAccount_atServer implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_CreateAccount_atServerDelegate something.
		///
		/// REQ_CreateAccount_atServer is ""
		/// </summary>		
		public REQ_CreateAccount_atServerDelegate REQ_CreateAccount_atServer = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string deviceID
			)
		{
            // Assigning a handler replaces this default outright; the field holds a single
            // delegate assigned with an equals sign.
            return false;
		};
		#endregion


		#region REQ_Ping

		/// <summary>
		/// Declare of REQ_Ping delegate type.
		/// </summary>
        public delegate bool REQ_PingDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			int tick
			);

		/// <summary>
		/// This is a variable for setting REQ_Ping implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_PingDelegate something.
		///
		/// REQ_Ping is ""
		/// </summary>		
		public REQ_PingDelegate REQ_Ping = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			int tick
			)
		{
            // The default ping handler ignores the tick and returns false, so no reply is sent
            // unless a handler is assigned.
            return false;
		};
		#endregion


		#region REQ_SdkConnect

		/// <summary>
		/// Declare of REQ_SdkConnect delegate type.
		/// </summary>
        public delegate bool REQ_SdkConnectDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			string id, 
			string accessToken, 
			QuavaRen.PlatformBindState type
			);

		/// <summary>
		/// This is a variable for setting REQ_SdkConnect implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_SdkConnectDelegate something.
		///
		/// REQ_SdkConnect is ""
		/// </summary>		
		public REQ_SdkConnectDelegate REQ_SdkConnect = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			string id, 
			string accessToken, 
			QuavaRen.PlatformBindState type
			)
		{
            // A replacement receives the unmasked accessToken along with accountIndex, id and the
            // bind state.
            return false;
		};
		#endregion


		#region REQ_AccountAuthentication_platform

		/// <summary>
		/// Declare of REQ_AccountAuthentication_platform delegate type.
		/// </summary>
        public delegate bool REQ_AccountAuthentication_platformDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string sdkID, 
			string accessToken, 
			QuavaRen.PlatformBindState type, 
			long credential, 
			int sendOrder
			);

		/// <summary>
		/// This is a variable for setting REQ_AccountAuthentication_platform implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_AccountAuthentication_platformDelegate something.
		///
		/// REQ_AccountAuthentication_platform is ""
		/// </summary>		
		public REQ_AccountAuthentication_platformDelegate REQ_AccountAuthentication_platform = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			string sdkID, 
			string accessToken, 
			QuavaRen.PlatformBindState type, 
			long credential, 
			int sendOrder
			)
		{
            // The default ignores all five arguments, including sendOrder, and only causes the
            // warning.
            return false;
		};
		#endregion


		#region REQ_SendDeviceInfo

		/// <summary>
		/// Declare of REQ_SendDeviceInfo delegate type.
		/// </summary>
        public delegate bool REQ_SendDeviceInfoDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			QuavaRen.CDeviceInfo device_info, 
			long deviceID
			);

		/// <summary>
		/// This is a variable for setting REQ_SendDeviceInfo implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_SendDeviceInfoDelegate something.
		///
		/// REQ_SendDeviceInfo is ""
		/// </summary>		
		public REQ_SendDeviceInfoDelegate REQ_SendDeviceInfo = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			QuavaRen.CDeviceInfo device_info, 
			long deviceID
			)
		{
            // A replacement gets the CDeviceInfo value decoded by MyMarshaler plus both longs.
            return false;
		};
		#endregion


		#region REQ_Reconnect_User

		/// <summary>
		/// Declare of REQ_Reconnect_User delegate type.
		/// </summary>
        public delegate bool REQ_Reconnect_UserDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			long credential, 
			Nettention.Proud.HostID dstHostID
			);

		/// <summary>
		/// This is a variable for setting REQ_Reconnect_User implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_Reconnect_UserDelegate something.
		///
		/// REQ_Reconnect_User is ""
		/// </summary>		
		public REQ_Reconnect_UserDelegate REQ_Reconnect_User = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			long credential, 
			Nettention.Proud.HostID dstHostID
			)
		{
            // The default ignores dstHostID and credential; a replacement decides whether the
            // reconnect is accepted.
            return false;
		};
		#endregion


		#region REQ_Move_Server

		/// <summary>
		/// Declare of REQ_Move_Server delegate type.
		/// </summary>
        public delegate bool REQ_Move_ServerDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			QuavaRen.ServerMode targetServerMode
			);

		/// <summary>
		/// This is a variable for setting REQ_Move_Server implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_Move_ServerDelegate something.
		///
		/// REQ_Move_Server is ""
		/// </summary>		
		public REQ_Move_ServerDelegate REQ_Move_Server = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext, 
			long accountIndex, 
			QuavaRen.ServerMode targetServerMode
			)
		{
            // The default ignores the requested server mode and returns false.
            return false;
		};
		#endregion


		#region REQ_PatchJson

		/// <summary>
		/// Declare of REQ_PatchJson delegate type.
		/// </summary>
        public delegate bool REQ_PatchJsonDelegate(
			Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			);

		/// <summary>
		/// This is a variable for setting REQ_PatchJson implementation function.
		/// You can set your custom event handler in the form of anonymous delegate to this variable.
		/// run-time type of the delegate is REQ_PatchJsonDelegate something.
		///
		/// REQ_PatchJson is "Req 요청"
		/// </summary>		
		public REQ_PatchJsonDelegate REQ_PatchJson = delegate (
            Nettention.Proud.HostID remote, 
			Nettention.Proud.RmiContext rmiContext
			)
		{
            // Like the other no-argument handlers, the default gets only remote and rmiContext and
            // returns false, producing the not-implemented warning.
            return false;
		};
		#endregion



	} // end of class

} // end of namespace

#pragma warning restore 1591
