/*
 * Decodes incoming ProudNet remote-call messages of the PvP client-to-server set and passes each
 * one to a handler delegate that callers can replace. ProcessReceivedMessage reads an RmiID from
 * the message and picks one of 24 cases, ids 30001 to 30024. Each case reads that call's
 * parameters in a fixed order, using either the Proud marshaler or QuavaRen.MyMarshaler, then
 * invokes the matching public delegate field with the sender's HostID and a newly built
 * RmiContext. Around the handler call, a text notification and before/after profiling summaries
 * can be emitted, each switched on by a base-class flag. The handler fields start as shared
 * defaults that return false, which only logs a not-implemented warning, so a call is processed
 * only once its field has been replaced. A missing, None or unknown id leaves the message's read
 * position as it was on entry and returns false.
 */
namespace PvP_C2S
{

/// <summary>
/// Holds one public delegate field per remote call, plus the two profiling callbacks. These are
/// instance fields, so two Stub instances can route the same call to different handlers; their
/// initial values are static lambdas shared by all instances. The base RmiStub supplies core,
/// enableNotifyCallFromStub, enableStubProfiling, NotifyCallFromStub and ShowUnknownHostIDWarning,
/// which the dispatch method uses without setting them.
/// </summary>
public class Stub: Nettention.Proud.RmiStub
{
	/// <summary>
	/// Each RmiName_REQ_ constant is the label handed, for its own call, to
	/// core.PostCheckReadMessage, NotifyCallFromStub, both profiling summaries and
	/// core.ShowNotImplementedRmiWarning. A case uses its constant in all five places, so any
	/// change to one call's label has to reach every use in that case.
	/// </summary>
	const string RmiName_REQ_PvP_CredentialCheck = "";
	const string RmiName_REQ_PvP_HeroInfo = "";
	const string RmiName_REQ_PvP_EnterRoom = "";
	const string RmiName_REQ_PvP_EndLoading = "";
	const string RmiName_REQ_PvP_OutRoom = "";
	const string RmiName_REQ_PvP_HeroMove = "";
	const string RmiName_REQ_PvP_SkillUse = "";
	const string RmiName_REQ_PvP1_PlayAgainRequest = "";
	const string RmiName_REQ_PvP1_PlayAgainRequestCancel = "";
	const string RmiName_REQ_PvP1_PlayAgainResponse = "";
	const string RmiName_REQ_PvP1_Matching = "";
	const string RmiName_REQ_PvP1_MatchingCancel = "";
	const string RmiName_REQ_PvP_KeepWinningStreak = "";
	const string RmiName_REQ_PvP_TownServerAddress = "";
	const string RmiName_REQ_Move_Server = "";
	const string RmiName_REQ_PvP_ReconnectUser = "";
	const string RmiName_REQ_PVP_ReconnectLoadingComplete = "";
	const string RmiName_REQ_PvP_Enter_withRubby = "";
	const string RmiName_REQ_GetShopInfoList = "";
	const string RmiName_REQ_BuyShopItem = "";
	const string RmiName_REQ_GetShopInfoByBilling = "";
	const string RmiName_REQ_Chat = "";
	const string RmiName_REQ_Wisper = "";
	const string RmiName_REQ_OtherHeroBlockList = "";
	const string RmiName_First = "";
	/// <summary>
	/// Static default for the after-profiling hook. It is an empty lambda, so with profiling on and
	/// no hook assigned, the summary built after each handler call is simply dropped.
	/// </summary>
	static Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation_S = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((Nettention.Proud.AfterRmiSummary summary) => 
	{ 
	});
	/// <summary>
	/// Called once per dispatched message, after the handler returns, and only while
	/// enableStubProfiling is true. The summary it receives carries the elapsed handler time in
	/// milliseconds. Replacing it affects only this instance. If it is set to null while profiling
	/// is on, the invocation throws NullReferenceException inside ProcessReceivedMessage.
	/// </summary>
	public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = AfterRmiInvocation_S;
	/// <summary>
	/// Static default for the before-profiling hook. It also does nothing, so profiling costs only
	/// the summary allocation until a real hook is assigned.
	/// </summary>
	static Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation_S = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((Nettention.Proud.BeforeRmiSummary summary) => 
	{ 
	});
	/// <summary>
	/// Called once per dispatched message, after the parameters are read and any notification is
	/// sent, but before beginTime is taken. Time spent inside this hook is therefore not counted in
	/// the later elapsedTime. It must not be null while enableStubProfiling is true.
	/// </summary>
	public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = BeforeRmiInvocation_S;
	/// <summary>
	/// Every handler delegate takes the sender's HostID and the per-message RmiContext first, then
	/// the call's parameters in the exact order the matching case reads them from the message. A
	/// handler returns true to report that it processed the call; false only triggers a warning.
	/// This one receives nine values, three of them strings.
	/// </summary>
	public delegate bool REQ_BuyShopItemDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , long shopTemplateID , int marketType , string marketOrderID , string marketPackageName , string marketProductID , long marketPurchaseTime , string marketPurchaseToken);
	/// <summary>
	/// chat_type arrives decoded by QuavaRen.MyMarshaler, while text is decoded by the Proud
	/// marshaler.
	/// </summary>
	public delegate bool REQ_ChatDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.ChatType chat_type , string text);
	public delegate bool REQ_GetShopInfoByBillingDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int marketType);
	public delegate bool REQ_GetShopInfoListDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex);
	/// <summary>
	/// target_server_mode is a QuavaRen.ServerMode decoded by QuavaRen.MyMarshaler; account_index
	/// is a plain long.
	/// </summary>
	public delegate bool REQ_Move_ServerDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long account_index , QuavaRen.ServerMode target_server_mode);
	public delegate bool REQ_OtherHeroBlockListDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex);
	public delegate bool REQ_PVP_ReconnectLoadingCompleteDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	/// <summary>
	/// type here is an int, unlike the QuavaRen.PvpPlayType type passed to the KeepWinningStreak
	/// and Enter_withRubby handlers.
	/// </summary>
	public delegate bool REQ_PvP1_MatchingDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int type);
	public delegate bool REQ_PvP1_MatchingCancelDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	public delegate bool REQ_PvP1_PlayAgainRequestDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	public delegate bool REQ_PvP1_PlayAgainRequestCancelDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	public delegate bool REQ_PvP1_PlayAgainResponseDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool yes);
	/// <summary>
	/// The credential passed here reaches the handler unmasked; only the notification text replaces
	/// it with a placeholder.
	/// </summary>
	public delegate bool REQ_PvP_CredentialCheckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long account_index , long credential);
	public delegate bool REQ_PvP_EndLoadingDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	public delegate bool REQ_PvP_EnterRoomDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int room_id);
	public delegate bool REQ_PvP_Enter_withRubbyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.PvpPlayType type);
	public delegate bool REQ_PvP_HeroInfoDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long account_index , long credential);
	/// <summary>
	/// Parameter names stand as declared, including ratation, and the order of the four vectors
	/// matches the order they are read in the HeroMove case.
	/// </summary>
	public delegate bool REQ_PvP_HeroMoveDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool stop , UnityEngine.Vector3 current_pos , UnityEngine.Vector3 next_pos , UnityEngine.Vector3 ratation , UnityEngine.Vector3 velocity);
	public delegate bool REQ_PvP_KeepWinningStreakDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.PvpPlayType type);
	public delegate bool REQ_PvP_OutRoomDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	/// <summary>
	/// dst_host_id is a HostID carried inside the message body. It is separate from remote, which
	/// is the HostID of the connection the message arrived on.
	/// </summary>
	public delegate bool REQ_PvP_ReconnectUserDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long account_index , long credential , Nettention.Proud.HostID dst_host_id);
	public delegate bool REQ_PvP_SkillUseDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int type , int index , UnityEngine.Vector3 rotation);
	public delegate bool REQ_PvP_TownServerAddressDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
	public delegate bool REQ_WisperDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string to_heroName , string msg);
	/// <summary>
	/// Default handler for credential checks. It ignores its arguments and returns false, so
	/// ProcessReceivedMessage logs a not-implemented warning for every such message until the field
	/// below is reassigned. The other twenty-three defaults in this class follow the same pattern.
	/// </summary>
	static REQ_PvP_CredentialCheckDelegate REQ_PvP_CredentialCheck_redirect_0 = new REQ_PvP_CredentialCheckDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long account_index , long credential) => 
	{ 
		return false;
	});
	/// <summary>
	/// Assign a handler here to process credential-check calls. The field is read at dispatch time,
	/// so a handler assigned after construction is picked up for the next message without any other
	/// registration step.
	/// </summary>
	public REQ_PvP_CredentialCheckDelegate REQ_PvP_CredentialCheck = REQ_PvP_CredentialCheck_redirect_0;
	static REQ_PvP_HeroInfoDelegate REQ_PvP_HeroInfo_redirect_1 = new REQ_PvP_HeroInfoDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long account_index , long credential) => 
	{ 
		return false;
	});
	public REQ_PvP_HeroInfoDelegate REQ_PvP_HeroInfo = REQ_PvP_HeroInfo_redirect_1;
	static REQ_PvP_EnterRoomDelegate REQ_PvP_EnterRoom_redirect_2 = new REQ_PvP_EnterRoomDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, int room_id) => 
	{ 
		return false;
	});
	public REQ_PvP_EnterRoomDelegate REQ_PvP_EnterRoom = REQ_PvP_EnterRoom_redirect_2;
	static REQ_PvP_EndLoadingDelegate REQ_PvP_EndLoading_redirect_3 = new REQ_PvP_EndLoadingDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PvP_EndLoadingDelegate REQ_PvP_EndLoading = REQ_PvP_EndLoading_redirect_3;
	static REQ_PvP_OutRoomDelegate REQ_PvP_OutRoom_redirect_4 = new REQ_PvP_OutRoomDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PvP_OutRoomDelegate REQ_PvP_OutRoom = REQ_PvP_OutRoom_redirect_4;
	/// <summary>
	/// Default for hero movement. Because HeroMove messages can come in at a high rate, leaving
	/// this default in place means a not-implemented warning for each one.
	/// </summary>
	static REQ_PvP_HeroMoveDelegate REQ_PvP_HeroMove_redirect_5 = new REQ_PvP_HeroMoveDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, bool stop , UnityEngine.Vector3 current_pos , UnityEngine.Vector3 next_pos , UnityEngine.Vector3 ratation , UnityEngine.Vector3 velocity) => 
	{ 
		return false;
	});
	public REQ_PvP_HeroMoveDelegate REQ_PvP_HeroMove = REQ_PvP_HeroMove_redirect_5;
	static REQ_PvP_SkillUseDelegate REQ_PvP_SkillUse_redirect_6 = new REQ_PvP_SkillUseDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, int type , int index , UnityEngine.Vector3 rotation) => 
	{ 
		return false;
	});
	public REQ_PvP_SkillUseDelegate REQ_PvP_SkillUse = REQ_PvP_SkillUse_redirect_6;
	static REQ_PvP1_PlayAgainRequestDelegate REQ_PvP1_PlayAgainRequest_redirect_7 = new REQ_PvP1_PlayAgainRequestDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PvP1_PlayAgainRequestDelegate REQ_PvP1_PlayAgainRequest = REQ_PvP1_PlayAgainRequest_redirect_7;
	static REQ_PvP1_PlayAgainRequestCancelDelegate REQ_PvP1_PlayAgainRequestCancel_redirect_8 = new REQ_PvP1_PlayAgainRequestCancelDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PvP1_PlayAgainRequestCancelDelegate REQ_PvP1_PlayAgainRequestCancel = REQ_PvP1_PlayAgainRequestCancel_redirect_8;
	static REQ_PvP1_PlayAgainResponseDelegate REQ_PvP1_PlayAgainResponse_redirect_9 = new REQ_PvP1_PlayAgainResponseDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, bool yes) => 
	{ 
		return false;
	});
	public REQ_PvP1_PlayAgainResponseDelegate REQ_PvP1_PlayAgainResponse = REQ_PvP1_PlayAgainResponse_redirect_9;
	static REQ_PvP1_MatchingDelegate REQ_PvP1_Matching_redirect_10 = new REQ_PvP1_MatchingDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, int type) => 
	{ 
		return false;
	});
	public REQ_PvP1_MatchingDelegate REQ_PvP1_Matching = REQ_PvP1_Matching_redirect_10;
	static REQ_PvP1_MatchingCancelDelegate REQ_PvP1_MatchingCancel_redirect_11 = new REQ_PvP1_MatchingCancelDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PvP1_MatchingCancelDelegate REQ_PvP1_MatchingCancel = REQ_PvP1_MatchingCancel_redirect_11;
	/// <summary>
	/// Default for the winning-streak call. It shares its parameter list with the Enter_withRubby
	/// default further down.
	/// </summary>
	static REQ_PvP_KeepWinningStreakDelegate REQ_PvP_KeepWinningStreak_redirect_12 = new REQ_PvP_KeepWinningStreakDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long accountIndex , long heroIndex , QuavaRen.PvpPlayType type) => 
	{ 
		return false;
	});
	public REQ_PvP_KeepWinningStreakDelegate REQ_PvP_KeepWinningStreak = REQ_PvP_KeepWinningStreak_redirect_12;
	static REQ_PvP_TownServerAddressDelegate REQ_PvP_TownServerAddress_redirect_13 = new REQ_PvP_TownServerAddressDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PvP_TownServerAddressDelegate REQ_PvP_TownServerAddress = REQ_PvP_TownServerAddress_redirect_13;
	static REQ_Move_ServerDelegate REQ_Move_Server_redirect_14 = new REQ_Move_ServerDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long account_index , QuavaRen.ServerMode target_server_mode) => 
	{ 
		return false;
	});
	public REQ_Move_ServerDelegate REQ_Move_Server = REQ_Move_Server_redirect_14;
	/// <summary>
	/// Default for reconnection. It receives dst_host_id, but as with every default it ignores it
	/// and returns false.
	/// </summary>
	static REQ_PvP_ReconnectUserDelegate REQ_PvP_ReconnectUser_redirect_15 = new REQ_PvP_ReconnectUserDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long account_index , long credential , Nettention.Proud.HostID dst_host_id) => 
	{ 
		return false;
	});
	public REQ_PvP_ReconnectUserDelegate REQ_PvP_ReconnectUser = REQ_PvP_ReconnectUser_redirect_15;
	static REQ_PVP_ReconnectLoadingCompleteDelegate REQ_PVP_ReconnectLoadingComplete_redirect_16 = new REQ_PVP_ReconnectLoadingCompleteDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext) => 
	{ 
		return false;
	});
	public REQ_PVP_ReconnectLoadingCompleteDelegate REQ_PVP_ReconnectLoadingComplete = REQ_PVP_ReconnectLoadingComplete_redirect_16;
	static REQ_PvP_Enter_withRubbyDelegate REQ_PvP_Enter_withRubby_redirect_17 = new REQ_PvP_Enter_withRubbyDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long accountIndex , long heroIndex , QuavaRen.PvpPlayType type) => 
	{ 
		return false;
	});
	public REQ_PvP_Enter_withRubbyDelegate REQ_PvP_Enter_withRubby = REQ_PvP_Enter_withRubby_redirect_17;
	static REQ_GetShopInfoListDelegate REQ_GetShopInfoList_redirect_18 = new REQ_GetShopInfoListDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long accountIndex , long heroIndex) => 
	{ 
		return false;
	});
	public REQ_GetShopInfoListDelegate REQ_GetShopInfoList = REQ_GetShopInfoList_redirect_18;
	/// <summary>
	/// Default for purchases. It accepts all nine purchase values and returns false without acting
	/// on any of them.
	/// </summary>
	static REQ_BuyShopItemDelegate REQ_BuyShopItem_redirect_19 = new REQ_BuyShopItemDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long accountIndex , long heroIndex , long shopTemplateID , int marketType , string marketOrderID , string marketPackageName , string marketProductID , long marketPurchaseTime , string marketPurchaseToken) => 
	{ 
		return false;
	});
	public REQ_BuyShopItemDelegate REQ_BuyShopItem = REQ_BuyShopItem_redirect_19;
	static REQ_GetShopInfoByBillingDelegate REQ_GetShopInfoByBilling_redirect_20 = new REQ_GetShopInfoByBillingDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, int marketType) => 
	{ 
		return false;
	});
	public REQ_GetShopInfoByBillingDelegate REQ_GetShopInfoByBilling = REQ_GetShopInfoByBilling_redirect_20;
	static REQ_ChatDelegate REQ_Chat_redirect_21 = new REQ_ChatDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type , string text) => 
	{ 
		return false;
	});
	public REQ_ChatDelegate REQ_Chat = REQ_Chat_redirect_21;
	static REQ_WisperDelegate REQ_Wisper_redirect_22 = new REQ_WisperDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, string to_heroName , string msg) => 
	{ 
		return false;
	});
	public REQ_WisperDelegate REQ_Wisper = REQ_Wisper_redirect_22;
	static REQ_OtherHeroBlockListDelegate REQ_OtherHeroBlockList_redirect_23 = new REQ_OtherHeroBlockListDelegate((Nettention.Proud.HostID remoteClient, Nettention.Proud.RmiContext rmiContext, long accountIndex , long heroIndex) => 
	{ 
		return false;
	});
	/// <summary>
	/// Last of the per-call handler fields. The twenty-four fields line up with the twenty-four
	/// cases in ProcessReceivedMessage, each case calling exactly one of them.
	/// </summary>
	public REQ_OtherHeroBlockListDelegate REQ_OtherHeroBlockList = REQ_OtherHeroBlockList_redirect_23;
	/// <summary>
	/// Dispatches one received message. The method returns true whenever a known id was matched and
	/// its case ran to the break, even if the handler returned false; in that situation only a
	/// warning is logged. It returns false when the id cannot be read, is None, or matches no case,
	/// and in those paths it restores the message's read offset. For a matched id the offset stays
	/// after the last parameter read.
	/// </summary>
	public override bool ProcessReceivedMessage( Nettention.Proud.ReceivedMessage pa,  object hostTag )
	{
		// remote is captured once and passed both to the handler and to the profiling summaries.
		// It holds the same value as rmiContext.sentFrom, which each case also sets from
		// pa.RemoteHostID.
		Nettention.Proud.HostID remote = pa.RemoteHostID;
		// An unknown sender only produces a warning. Processing continues, and the handler is
		// still called with HostID_None as remote.
		if(remote == Nettention.Proud.HostID.HostID_None) base.ShowUnknownHostIDWarning(remote);
		Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
		// The offset is saved before the id is read, so each rejecting path can rewind to exactly
		// where the message stood on entry.
		int __msgReadOffset = __msg.ReadOffset;
		Nettention.Proud.RmiID rmiID = Nettention.Proud.RmiID.None;
		// If not even an RmiID can be read, the message is rewound and rejected before any case
		// logic or handler runs.
		if(!__msg.Read(out rmiID))
		{
			__msg.ReadOffset = __msgReadOffset;
			return false;
		}
		// The case ids are numeric RmiID values cast in place. The trailing comments next to each
		// case give the call it belongs to, and the RmiName_ constant used in that case identifies
		// it in warnings and summaries.
		switch(rmiID)
		{
		// A None id is treated like an unknown one: the message is rewound and false is returned.
		case Nettention.Proud.RmiID.None: // NullRmiID
			__msg.ReadOffset = __msgReadOffset;
			return false;
		// Layout of every case below: build an RmiContext, read the parameters in order, call
		// PostCheckReadMessage, optionally notify, optionally send the before summary, take
		// beginTime, call the handler, warn if it returned false, then optionally send the after
		// summary. Changing the order of reads here without changing the sender breaks decoding of
		// every later field.
		case (Nettention.Proud.RmiID)30001: // /PvP_CredentialCheck
			{
				// A new RmiContext is created per message, so a handler can keep or modify it
				// without affecting other messages. It copies relay, encryption and compression
				// state from pa, plus the hostTag passed into this method.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long account_index;
				// The account index is read first and the credential second; both are longs
				// decoded by the Proud marshaler.
				Nettention.Proud.Marshaler.Read(__msg, out account_index);

				long credential;
				Nettention.Proud.Marshaler.Read(__msg, out credential);
				// Called after the last parameter is read and before notification or the handler,
				// with the call's RmiName constant. Any parameter added to this call must be read
				// above this line.
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_CredentialCheck);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					// The notification text is built by appending each value followed by a comma.
					// For example, account_index 42 gives "42," and then the placeholder below is
					// appended, making "42,***,". The credential itself is never put into the
					// text.
					string __text = string.Empty;
					__text += account_index + ",";
					// The credential's value is replaced by a fixed placeholder in the
					// notification text, so the text shows that a second value was present without
					// showing it.
					__text += "***,";
					NotifyCallFromStub((Nettention.Proud.RmiID)30001,RmiName_REQ_PvP_CredentialCheck,__text);
				}

				if(enableStubProfiling)
				{
					// The before summary carries id, name, host and tag, but no elapsed time,
					// since the handler has not run yet.
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30001;
					summary.rmiName=RmiName_REQ_PvP_CredentialCheck;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				// beginTime is taken whether or not profiling is on, and after the before hook. As
				// a result, elapsedTime measures the handler call and the optional warning, but
				// not parameter decoding, notification or the before hook.
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_CredentialCheck( remote, rmiContext , account_index ,  credential);
				// A false return only produces a warning naming the call. The after summary is
				// still sent and the method still returns true for this message.
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_CredentialCheck);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30001;
					summary.rmiName=RmiName_REQ_PvP_CredentialCheck;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					// elapsedTime is the millisecond difference between now and beginTime. For
					// example, if beginTime was 5000 and the clock now reads 5012, the summary
					// reports 12.
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			// Leaving the switch through break reaches the final return true; no case returns from
			// inside its block.
			break;
		// Same wire layout as the credential check: two longs, account index then credential, with
		// the credential masked in the notification text.
		case (Nettention.Proud.RmiID)30002: // /PvP_HeroInfo
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long account_index;
				Nettention.Proud.Marshaler.Read(__msg, out account_index);

				long credential;
				Nettention.Proud.Marshaler.Read(__msg, out credential);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_HeroInfo);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += account_index + ",";
					// As in the credential check, the second value is shown only as a placeholder.
					__text += "***,";
					NotifyCallFromStub((Nettention.Proud.RmiID)30002,RmiName_REQ_PvP_HeroInfo,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30002;
					summary.rmiName=RmiName_REQ_PvP_HeroInfo;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_HeroInfo( remote, rmiContext , account_index ,  credential);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_HeroInfo);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30002;
					summary.rmiName=RmiName_REQ_PvP_HeroInfo;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		case (Nettention.Proud.RmiID)30003: // /PvP_EnterRoom
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				int room_id;
				// Read with the Proud marshaler as a plain int, not as a QuavaRen type.
				Nettention.Proud.Marshaler.Read(__msg, out room_id);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_EnterRoom);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					// The room id is written as its decimal text with a trailing comma; for
					// example, room 7 gives "7,".
					__text += room_id + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30003,RmiName_REQ_PvP_EnterRoom,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30003;
					summary.rmiName=RmiName_REQ_PvP_EnterRoom;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_EnterRoom( remote, rmiContext , room_id);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_EnterRoom);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30003;
					summary.rmiName=RmiName_REQ_PvP_EnterRoom;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// This call carries no parameters, so PostCheckReadMessage follows directly after the
		// context is built and the notification text stays empty.
		case (Nettention.Proud.RmiID)30004: // /PvP_EndLoading
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_EndLoading);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					// The empty text is still sent, so a notification appears for this call even
					// though it has no arguments to show.
					NotifyCallFromStub((Nettention.Proud.RmiID)30004,RmiName_REQ_PvP_EndLoading,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30004;
					summary.rmiName=RmiName_REQ_PvP_EndLoading;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_EndLoading( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_EndLoading);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30004;
					summary.rmiName=RmiName_REQ_PvP_EndLoading;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// No parameters: the handler is called with only remote and the context.
		case (Nettention.Proud.RmiID)30005: // /PvP_OutRoom
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_OutRoom);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					NotifyCallFromStub((Nettention.Proud.RmiID)30005,RmiName_REQ_PvP_OutRoom,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30005;
					summary.rmiName=RmiName_REQ_PvP_OutRoom;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_OutRoom( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_OutRoom);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30005;
					summary.rmiName=RmiName_REQ_PvP_OutRoom;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Five fields in a fixed order: a bool read with the Proud marshaler, then four Vector3
		// values read with QuavaRen.MyMarshaler. Changing the marshaler on one side alone changes
		// the byte layout the other side expects.
		case (Nettention.Proud.RmiID)30006: // /PvP_HeroMove
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				bool stop;
				// The stop flag comes first in the message, before any vector; a sender that puts
				// a vector first would shift every later field.
				Nettention.Proud.Marshaler.Read(__msg, out stop);

				UnityEngine.Vector3 current_pos;
				// Read with QuavaRen.MyMarshaler, like every Vector3 and QuavaRen enum in this stub.
				QuavaRen.MyMarshaler.Read(__msg, out current_pos);

				UnityEngine.Vector3 next_pos;
				QuavaRen.MyMarshaler.Read(__msg, out next_pos);

				UnityEngine.Vector3 ratation;
				QuavaRen.MyMarshaler.Read(__msg, out ratation);

				UnityEngine.Vector3 velocity;
				QuavaRen.MyMarshaler.Read(__msg, out velocity);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_HeroMove);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					// Each value is appended using its ToString output, followed by a comma.
					// Vector3 text itself contains commas, so the resulting line cannot be split
					// back into five fields by commas alone.
					string __text = string.Empty;
					__text += stop + ",";
					__text += current_pos + ",";
					__text += next_pos + ",";
					__text += ratation + ",";
					__text += velocity + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30006,RmiName_REQ_PvP_HeroMove,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30006;
					summary.rmiName=RmiName_REQ_PvP_HeroMove;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_HeroMove( remote, rmiContext , stop ,  current_pos ,  next_pos ,  ratation ,  velocity);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_HeroMove);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30006;
					summary.rmiName=RmiName_REQ_PvP_HeroMove;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// SkillUse reads two ints and then a Vector3 rotation, in that order.
		case (Nettention.Proud.RmiID)30007: // /PvP_SkillUse
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				int type;
				Nettention.Proud.Marshaler.Read(__msg, out type);

				int index;
				Nettention.Proud.Marshaler.Read(__msg, out index);

				UnityEngine.Vector3 rotation;
				// Only the rotation goes through QuavaRen.MyMarshaler; the two ints before it use
				// the Proud marshaler.
				QuavaRen.MyMarshaler.Read(__msg, out rotation);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_SkillUse);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					// type and index appear as decimal text; for example, type 2 and index 0 give
					// "2,0," before the rotation's text.
					__text += type + ",";
					__text += index + ",";
					__text += rotation + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30007,RmiName_REQ_PvP_SkillUse,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30007;
					summary.rmiName=RmiName_REQ_PvP_SkillUse;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_SkillUse( remote, rmiContext , type ,  index ,  rotation);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_SkillUse);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30007;
					summary.rmiName=RmiName_REQ_PvP_SkillUse;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// No parameters; the case only builds the context, calls PostCheckReadMessage and runs the
		// handler.
		case (Nettention.Proud.RmiID)30008: // /PvP1_PlayAgainRequest
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_PlayAgainRequest);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					NotifyCallFromStub((Nettention.Proud.RmiID)30008,RmiName_REQ_PvP1_PlayAgainRequest,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30008;
					summary.rmiName=RmiName_REQ_PvP1_PlayAgainRequest;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP1_PlayAgainRequest( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_PlayAgainRequest);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30008;
					summary.rmiName=RmiName_REQ_PvP1_PlayAgainRequest;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Also parameterless. It is handled separately from PlayAgainRequest, so each has its own
		// handler field and its own warning label.
		case (Nettention.Proud.RmiID)30009: // /PvP1_PlayAgainRequestCancel
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_PlayAgainRequestCancel);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					NotifyCallFromStub((Nettention.Proud.RmiID)30009,RmiName_REQ_PvP1_PlayAgainRequestCancel,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30009;
					summary.rmiName=RmiName_REQ_PvP1_PlayAgainRequestCancel;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP1_PlayAgainRequestCancel( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_PlayAgainRequestCancel);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30009;
					summary.rmiName=RmiName_REQ_PvP1_PlayAgainRequestCancel;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		case (Nettention.Proud.RmiID)30010: // /PvP1_PlayAgainResponse
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				bool yes;
				// A single bool decoded by the Proud marshaler is the only parameter of this call.
				Nettention.Proud.Marshaler.Read(__msg, out yes);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_PlayAgainResponse);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					// A bool appends as "True" or "False" in .NET, so yes = true produces "True,".
					__text += yes + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30010,RmiName_REQ_PvP1_PlayAgainResponse,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30010;
					summary.rmiName=RmiName_REQ_PvP1_PlayAgainResponse;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP1_PlayAgainResponse( remote, rmiContext , yes);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_PlayAgainResponse);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30010;
					summary.rmiName=RmiName_REQ_PvP1_PlayAgainResponse;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// type is read here as a plain int with the Proud marshaler. KeepWinningStreak and
		// Enter_withRubby read theirs as QuavaRen.PvpPlayType through QuavaRen.MyMarshaler, so the two
		// encodings must not be swapped.
		case (Nettention.Proud.RmiID)30011: // /PvP1_Matching
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				int type;
				// The matching type is decoded as a plain int, so any int value reaches the
				// handler unchanged; no enum conversion happens in this case.
				Nettention.Proud.Marshaler.Read(__msg, out type);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_Matching);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += type + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30011,RmiName_REQ_PvP1_Matching,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30011;
					summary.rmiName=RmiName_REQ_PvP1_Matching;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP1_Matching( remote, rmiContext , type);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_Matching);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30011;
					summary.rmiName=RmiName_REQ_PvP1_Matching;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Parameterless cancel call; its notification text stays empty.
		case (Nettention.Proud.RmiID)30012: // /PvP1_MatchingCancel
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_MatchingCancel);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					NotifyCallFromStub((Nettention.Proud.RmiID)30012,RmiName_REQ_PvP1_MatchingCancel,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30012;
					summary.rmiName=RmiName_REQ_PvP1_MatchingCancel;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP1_MatchingCancel( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_MatchingCancel);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30012;
					summary.rmiName=RmiName_REQ_PvP1_MatchingCancel;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Two longs, then a QuavaRen.PvpPlayType read with QuavaRen.MyMarshaler, in that order.
		case (Nettention.Proud.RmiID)30013: // /PvP_KeepWinningStreak
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long accountIndex;
				// Two longs come first in this order: account index, then hero index.
				Nettention.Proud.Marshaler.Read(__msg, out accountIndex);

				long heroIndex;
				Nettention.Proud.Marshaler.Read(__msg, out heroIndex);

				QuavaRen.PvpPlayType type;
				QuavaRen.MyMarshaler.Read(__msg, out type);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_KeepWinningStreak);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += accountIndex + ",";
					__text += heroIndex + ",";
					// Appending an enum uses its ToString. A defined member shows its name, while
					// an undefined numeric value shows the number.
					__text += type + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30013,RmiName_REQ_PvP_KeepWinningStreak,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30013;
					summary.rmiName=RmiName_REQ_PvP_KeepWinningStreak;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_KeepWinningStreak( remote, rmiContext , accountIndex ,  heroIndex ,  type);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_KeepWinningStreak);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30013;
					summary.rmiName=RmiName_REQ_PvP_KeepWinningStreak;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// No parameters; the handler gets only the sender and the context.
		case (Nettention.Proud.RmiID)30014: // /PvP_TownServerAddress
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_TownServerAddress);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					NotifyCallFromStub((Nettention.Proud.RmiID)30014,RmiName_REQ_PvP_TownServerAddress,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30014;
					summary.rmiName=RmiName_REQ_PvP_TownServerAddress;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_TownServerAddress( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_TownServerAddress);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30014;
					summary.rmiName=RmiName_REQ_PvP_TownServerAddress;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// account_index is read with the Proud marshaler, and target_server_mode with
		// QuavaRen.MyMarshaler, in that order.
		case (Nettention.Proud.RmiID)30015: // /Move_Server
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long account_index;
				// account_index precedes the ServerMode in the message, and both are passed to the
				// handler in that same order.
				Nettention.Proud.Marshaler.Read(__msg, out account_index);

				QuavaRen.ServerMode target_server_mode;
				QuavaRen.MyMarshaler.Read(__msg, out target_server_mode);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_Move_Server);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += account_index + ",";
					// target_server_mode appears by enum name if defined, otherwise as its number,
					// as with other enum values in these notifications.
					__text += target_server_mode + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30015,RmiName_REQ_Move_Server,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30015;
					summary.rmiName=RmiName_REQ_Move_Server;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_Move_Server( remote, rmiContext , account_index ,  target_server_mode);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_Move_Server);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30015;
					summary.rmiName=RmiName_REQ_Move_Server;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		case (Nettention.Proud.RmiID)30016: // /PvP_ReconnectUser
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long account_index;
				// ReconnectUser reads account index, then credential, then a HostID, all decoded
				// by the Proud marshaler.
				Nettention.Proud.Marshaler.Read(__msg, out account_index);

				long credential;
				Nettention.Proud.Marshaler.Read(__msg, out credential);

				Nettention.Proud.HostID dst_host_id;
				// HostID is read with the Proud marshaler, not QuavaRen.MyMarshaler.
				Nettention.Proud.Marshaler.Read(__msg, out dst_host_id);
				// Called after the third read, so all three values have been consumed before the
				// check runs.
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_ReconnectUser);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += account_index + ",";
					// The credential is masked, but dst_host_id is shown, giving text like
					// "42,***,7," for account 42 and host id 7 (assuming the HostID enum has no
					// member named for 7).
					__text += "***,";
					__text += dst_host_id + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30016,RmiName_REQ_PvP_ReconnectUser,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30016;
					summary.rmiName=RmiName_REQ_PvP_ReconnectUser;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_ReconnectUser( remote, rmiContext , account_index ,  credential ,  dst_host_id);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_ReconnectUser);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30016;
					summary.rmiName=RmiName_REQ_PvP_ReconnectUser;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// The case label and its constant and field use the PVP spelling, unlike most other calls;
		// the three names must keep matching each other.
		case (Nettention.Proud.RmiID)30017: // /PVP_ReconnectLoadingComplete
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PVP_ReconnectLoadingComplete);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					// Empty notification text, as for the other parameterless calls.
					string __text = string.Empty;
					NotifyCallFromStub((Nettention.Proud.RmiID)30017,RmiName_REQ_PVP_ReconnectLoadingComplete,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30017;
					summary.rmiName=RmiName_REQ_PVP_ReconnectLoadingComplete;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PVP_ReconnectLoadingComplete( remote, rmiContext );
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PVP_ReconnectLoadingComplete);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30017;
					summary.rmiName=RmiName_REQ_PVP_ReconnectLoadingComplete;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Same layout as KeepWinningStreak: two longs, then a QuavaRen.PvpPlayType decoded by
		// QuavaRen.MyMarshaler, with its own handler field.
		case (Nettention.Proud.RmiID)30018: // /PvP_Enter_withRubby
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long accountIndex;
				Nettention.Proud.Marshaler.Read(__msg, out accountIndex);

				long heroIndex;
				Nettention.Proud.Marshaler.Read(__msg, out heroIndex);

				QuavaRen.PvpPlayType type;
				QuavaRen.MyMarshaler.Read(__msg, out type);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_Enter_withRubby);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += accountIndex + ",";
					__text += heroIndex + ",";
					__text += type + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30018,RmiName_REQ_PvP_Enter_withRubby,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30018;
					summary.rmiName=RmiName_REQ_PvP_Enter_withRubby;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_PvP_Enter_withRubby( remote, rmiContext , accountIndex ,  heroIndex ,  type);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_Enter_withRubby);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30018;
					summary.rmiName=RmiName_REQ_PvP_Enter_withRubby;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Two longs, account index then hero index, with both shown in plain text in the
		// notification.
		case (Nettention.Proud.RmiID)30019: // /GetShopInfoList
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long accountIndex;
				Nettention.Proud.Marshaler.Read(__msg, out accountIndex);

				long heroIndex;
				Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetShopInfoList);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += accountIndex + ",";
					// For account 42 and hero 3, the text reads "42,3,".
					__text += heroIndex + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30019,RmiName_REQ_GetShopInfoList,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30019;
					summary.rmiName=RmiName_REQ_GetShopInfoList;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_GetShopInfoList( remote, rmiContext , accountIndex ,  heroIndex);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_GetShopInfoList);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30019;
					summary.rmiName=RmiName_REQ_GetShopInfoList;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// BuyShopItem reads nine values in a fixed order: three longs, an int, three strings, a
		// long and a final string. The handler receives them in exactly that order.
		case (Nettention.Proud.RmiID)30020: // /BuyShopItem
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long accountIndex;
				Nettention.Proud.Marshaler.Read(__msg, out accountIndex);

				long heroIndex;
				Nettention.Proud.Marshaler.Read(__msg, out heroIndex);

				long shopTemplateID;
				Nettention.Proud.Marshaler.Read(__msg, out shopTemplateID);

				int marketType;
				Nettention.Proud.Marshaler.Read(__msg, out marketType);

				string marketOrderID;
				// The three market strings and the token are decoded by the Proud marshaler in
				// sequence. Swapping any two on the sending side would hand the handler mismatched
				// values without any type error.
				Nettention.Proud.Marshaler.Read(__msg, out marketOrderID);

				string marketPackageName;
				Nettention.Proud.Marshaler.Read(__msg, out marketPackageName);

				string marketProductID;
				Nettention.Proud.Marshaler.Read(__msg, out marketProductID);

				long marketPurchaseTime;
				Nettention.Proud.Marshaler.Read(__msg, out marketPurchaseTime);

				string marketPurchaseToken;
				Nettention.Proud.Marshaler.Read(__msg, out marketPurchaseToken);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_BuyShopItem);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += accountIndex + ",";
					__text += heroIndex + ",";
					__text += shopTemplateID + ",";
					__text += marketType + ",";
					__text += marketOrderID + ",";
					__text += marketPackageName + ",";
					__text += marketProductID + ",";
					__text += marketPurchaseTime + ",";
					// The final purchase token is replaced by a placeholder. The order id, package
					// name, product id and purchase time before it are included as read.
					__text += "***,";
					NotifyCallFromStub((Nettention.Proud.RmiID)30020,RmiName_REQ_BuyShopItem,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30020;
					summary.rmiName=RmiName_REQ_BuyShopItem;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_BuyShopItem( remote, rmiContext , accountIndex ,  heroIndex ,  shopTemplateID ,  marketType ,  marketOrderID ,  marketPackageName ,  marketProductID ,  marketPurchaseTime ,  marketPurchaseToken);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_BuyShopItem);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30020;
					summary.rmiName=RmiName_REQ_BuyShopItem;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// A single int market type is the only parameter here.
		case (Nettention.Proud.RmiID)30021: // /GetShopInfoByBilling
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				int marketType;
				Nettention.Proud.Marshaler.Read(__msg, out marketType);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetShopInfoByBilling);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += marketType + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30021,RmiName_REQ_GetShopInfoByBilling,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30021;
					summary.rmiName=RmiName_REQ_GetShopInfoByBilling;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_GetShopInfoByBilling( remote, rmiContext , marketType);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_GetShopInfoByBilling);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30021;
					summary.rmiName=RmiName_REQ_GetShopInfoByBilling;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// chat_type is a QuavaRen enum read with QuavaRen.MyMarshaler; the text that follows is a
		// string read with the Proud marshaler.
		case (Nettention.Proud.RmiID)30022: // /Chat
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				QuavaRen.ChatType chat_type;
				// chat_type is decoded before text, so the enum bytes must precede the string in
				// the message.
				QuavaRen.MyMarshaler.Read(__msg, out chat_type);

				string text;
				Nettention.Proud.Marshaler.Read(__msg, out text);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_Chat);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += chat_type + ",";
					// Chat text is appended as it arrived, commas included. A null string
					// concatenates as empty in C#, so a null text gives just ",".
					__text += text + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30022,RmiName_REQ_Chat,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30022;
					summary.rmiName=RmiName_REQ_Chat;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_Chat( remote, rmiContext , chat_type ,  text);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_Chat);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30022;
					summary.rmiName=RmiName_REQ_Chat;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Two strings in order, the recipient's hero name and then the message body, both decoded
		// by the Proud marshaler.
		case (Nettention.Proud.RmiID)30023: // /Wisper
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				string to_heroName;
				Nettention.Proud.Marshaler.Read(__msg, out to_heroName);

				string msg;
				Nettention.Proud.Marshaler.Read(__msg, out msg);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_Wisper);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					// Both the recipient name and the message are appended without masking or
					// escaping.
					__text += to_heroName + ",";
					__text += msg + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30023,RmiName_REQ_Wisper,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30023;
					summary.rmiName=RmiName_REQ_Wisper;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_Wisper( remote, rmiContext , to_heroName ,  msg);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_Wisper);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30023;
					summary.rmiName=RmiName_REQ_Wisper;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// Two longs, account index then hero index, same wire layout as GetShopInfoList but routed
		// to a separate handler.
		case (Nettention.Proud.RmiID)30024: // /OtherHeroBlockList
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Read parameters

				long accountIndex;
				Nettention.Proud.Marshaler.Read(__msg, out accountIndex);

				long heroIndex;
				Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
				base.core.PostCheckReadMessage(__msg, RmiName_REQ_OtherHeroBlockList);
				
				// Notification of a RMI invocation if the feature is turned on
				if(enableNotifyCallFromStub)
				{
					string __text = string.Empty;
					__text += accountIndex + ",";
					__text += heroIndex + ",";
					NotifyCallFromStub((Nettention.Proud.RmiID)30024,RmiName_REQ_OtherHeroBlockList,__text);
				}

				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30024;
					summary.rmiName=RmiName_REQ_OtherHeroBlockList;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					BeforeRmiInvocation(summary);
				}
				long beginTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

				// Call user RMI function
				// If the function returns false, it means that the user has not processed the message. 
				bool __fired = REQ_OtherHeroBlockList( remote, rmiContext , accountIndex ,  heroIndex);
				if(!__fired)
				{
					core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockList);
				}
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID=(Nettention.Proud.RmiID)30024;
					summary.rmiName=RmiName_REQ_OtherHeroBlockList;
					summary.hostID=remote;
					summary.hostTag=hostTag;
					summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()-beginTime;
					AfterRmiInvocation(summary);
				}

			}
			break;
		// An id outside 30001 to 30024 rewinds the message to its entry offset and returns false
		// without calling any handler or warning.
		default:
			__msg.ReadOffset = __msgReadOffset;
			return false;
		}
		// Reached only after a matched case has run; the handler's own return value does not
		// change this result.
		return true;
	}

	/// <summary>
	/// Returns the id list held by PvP_C2S.Common instead of building one here. The switch above
	/// handles ids 30001 to 30024, so the cases here and the entries in that list have to be kept
	/// in step by whoever edits either.
	/// </summary>
	public override Nettention.Proud.RmiID[] GetRmiIDList
	{
		get
		{
			return PvP_C2S.Common.RmiIDList;
		}
	}
	
}
}
