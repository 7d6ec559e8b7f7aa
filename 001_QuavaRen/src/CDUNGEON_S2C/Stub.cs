/*
 * Decodes each message a remote host sends and hands its values to a handler that the game
 * assigns. ProcessReceivedMessage reads the RMI ID at the message's current read offset and
 * switches on it against the Common.RMI_ constants. For a matching ID it builds an RmiContext from
 * the ReceivedMessage, unmarshals that message's parameters in a fixed order, runs
 * base.core.PostCheckReadMessage, and then calls the matching public delegate field. Two
 * base-class flags act the same way in every case: enableNotifyCallFromStub adds a text trace of
 * the arguments, and enableStubProfiling wraps the handler call with BeforeRmiInvocation and
 * AfterRmiInvocation plus an elapsed time. Handlers must be assigned before messages arrive,
 * because the default delegates only return false, which raises a not-implemented warning.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace CDUNGEON_S2C {
/// <summary>
/// Receiving side for the CDUNGEON_S2C messages. It holds one public delegate field per message and
/// the dispatch switch in ProcessReceivedMessage. The base RmiStub supplies core, the two enable
/// flags and the warning helpers used below.
/// </summary>
public class Stub : Nettention.Proud.RmiStub
{
	/// <summary>
	/// Each RmiName_ constant is passed to PostCheckReadMessage by the case with the same suffix.
	/// Adding a message therefore means adding a constant, a case, a delegate type and a field
	/// together, all spelled the same way.
	/// </summary>
	private const string RmiName_RES_CommonError = "";
	private const string RmiName_RES_CredentialCheck = "";
	private const string RmiName_RES_HeroInfo = "";
	private const string RmiName_NOTI_Collections = "";
	private const string RmiName_RES_EnterRoom = "";
	private const string RmiName_NOTI_EnterHero = "";
	private const string RmiName_NOTI_ObjectsList = "";
	private const string RmiName_NOTI_HeroMove = "";
	private const string RmiName_RES_FriendList = "";
	private const string RmiName_RES_ChannelChange = "";
	private const string RmiName_RES_TownServerAddress = "";
	private const string RmiName_RES_Move_Server = "";
	private const string RmiName_RES_OutRoom = "";
	private const string RmiName_NOTI_OutHero = "";
	private const string RmiName_RES_Logout = "";
	private const string RmiName_NOTI_EnterHeroFriendList = "";
	private const string RmiName_RES_CollectStart = "";
	private const string RmiName_NOTI_CollectStart = "";
	private const string RmiName_NOTI_CollectComplete = "";
	private const string RmiName_NOTI_CollectReward = "";
	private const string RmiName_NOTI_ObjectSpawn = "";
	private const string RmiName_First = "";
	/// <summary>
	/// The profiling hooks start as empty delegates, so the profiling blocks can call them without
	/// a null check. Assign them to receive the summary records. Setting either one to null would
	/// make its call throw once enableStubProfiling is on.
	/// </summary>
	public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(AfterRmiSummary summary) { };
	/// <summary>
	/// BeforeRmiInvocation runs after the parameters have been read and post-checked but before the
	/// handler. It is only called when profiling is enabled.
	/// </summary>
	public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(BeforeRmiSummary summary) { };
	/// <summary>
	/// Every handler field defaults to a delegate that returns false. The dispatcher treats false
	/// as "not handled" and calls ShowNotImplementedRmiWarning, so an assigned handler should
	/// return true once it has dealt with the message. The rmiID parameter here is the int read
	/// after result, not the ID that selected the case.
	/// </summary>
	public RES_CommonErrorDelegate RES_CommonError = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CommonREQErrorResult result,int rmiID) { return false; };
	public RES_CredentialCheckDelegate RES_CredentialCheck = delegate(HostID remote,RmiContext rmiContext,QuavaRen.AccountAuth result) { return false; };
	/// <summary>
	/// The handler gets two game objects: a HeroLoad result first, then a CMyBattleHeroInfo, in the
	/// same order they are read from the buffer.
	/// </summary>
	public RES_HeroInfoDelegate RES_HeroInfo = delegate(HostID remote,RmiContext rmiContext,QuavaRen.HeroLoad result,QuavaRen.CMyBattleHeroInfo hero) { return false; };
	public NOTI_CollectionsDelegate NOTI_Collections = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CDungeon.Collections collections) { return false; };
	/// <summary>
	/// start_pos is a UnityEngine.Vector3, read from the buffer right after the EnterRoom result.
	/// </summary>
	public RES_EnterRoomDelegate RES_EnterRoom = delegate(HostID remote,RmiContext rmiContext,QuavaRen.EnterRoom result,UnityEngine.Vector3 start_pos) { return false; };
	public NOTI_EnterHeroDelegate NOTI_EnterHero = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CBattleHeroInfo hero) { return false; };
	/// <summary>
	/// Both lists arrive in one message, hero_list before objects. The handler receives the list
	/// instances produced by MyMarshaler.
	/// </summary>
	public NOTI_ObjectsListDelegate NOTI_ObjectsList = delegate(HostID remote,RmiContext rmiContext,System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> hero_list,System.Collections.Generic.List<QuavaRen.CDungeon.ObjectCreated> objects) { return false; };
	/// <summary>
	/// This is the widest signature in the stub: a long, a bool and then four Vector3 values. Any
	/// change to the parameter list must be matched in the read order, the trace text and the
	/// handler call.
	/// </summary>
	public NOTI_HeroMoveDelegate NOTI_HeroMove = delegate(HostID remote,RmiContext rmiContext,long hero_index,bool stop,UnityEngine.Vector3 current_pos,UnityEngine.Vector3 next_pos,UnityEngine.Vector3 rotation,UnityEngine.Vector3 velocity) { return false; };
	public RES_FriendListDelegate RES_FriendList = delegate(HostID remote,RmiContext rmiContext,System.Collections.Generic.List<QuavaRen.CDungeon.HeroInfoSimple> list) { return false; };
	/// <summary>
	/// addr is a NamedAddrPort and room_index is an int. Both are read after the Entrance.Result
	/// value.
	/// </summary>
	public RES_ChannelChangeDelegate RES_ChannelChange = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CDungeon.Entrance.Result result,NamedAddrPort addr,int room_index) { return false; };
	public RES_TownServerAddressDelegate RES_TownServerAddress = delegate(HostID remote,RmiContext rmiContext,QuavaRen.ReqTownServer result,NamedAddrPort town_addr) { return false; };
	/// <summary>
	/// Parameters are matched by position, not by name. account_idnex is simply the long read
	/// second, between result and target_server.
	/// </summary>
	public RES_Move_ServerDelegate RES_Move_Server = delegate(HostID remote,RmiContext rmiContext,QuavaRen.ReqMoveServerResult result,long account_idnex,QuavaRen.ServerMode target_server) { return false; };
	public RES_OutRoomDelegate RES_OutRoom = delegate(HostID remote,RmiContext rmiContext,QuavaRen.OutRoom result) { return false; };
	public NOTI_OutHeroDelegate NOTI_OutHero = delegate(HostID remote,RmiContext rmiContext,long hero_index) { return false; };
	public RES_LogoutDelegate RES_Logout = delegate(HostID remote,RmiContext rmiContext,QuavaRen.Logout result) { return false; };
	/// <summary>
	/// friend_list holds plain longs, yet it is read as a whole through QuavaRen.MyMarshaler rather
	/// than Proud's Marshaler.
	/// </summary>
	public NOTI_EnterHeroFriendListDelegate NOTI_EnterHeroFriendList = delegate(HostID remote,RmiContext rmiContext,long hero_index,System.Collections.Generic.List<long> friend_list) { return false; };
	/// <summary>
	/// expire_time is an unsigned int, read after obj_index. The handler gets it exactly as
	/// decoded, with no conversion.
	/// </summary>
	public RES_CollectStartDelegate RES_CollectStart = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CDungeon.Collect.Result result,long obj_index,uint expire_time) { return false; };
	/// <summary>
	/// Same obj_index and expire_time as RES_CollectStart, but preceded by a hero_index instead of
	/// a result value.
	/// </summary>
	public NOTI_CollectStartDelegate NOTI_CollectStart = delegate(HostID remote,RmiContext rmiContext,long hero_index,long obj_index,uint expire_time) { return false; };
	public NOTI_CollectCompleteDelegate NOTI_CollectComplete = delegate(HostID remote,RmiContext rmiContext,long hero_index,long obj_index) { return false; };
	public NOTI_CollectRewardDelegate NOTI_CollectReward = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CRewardList reward_info) { return false; };
	public NOTI_ObjectSpawnDelegate NOTI_ObjectSpawn = delegate(HostID remote,RmiContext rmiContext,QuavaRen.CDungeon.ObjectCreated obj) { return false; };
	/// <summary>
	/// This function is called by Proud's dispatch thread when a message from a remote enters your code.
	/// </summary>
	public override bool ProcessReceivedMessage( Nettention.Proud.ReceivedMessage pa, object hostTag )
	{
		// The sender is captured once and reused for the summaries and the handler's remote
		// argument. Each RmiContext below reads RemoteHostID again for its own sentFrom.
		HostID __rmiSender = pa.RemoteHostID;
		// HostID_None only produces a warning. Decoding goes on with that sender; the message is
		// not rejected.
		if(__rmiSender == HostID.HostID_None)
		base.ShowUnknownHostIDWarning(__rmiSender);	// 0 is no longer valid HostID.
		// Every case reads from this one buffer, and each Read call advances its ReadOffset by the
		// size of what it consumed.
		Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
		// The starting offset is saved so both rejection paths can rewind. When false is returned,
		// the message is back at the position it had on entry.
		int __msgReadOffset = __msg.ReadOffset;
		// The RMI ID is the first field of every message handled here. Its value alone decides
		// which case decodes the rest.
		Nettention.Proud.RmiID __rmiID=default(Nettention.Proud.RmiID);
		if(!__msg.Read(out __rmiID))
		{
			// user messed RMI ID
			__msg.ReadOffset = __msgReadOffset;
			// False tells the caller this stub did not handle the message. The offset has already
			// been restored above.
			return false;
		}
		// Each case handles one Common.RMI_ constant and repeats the same steps: context, reads,
		// post-check, optional trace, optional profiling, handler call.
		switch(__rmiID)
		{
			// RES_CommonError reads a CommonREQErrorResult and then an int. That int reaches the
			// handler as rmiID and is unrelated to the __rmiID that chose this case.
			case Common.RMI_RES_CommonError:
			{
				// A new RmiContext is built for each message. It carries the sender, the relay
				// flag, the host tag and the encrypt and compress modes the message arrived with,
				// so a handler can check how it was delivered.
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				// Locals are declared unassigned and filled by the out reads. The read order must
				// mirror the order the values were written, because the buffer is consumed by
				// position only.
				QuavaRen.CommonREQErrorResult __result;
				int __errorRmiID;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// Plain values such as int, long, bool and uint go through Proud's Marshaler. Game
				// types and Vector3 go through QuavaRen.MyMarshaler, so each reader must match the
				// writer used on the server.
				Nettention.Proud.Marshaler.Read(__msg, out __errorRmiID);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_CommonError);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					// The trace text joins each argument's ToString with a trailing comma. A
					// result whose text is A and an error ID of 5 give "A,5,".
					string __text = "";
					__text += __result.ToString() + ",";
					__text += __errorRmiID.ToString() + ",";
					// NotifyCallFromStub receives the ID, the message name and that text. The
					// whole block is skipped when enableNotifyCallFromStub is off, so the strings
					// are never built.
					NotifyCallFromStub(Common.RMI_RES_CommonError, "RES_CommonError", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				// The start time stays 0 unless profiling is on. It is only read inside the later
				// block that checks the same flag.
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					// The before-summary records the ID, name, sender and host tag. It lives only
					// for the BeforeRmiInvocation call.
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_CommonError;
					__bs.rmiName = "RES_CommonError";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					// The clock is read after BeforeRmiInvocation returns, so the measured time
					// covers the handler and not the hook.
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_CommonError(__rmiSender,__rmiContext,__result,__errorRmiID);
				// A false return does not stop dispatch. It only shows a warning naming the
				// message, and the method still returns true after break.
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_CommonError");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_CommonError;
					__as.rmiName = "RES_CommonError";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					// Elapsed time is the end reading minus the start reading from
					// PreciseCurrentTime, in milliseconds. A start of 1000 and an end of 1012 give
					// 12.
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					// AfterRmiInvocation receives the same identifying fields as the
					// before-summary plus elapsedTime.
					AfterRmiInvocation(__as);
				}
			}
			// break leads to the return true at the end of the method, which marks the message as
			// consumed by this stub.
			break;
			
			// RES_CredentialCheck carries a single AccountAuth value and nothing else.
			case Common.RMI_RES_CredentialCheck:
			{
				// Built the same way as in every other case. Handlers that need the encrypt mode
				// or relay flag read them from here, not from the message.
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				// The one out parameter read below; no plain value follows it in this message.
				QuavaRen.AccountAuth __result;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_CredentialCheck);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// With one parameter, the trace is just the result's text followed by a comma.
					__text += __result.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_CredentialCheck, "RES_CredentialCheck", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_CredentialCheck;
					__bs.rmiName = "RES_CredentialCheck";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_CredentialCheck(__rmiSender,__rmiContext,__result);
				// An unassigned RES_CredentialCheck field lands here on every message of this
				// kind, because the default delegate returns false.
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_CredentialCheck");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_CredentialCheck;
					__as.rmiName = "RES_CredentialCheck";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					// The same end-minus-start subtraction as in every case; the start was taken
					// right before this handler ran.
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_HeroInfo makes two MyMarshaler reads, result then hero. Swapping them would
			// decode the hero bytes as a HeroLoad.
			case Common.RMI_RES_HeroInfo:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.HeroLoad __result;
				QuavaRen.CMyBattleHeroInfo __hero;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// hero starts where result's read stopped, so hero is decoded correctly only when
				// result consumes exactly its own bytes.
				QuavaRen.MyMarshaler.Read(__msg, out __hero);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_HeroInfo);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					// The hero's part of the trace comes from CMyBattleHeroInfo's ToString. What
					// it shows depends on that type's override.
					__text += __hero.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_HeroInfo, "RES_HeroInfo", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_HeroInfo;
					__bs.rmiName = "RES_HeroInfo";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_HeroInfo(__rmiSender,__rmiContext,__result,__hero);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_HeroInfo");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_HeroInfo;
					__as.rmiName = "RES_HeroInfo";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_Collections carries one QuavaRen.CDungeon.Collections object.
			case Common.RMI_NOTI_Collections:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				// The only parameter of this message, filled by the single MyMarshaler read.
				QuavaRen.CDungeon.Collections __collections;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __collections);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_Collections);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// The trace holds whatever Collections.ToString returns, followed by a comma.
					__text += __collections.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_Collections, "NOTI_Collections", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_Collections;
					__bs.rmiName = "NOTI_Collections";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_Collections(__rmiSender,__rmiContext,__collections);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_Collections");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_Collections;
					__as.rmiName = "NOTI_Collections";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_EnterRoom reads an EnterRoom result followed by a start position.
			case Common.RMI_RES_EnterRoom:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.EnterRoom __result;
				UnityEngine.Vector3 __start_pos;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// start_pos is decoded by MyMarshaler, as every Vector3 in this stub is.
				QuavaRen.MyMarshaler.Read(__msg, out __start_pos);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_EnterRoom);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					// Vector3.ToString prints the three components in parentheses, so this entry
					// itself contains commas besides the trailing one.
					__text += __start_pos.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_EnterRoom, "RES_EnterRoom", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_EnterRoom;
					__bs.rmiName = "RES_EnterRoom";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_EnterRoom(__rmiSender,__rmiContext,__result,__start_pos);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_EnterRoom");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_EnterRoom;
					__as.rmiName = "RES_EnterRoom";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_EnterHero carries a CBattleHeroInfo, a different type from the
			// CMyBattleHeroInfo in RES_HeroInfo.
			case Common.RMI_NOTI_EnterHero:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.CBattleHeroInfo __hero;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __hero);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EnterHero);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// Only the hero's ToString goes into the trace.
					__text += __hero.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_EnterHero, "NOTI_EnterHero", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_EnterHero;
					__bs.rmiName = "NOTI_EnterHero";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_EnterHero(__rmiSender,__rmiContext,__hero);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_EnterHero");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_EnterHero;
					__as.rmiName = "NOTI_EnterHero";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_ObjectsList carries two lists in a single message.
			case Common.RMI_NOTI_ObjectsList:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> __hero_list;
				System.Collections.Generic.List<QuavaRen.CDungeon.ObjectCreated> __objects;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __hero_list);
				// objects is read after hero_list, so a list written with a different element
				// count would shift this read.
				QuavaRen.MyMarshaler.Read(__msg, out __objects);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ObjectsList);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// List<T>.ToString returns the list's type name, not its elements. The trace
					// therefore shows two type names, whatever the lists contain.
					__text += __hero_list.ToString() + ",";
					__text += __objects.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_ObjectsList, "NOTI_ObjectsList", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_ObjectsList;
					__bs.rmiName = "NOTI_ObjectsList";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_ObjectsList(__rmiSender,__rmiContext,__hero_list,__objects);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_ObjectsList");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_ObjectsList;
					__as.rmiName = "NOTI_ObjectsList";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_HeroMove reads two plain values and then four vectors.
			case Common.RMI_NOTI_HeroMove:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				long __hero_index;
				bool __stop;
				UnityEngine.Vector3 __current_pos;
				UnityEngine.Vector3 __next_pos;
				UnityEngine.Vector3 __rotation;
				UnityEngine.Vector3 __velocity;
				//Unmarshal parameters
				Nettention.Proud.Marshaler.Read(__msg, out __hero_index);
				Nettention.Proud.Marshaler.Read(__msg, out __stop);
				// The four Vector3 reads follow in the order current_pos, next_pos, rotation,
				// velocity, which matches the handler's parameter order.
				QuavaRen.MyMarshaler.Read(__msg, out __current_pos);
				QuavaRen.MyMarshaler.Read(__msg, out __next_pos);
				QuavaRen.MyMarshaler.Read(__msg, out __rotation);
				QuavaRen.MyMarshaler.Read(__msg, out __velocity);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_HeroMove);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __hero_index.ToString() + ",";
					// bool.ToString yields "True" or "False". For hero 7, not stopped, the text
					// begins "7,False," before the four vectors.
					__text += __stop.ToString() + ",";
					__text += __current_pos.ToString() + ",";
					__text += __next_pos.ToString() + ",";
					__text += __rotation.ToString() + ",";
					__text += __velocity.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_HeroMove, "NOTI_HeroMove", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_HeroMove;
					__bs.rmiName = "NOTI_HeroMove";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_HeroMove(__rmiSender,__rmiContext,__hero_index,__stop,__current_pos,__next_pos,__rotation,__velocity);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_HeroMove");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_HeroMove;
					__as.rmiName = "NOTI_HeroMove";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_FriendList carries one list of HeroInfoSimple entries.
			case Common.RMI_RES_FriendList:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				// The list arrives through MyMarshaler, and its element count comes from the
				// buffer, not from this code.
				System.Collections.Generic.List<QuavaRen.CDungeon.HeroInfoSimple> __list;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __list);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendList);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// As with every List here, ToString gives only the type name, so the trace
					// does not list the friends.
					__text += __list.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_FriendList, "RES_FriendList", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_FriendList;
					__bs.rmiName = "RES_FriendList";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_FriendList(__rmiSender,__rmiContext,__list);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_FriendList");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_FriendList;
					__as.rmiName = "RES_FriendList";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_ChannelChange reads three values: a result, an address and a room index.
			case Common.RMI_RES_ChannelChange:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.CDungeon.Entrance.Result __result;
				NamedAddrPort __addr;
				int __room_index;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// addr is a NamedAddrPort read by MyMarshaler. room_index, an int, follows it.
				QuavaRen.MyMarshaler.Read(__msg, out __addr);
				Nettention.Proud.Marshaler.Read(__msg, out __room_index);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_ChannelChange);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					// NamedAddrPort.ToString supplies the address part of the trace.
					__text += __addr.ToString() + ",";
					__text += __room_index.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_ChannelChange, "RES_ChannelChange", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_ChannelChange;
					__bs.rmiName = "RES_ChannelChange";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_ChannelChange(__rmiSender,__rmiContext,__result,__addr,__room_index);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_ChannelChange");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_ChannelChange;
					__as.rmiName = "RES_ChannelChange";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_TownServerAddress pairs a ReqTownServer result with a NamedAddrPort.
			case Common.RMI_RES_TownServerAddress:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.ReqTownServer __result;
				NamedAddrPort __town_addr;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// town_addr uses the same NamedAddrPort reader as addr in RES_ChannelChange.
				QuavaRen.MyMarshaler.Read(__msg, out __town_addr);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_TownServerAddress);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					__text += __town_addr.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_TownServerAddress, "RES_TownServerAddress", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_TownServerAddress;
					__bs.rmiName = "RES_TownServerAddress";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_TownServerAddress(__rmiSender,__rmiContext,__result,__town_addr);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_TownServerAddress");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_TownServerAddress;
					__as.rmiName = "RES_TownServerAddress";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_Move_Server reads a result, a long and a ServerMode.
			case Common.RMI_RES_Move_Server:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.ReqMoveServerResult __result;
				long __account_idnex;
				QuavaRen.ServerMode __target_server;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// The long sits between the two MyMarshaler reads, so all three must stay in this
				// order.
				Nettention.Proud.Marshaler.Read(__msg, out __account_idnex);
				// target_server is a QuavaRen.ServerMode read through MyMarshaler.
				QuavaRen.MyMarshaler.Read(__msg, out __target_server);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_Move_Server);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					__text += __account_idnex.ToString() + ",";
					// ServerMode's ToString supplies the last entry of the trace.
					__text += __target_server.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_Move_Server, "RES_Move_Server", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_Move_Server;
					__bs.rmiName = "RES_Move_Server";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_Move_Server(__rmiSender,__rmiContext,__result,__account_idnex,__target_server);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_Move_Server");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_Move_Server;
					__as.rmiName = "RES_Move_Server";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_OutRoom carries only an OutRoom result.
			case Common.RMI_RES_OutRoom:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.OutRoom __result;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_OutRoom);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_OutRoom, "RES_OutRoom", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_OutRoom;
					__bs.rmiName = "RES_OutRoom";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_OutRoom(__rmiSender,__rmiContext,__result);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_OutRoom");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_OutRoom;
					__as.rmiName = "RES_OutRoom";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_OutHero carries just a long hero_index. This case never calls MyMarshaler.
			case Common.RMI_NOTI_OutHero:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				long __hero_index;
				//Unmarshal parameters
				Nettention.Proud.Marshaler.Read(__msg, out __hero_index);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_OutHero);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// A hero_index of 42 gives the trace "42,".
					__text += __hero_index.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_OutHero, "NOTI_OutHero", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_OutHero;
					__bs.rmiName = "NOTI_OutHero";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_OutHero(__rmiSender,__rmiContext,__hero_index);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_OutHero");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_OutHero;
					__as.rmiName = "NOTI_OutHero";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_Logout carries a single Logout result.
			case Common.RMI_RES_Logout:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.Logout __result;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_Logout);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_Logout, "RES_Logout", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_Logout;
					__bs.rmiName = "RES_Logout";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_Logout(__rmiSender,__rmiContext,__result);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_Logout");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_Logout;
					__as.rmiName = "RES_Logout";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_EnterHeroFriendList reads a hero_index and then a list of longs.
			case Common.RMI_NOTI_EnterHeroFriendList:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				long __hero_index;
				System.Collections.Generic.List<long> __friend_list;
				//Unmarshal parameters
				Nettention.Proud.Marshaler.Read(__msg, out __hero_index);
				// The list is read with MyMarshaler even though its elements are plain longs.
				QuavaRen.MyMarshaler.Read(__msg, out __friend_list);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EnterHeroFriendList);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __hero_index.ToString() + ",";
					// List<long>.ToString gives the type name, not the IDs, so only hero_index
					// shows up as a number in the trace.
					__text += __friend_list.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_EnterHeroFriendList, "NOTI_EnterHeroFriendList", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_EnterHeroFriendList;
					__bs.rmiName = "NOTI_EnterHeroFriendList";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_EnterHeroFriendList(__rmiSender,__rmiContext,__hero_index,__friend_list);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_EnterHeroFriendList");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_EnterHeroFriendList;
					__as.rmiName = "NOTI_EnterHeroFriendList";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// RES_CollectStart reads a Collect.Result, an object index and an expire time.
			case Common.RMI_RES_CollectStart:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.CDungeon.Collect.Result __result;
				long __obj_index;
				uint __expire_time;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __result);
				// obj_index is a long and expire_time a uint. Both come after the MyMarshaler read
				// of result.
				Nettention.Proud.Marshaler.Read(__msg, out __obj_index);
				Nettention.Proud.Marshaler.Read(__msg, out __expire_time);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_RES_CollectStart);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __result.ToString() + ",";
					__text += __obj_index.ToString() + ",";
					// The uint prints as a plain decimal, so 300 becomes "300,".
					__text += __expire_time.ToString() + ",";
					NotifyCallFromStub(Common.RMI_RES_CollectStart, "RES_CollectStart", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_RES_CollectStart;
					__bs.rmiName = "RES_CollectStart";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = RES_CollectStart(__rmiSender,__rmiContext,__result,__obj_index,__expire_time);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("RES_CollectStart");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_RES_CollectStart;
					__as.rmiName = "RES_CollectStart";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_CollectStart reads three plain values, so every read in this case goes through
			// Proud's Marshaler.
			case Common.RMI_NOTI_CollectStart:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				long __hero_index;
				long __obj_index;
				uint __expire_time;
				//Unmarshal parameters
				Nettention.Proud.Marshaler.Read(__msg, out __hero_index);
				Nettention.Proud.Marshaler.Read(__msg, out __obj_index);
				Nettention.Proud.Marshaler.Read(__msg, out __expire_time);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_CollectStart);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __hero_index.ToString() + ",";
					__text += __obj_index.ToString() + ",";
					__text += __expire_time.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_CollectStart, "NOTI_CollectStart", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_CollectStart;
					__bs.rmiName = "NOTI_CollectStart";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_CollectStart(__rmiSender,__rmiContext,__hero_index,__obj_index,__expire_time);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_CollectStart");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_CollectStart;
					__as.rmiName = "NOTI_CollectStart";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_CollectComplete reads two longs: hero_index, then obj_index.
			case Common.RMI_NOTI_CollectComplete:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				long __hero_index;
				long __obj_index;
				//Unmarshal parameters
				Nettention.Proud.Marshaler.Read(__msg, out __hero_index);
				Nettention.Proud.Marshaler.Read(__msg, out __obj_index);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_CollectComplete);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __hero_index.ToString() + ",";
					// For hero 7 and object 12 the trace reads "7,12,".
					__text += __obj_index.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_CollectComplete, "NOTI_CollectComplete", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_CollectComplete;
					__bs.rmiName = "NOTI_CollectComplete";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_CollectComplete(__rmiSender,__rmiContext,__hero_index,__obj_index);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_CollectComplete");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_CollectComplete;
					__as.rmiName = "NOTI_CollectComplete";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_CollectReward carries one CRewardList.
			case Common.RMI_NOTI_CollectReward:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.CRewardList __reward_info;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __reward_info);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_CollectReward);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					__text += __reward_info.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_CollectReward, "NOTI_CollectReward", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_CollectReward;
					__bs.rmiName = "NOTI_CollectReward";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_CollectReward(__rmiSender,__rmiContext,__reward_info);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_CollectReward");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_CollectReward;
					__as.rmiName = "NOTI_CollectReward";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// NOTI_ObjectSpawn carries one ObjectCreated, the same type as the elements of
			// NOTI_ObjectsList's objects list.
			case Common.RMI_NOTI_ObjectSpawn:
			{
				RmiContext __rmiContext = new RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
				QuavaRen.CDungeon.ObjectCreated __obj;
				//Unmarshal parameters
				QuavaRen.MyMarshaler.Read(__msg, out __obj);
				// Call core.PostCheckReadMessage(ref Message, string) before actually using the parameters 
				// this feature prevents malformed or maliciously crafted packets from being processed
				
				base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ObjectSpawn);
				
				// notify
				if(enableNotifyCallFromStub)
				{
					string __text = "";
					// ObjectCreated.ToString supplies the trace entry.
					__text += __obj.ToString() + ",";
					NotifyCallFromStub(Common.RMI_NOTI_ObjectSpawn, "NOTI_ObjectSpawn", __text);
				}
				
				// profile
				BeforeRmiSummary __bs = null;
				long __funcElapsedTime = 0;
				if(enableStubProfiling)
				{
					__bs = new BeforeRmiSummary();
					__bs.rmiID = Common.RMI_NOTI_ObjectSpawn;
					__bs.rmiName = "NOTI_ObjectSpawn";
					__bs.hostID = __rmiSender;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
					__funcElapsedTime = PreciseCurrentTime.GetTimeMs();
				}
				
				// fire event handler
				bool __fired = NOTI_ObjectSpawn(__rmiSender,__rmiContext,__obj);
				if(__fired==false) 
					base.core.ShowNotImplementedRmiWarning("NOTI_ObjectSpawn");
				
				// profile
				if(enableStubProfiling)
				{
					AfterRmiSummary __as = new AfterRmiSummary();
					__as.rmiID = Common.RMI_NOTI_ObjectSpawn;
					__as.rmiName = "NOTI_ObjectSpawn";
					__as.hostID = __rmiSender;
					__as.hostTag = hostTag;
					__as.elapsedTime = PreciseCurrentTime.GetTimeMs() - __funcElapsedTime;
					AfterRmiInvocation(__as);
				}
			}
			break;
			
			// Any ID without a case ends up here. Rewinding to the saved offset undoes the read of
			// the RMI ID.
			default:
			// unexpected message has been come. just ignore it
			__msg.ReadOffset = __msgReadOffset;
			// False tells the caller this stub did not consume the message.
			return false;
		}
		// Reached only after a matched case, whether or not its handler returned true.
		return true;
	}

	/// <summary>
	/// Each delegate type fixes one handler signature: the sender HostID and the RmiContext first,
	/// then the message's values in the order they are read.
	/// </summary>
	public delegate bool RES_CommonErrorDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CommonREQErrorResult result,int rmiID);

	public delegate bool RES_CredentialCheckDelegate(HostID remote, RmiContext rmiContext,QuavaRen.AccountAuth result);

	public delegate bool RES_HeroInfoDelegate(HostID remote, RmiContext rmiContext,QuavaRen.HeroLoad result,QuavaRen.CMyBattleHeroInfo hero);

	public delegate bool NOTI_CollectionsDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CDungeon.Collections collections);

	public delegate bool RES_EnterRoomDelegate(HostID remote, RmiContext rmiContext,QuavaRen.EnterRoom result,UnityEngine.Vector3 start_pos);

	public delegate bool NOTI_EnterHeroDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CBattleHeroInfo hero);

	/// <summary>
	/// The two list parameters keep the order hero_list, objects, the same order as the reads.
	/// </summary>
	public delegate bool NOTI_ObjectsListDelegate(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> hero_list,System.Collections.Generic.List<QuavaRen.CDungeon.ObjectCreated> objects);

	/// <summary>
	/// Four Vector3 parameters follow the long and bool, matching the four Vector3 reads in that
	/// case.
	/// </summary>
	public delegate bool NOTI_HeroMoveDelegate(HostID remote, RmiContext rmiContext,long hero_index,bool stop,UnityEngine.Vector3 current_pos,UnityEngine.Vector3 next_pos,UnityEngine.Vector3 rotation,UnityEngine.Vector3 velocity);

	public delegate bool RES_FriendListDelegate(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<QuavaRen.CDungeon.HeroInfoSimple> list);

	public delegate bool RES_ChannelChangeDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CDungeon.Entrance.Result result,NamedAddrPort addr,int room_index);

	public delegate bool RES_TownServerAddressDelegate(HostID remote, RmiContext rmiContext,QuavaRen.ReqTownServer result,NamedAddrPort town_addr);

	/// <summary>
	/// The middle parameter is the long read between the two MyMarshaler reads in that case.
	/// </summary>
	public delegate bool RES_Move_ServerDelegate(HostID remote, RmiContext rmiContext,QuavaRen.ReqMoveServerResult result,long account_idnex,QuavaRen.ServerMode target_server);

	public delegate bool RES_OutRoomDelegate(HostID remote, RmiContext rmiContext,QuavaRen.OutRoom result);

	public delegate bool NOTI_OutHeroDelegate(HostID remote, RmiContext rmiContext,long hero_index);

	public delegate bool RES_LogoutDelegate(HostID remote, RmiContext rmiContext,QuavaRen.Logout result);

	public delegate bool NOTI_EnterHeroFriendListDelegate(HostID remote, RmiContext rmiContext,long hero_index,System.Collections.Generic.List<long> friend_list);

	public delegate bool RES_CollectStartDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CDungeon.Collect.Result result,long obj_index,uint expire_time);

	public delegate bool NOTI_CollectStartDelegate(HostID remote, RmiContext rmiContext,long hero_index,long obj_index,uint expire_time);

	public delegate bool NOTI_CollectCompleteDelegate(HostID remote, RmiContext rmiContext,long hero_index,long obj_index);

	public delegate bool NOTI_CollectRewardDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CRewardList reward_info);

	public delegate bool NOTI_ObjectSpawnDelegate(HostID remote, RmiContext rmiContext,QuavaRen.CDungeon.ObjectCreated obj);


	/// <summary>
	/// Returns Common.RmiIDList, which comes from the same Common class whose RMI_ constants label
	/// the switch cases above.
	/// </summary>
	public override Nettention.Proud.RmiID[] GetRmiIDList { get{ return Common.RmiIDList; } }}
}
