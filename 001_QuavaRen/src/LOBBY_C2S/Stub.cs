/*
 * Receives lobby requests sent from clients through ProudNet and turns each one into a call on a
 * replaceable handler. ProcessReceivedMessage reads an RMI ID from the head of the message and
 * selects one of eleven cases. Each case builds an RmiContext from the received message, reads the
 * arguments in a fixed order, and can emit a debug notification and profiling summaries around the
 * handler call. Handlers are public delegate fields that the server assigns before messages
 * arrive. A default handler returns false, which triggers the not-implemented warning. A message
 * whose ID matches no case is handed back with its read position unchanged.
 */
namespace LOBBY_C2S
{

	/// <summary>
	/// Stub side of the lobby client-to-server protocol. Beyond the fields and methods shown here,
	/// it relies on the RmiStub base class for core, enableNotifyCallFromStub, enableStubProfiling,
	/// NotifyCallFromStub and ShowUnknownHostIDWarning.
	/// </summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		private const string RmiName_REQ_CredentialCheck = "";
		private const string RmiName_REQ_HeroCreate = "";
		private const string RmiName_REQ_HeroList = "";
		private const string RmiName_REQ_HeroSelect = "";
		private const string RmiName_REQ_Logout = "";
		private const string RmiName_REQ_TownList = "";
		private const string RmiName_REQ_TownServerAddress = "";
		private const string RmiName_REQ_String = "";
		private const string RmiName_REQ_Ping = "";
		private const string RmiName_REQ_Reconnect_User = "";
		private const string RmiName_REQ_Move_Server = "";
		private const string RmiName_First = "";

		/// <summary>
		/// Profiling hooks that the dispatcher calls only while enableStubProfiling is set. They
		/// start as empty anonymous delegates, so the dispatcher can invoke them without a null
		/// check until a caller assigns its own.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) {};
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) {};

		/// <summary>
		/// Each handler signature takes the sender's HostID and the per-call RmiContext first,
		/// followed by the request's own arguments in the order they are read from the message. The
		/// bool result tells the dispatcher whether the request was handled; false leads to the
		/// not-implemented warning.
		/// </summary>
		public delegate bool REQ_CredentialCheckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long accountIndex , /*[in] */ long credential );
		public delegate bool REQ_HeroCreateDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ string name , /*[in] */ int templateID , /*[in] */ int face );
		public delegate bool REQ_HeroListDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool REQ_HeroSelectDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long heroIndex );
		public delegate bool REQ_LogoutDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool REQ_TownListDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool REQ_TownServerAddressDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool REQ_StringDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ string str );
		public delegate bool REQ_PingDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ int tick );
		/// <summary>
		/// dstHostID travels as a ProudNet HostID inside the payload and is separate from the
		/// remote HostID of the connection that delivered the message.
		/// </summary>
		public delegate bool REQ_Reconnect_UserDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long accountIndex , /*[in] */ long credential , /*[in] */ Nettention.Proud.HostID dstHostID );
		/// <summary>
		/// targetServerMode is the one argument whose type comes from the QuavaRen namespace rather
		/// than ProudNet or a built-in type, so the dispatcher reads it with a different marshaler.
		/// </summary>
		public delegate bool REQ_Move_ServerDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long accountIndex , /*[in] */ QuavaRen.ServerMode targetServerMode );

		/// <summary>
		/// Every default handler ignores its arguments and returns false. Any request the server
		/// has not wired up is still consumed, but it raises the not-implemented warning. Assigning
		/// a new lambda to the field replaces this default.
		/// </summary>
		public REQ_CredentialCheckDelegate REQ_CredentialCheck = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long accountIndex , /*[in] */ long credential    ) =>
		{
			return false;
		};
		public REQ_HeroCreateDelegate REQ_HeroCreate = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ string name , /*[in] */ int templateID , /*[in] */ int face    ) =>
		{
			return false;
		};
		public REQ_HeroListDelegate REQ_HeroList = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext    ) =>
		{
			return false;
		};
		public REQ_HeroSelectDelegate REQ_HeroSelect = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long heroIndex    ) =>
		{
			return false;
		};
		public REQ_LogoutDelegate REQ_Logout = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext    ) =>
		{
			return false;
		};
		public REQ_TownListDelegate REQ_TownList = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext    ) =>
		{
			return false;
		};
		public REQ_TownServerAddressDelegate REQ_TownServerAddress = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext    ) =>
		{
			return false;
		};
		public REQ_StringDelegate REQ_String = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ string str    ) =>
		{
			return false;
		};
		public REQ_PingDelegate REQ_Ping = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ int tick    ) =>
		{
			return false;
		};
		public REQ_Reconnect_UserDelegate REQ_Reconnect_User = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long accountIndex , /*[in] */ long credential , /*[in] */ Nettention.Proud.HostID dstHostID    ) =>
		{
			return false;
		};
		public REQ_Move_ServerDelegate REQ_Move_Server = (  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , /*[in] */ long accountIndex , /*[in] */ QuavaRen.ServerMode targetServerMode    ) =>
		{
			return false;
		};

		/// <summary>
		/// Called with each received message together with the host tag of the connection it
		/// arrived on. It returns false only when no RMI ID can be read or the ID matches no case;
		/// in both situations the read offset is restored first. For every recognised ID it returns
		/// true, whatever the handler returned.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// An unknown sender only raises a warning here. Dispatch still goes ahead, and the
			// handler receives HostID_None as remote.
			if(remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// The offset is saved before anything is read, so both early exits can rewind the
			// message to exactly where it stood on entry.
			int mark = __msg.ReadOffset;

			Nettention.Proud.RmiID __rmiID;
			// If the ID itself cannot be read, the message is rewound and rejected before any
			// handler runs or any context is built.
			if (__msg.Read(out __rmiID) == false)
			{ 
				__msg.ReadOffset = mark;
				return false; 
			}

			// Cases are keyed by numeric RmiID, 22001 through 22011. The comment above each case
			// shows the call signature that the case unpacks.
			switch (__rmiID)
			{
			// [C2S] void Stub.REQ_CredentialCheck(long accountIndex, long credential)
			case (Nettention.Proud.RmiID)22001 :
				{

					// A fresh context is built for each call from the received message's sender,
					// relay flag, encryption mode and compression mode, plus the host tag passed
					// in. The handler can use it to see how the request arrived.
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					long __a_accountIndex;
					long __a_credential;

					// Arguments must be read in the same order and with the same types the sender
					// wrote them, here accountIndex then credential. Swapping two reads of the
					// same type would silently exchange their values.
					Nettention.Proud.Marshaler.Read(__msg, out __a_accountIndex);

					Nettention.Proud.Marshaler.Read(__msg, out __a_credential);

					// This runs after the last argument has been read and before any notification
					// or handler, so it sees the read offset at the end of the payload.
					core.PostCheckReadMessage(__msg, string.Empty);

					// The debug string joins each argument's ToString with a trailing comma. For
					// accountIndex 5 and credential 9 it becomes "5,9,".
					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						__debugMsg += __a_accountIndex.ToString() + ",";
						__debugMsg += __a_credential.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22001, string.Empty, __debugMsg);
					}
					
					// The before-summary is sent ahead of the stopwatch read, so the time spent in
					// BeforeRmiInvocation is not counted in elapsedTime.
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22001;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					// The stopwatch starts immediately before the handler and is read again only
					// after the handler and any not-implemented warning have finished, so
					// elapsedTime covers both.
					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					// The handler runs synchronously on the thread that called
					// ProcessReceivedMessage, and its arguments are the values just unmarshaled.
					bool __ret__ = REQ_CredentialCheck(remote,__ctx , __a_accountIndex , __a_credential );

					// A false result only produces a warning. It does not change the return value
					// of ProcessReceivedMessage, which still reports the message as handled.
					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22001;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						// elapsedTime is the difference of two millisecond readings. A start of
						// 1000 and an end of 1012 gives 12.
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				// Leaving a recognised case falls through to the final return true.
				break;
			// [C2S] void Stub.REQ_HeroCreate(string name, int templateID, int face)
			case (Nettention.Proud.RmiID)22002 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __a_name;
					int __a_templateID;
					int __a_face;

					// Three arguments are read in order: name as a string, then templateID and
					// face as ints.
					Nettention.Proud.Marshaler.Read(__msg, out __a_name);

					Nettention.Proud.Marshaler.Read(__msg, out __a_templateID);

					Nettention.Proud.Marshaler.Read(__msg, out __a_face);

					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						// Each argument is appended with its ToString and a trailing comma, so
						// "Ann", 3, 1 yields "Ann,3,1,".
						__debugMsg += __a_name.ToString() + ",";
						__debugMsg += __a_templateID.ToString() + ",";
						__debugMsg += __a_face.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22002, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22002;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					bool __ret__ = REQ_HeroCreate(remote,__ctx , __a_name , __a_templateID , __a_face );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22002;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_HeroList()
			case (Nettention.Proud.RmiID)22003 :
				{

					// REQ_HeroList carries no arguments, so the check runs directly on the offset
					// left just after the RMI ID.
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						// With no arguments, the notification carries an empty argument string.
						string __debugMsg=string.Empty;						
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22003, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22003;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					// Only the remote HostID and the context reach this handler.
					bool __ret__ = REQ_HeroList(remote,__ctx );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22003;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_HeroSelect(long heroIndex)
			case (Nettention.Proud.RmiID)22004 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					long __a_heroIndex;

					// heroIndex is the single long argument of this request.
					Nettention.Proud.Marshaler.Read(__msg, out __a_heroIndex);

					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						__debugMsg += __a_heroIndex.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22004, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22004;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					// The handler receives the heroIndex exactly as read, and this case does not
					// check its range.
					bool __ret__ = REQ_HeroSelect(remote,__ctx , __a_heroIndex );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22004;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_Logout()
			case (Nettention.Proud.RmiID)22005 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// REQ_Logout carries no arguments; the handler receives only the sender and
					// the context.
					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22005, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22005;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					bool __ret__ = REQ_Logout(remote,__ctx );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22005;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_TownList()
			case (Nettention.Proud.RmiID)22006 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// REQ_TownList carries no arguments, so the check follows directly on the RMI
					// ID.
					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22006, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22006;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					bool __ret__ = REQ_TownList(remote,__ctx );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22006;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_TownServerAddress()
			case (Nettention.Proud.RmiID)22007 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// REQ_TownServerAddress carries no arguments either, and its case follows the
					// same pattern as the other argument-free requests.
					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22007, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22007;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					bool __ret__ = REQ_TownServerAddress(remote,__ctx );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22007;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_String(string str)
			case (Nettention.Proud.RmiID)22008 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __a_str;

					// The single string argument is read with the ProudNet marshaler.
					Nettention.Proud.Marshaler.Read(__msg, out __a_str);

					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						__debugMsg += __a_str.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22008, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22008;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					bool __ret__ = REQ_String(remote,__ctx , __a_str );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22008;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_Ping(int tick)
			case (Nettention.Proud.RmiID)22009 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __a_tick;

					// tick is read as an int and passed to the handler without any conversion.
					Nettention.Proud.Marshaler.Read(__msg, out __a_tick);

					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						__debugMsg += __a_tick.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22009, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22009;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					// The handler gets the tick value exactly as the client sent it.
					bool __ret__ = REQ_Ping(remote,__ctx , __a_tick );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22009;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_Reconnect_User(long accountIndex, long credential, Nettention.Proud.HostID dstHostID)
			case (Nettention.Proud.RmiID)22010 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					long __a_accountIndex;
					long __a_credential;
					Nettention.Proud.HostID __a_dstHostID;

					// Reads accountIndex, credential and dstHostID in that order, matching the
					// parameter order of REQ_Reconnect_UserDelegate.
					Nettention.Proud.Marshaler.Read(__msg, out __a_accountIndex);

					Nettention.Proud.Marshaler.Read(__msg, out __a_credential);

					Nettention.Proud.Marshaler.Read(__msg, out __a_dstHostID);

					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						__debugMsg += __a_accountIndex.ToString() + ",";
						__debugMsg += __a_credential.ToString() + ",";
						// dstHostID appears in the debug string through the HostID's own ToString.
						__debugMsg += __a_dstHostID.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22010, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22010;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					// remote is the connection the message came in on, and __a_dstHostID is a
					// separate HostID taken from the payload. The handler receives both.
					bool __ret__ = REQ_Reconnect_User(remote,__ctx , __a_accountIndex , __a_credential , __a_dstHostID );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22010;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// [C2S] void Stub.REQ_Move_Server(long accountIndex, QuavaRen.ServerMode targetServerMode)
			case (Nettention.Proud.RmiID)22011 :
				{

					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					long __a_accountIndex;
					QuavaRen.ServerMode __a_targetServerMode;

					// accountIndex is still read with the ProudNet marshaler. Only the following
					// argument switches to the project's own reader.
					Nettention.Proud.Marshaler.Read(__msg, out __a_accountIndex);

					// targetServerMode is read through QuavaRen.MyMarshaler rather than the ProudNet
					// marshaler. Its layout is whatever that Read defines, and it has to stay in
					// step with the code that writes it.
					QuavaRen.MyMarshaler.Read(__msg, out __a_targetServerMode);

					core.PostCheckReadMessage(__msg, string.Empty);

					if(enableNotifyCallFromStub)
					{
						string __debugMsg=string.Empty;						
						__debugMsg += __a_accountIndex.ToString() + ",";
						// targetServerMode is rendered in the debug string through its ToString,
						// in the same way as the other arguments.
						__debugMsg += __a_targetServerMode.ToString() + ",";
						this.NotifyCallFromStub((Nettention.Proud.RmiID)22011, string.Empty, __debugMsg);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary before = new Nettention.Proud.BeforeRmiSummary();
						before.rmiID = (Nettention.Proud.RmiID)22011;
						before.rmiName = string.Empty;
						before.hostID = remote;
						before.hostTag = hostTag;
						BeforeRmiInvocation(before);
					}

					long __stopWatch__ = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

					// The handler receives the values produced by both marshalers, in the same
					// order they were read.
					bool __ret__ = REQ_Move_Server(remote,__ctx , __a_accountIndex , __a_targetServerMode );

					if(!__ret__)
					{
						core.ShowNotImplementedRmiWarning(string.Empty);
					}
					
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary after = new Nettention.Proud.AfterRmiSummary();
						after.rmiID = (Nettention.Proud.RmiID)22011;
						after.rmiName = string.Empty;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = (Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch__);
						AfterRmiInvocation(after);
					}
				
				}
				break;
			// For an ID not in this stub, the offset is restored and false is returned, so the
			// message leaves this method unconsumed.
			default:
				__msg.ReadOffset = mark;
				return false;
			}
			// Reached only after one of the eleven cases has run its handler.
			return true;
		}
		
		/// <summary>
		/// Reports the ID list held by Common.RmiIDList; this class does not define that list
		/// itself.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
	}
	
}
