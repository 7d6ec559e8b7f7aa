/*
 * Decodes incoming ProudNet RMI messages and passes each one to a public handler delegate that the
 * receiving code can replace. ProcessReceivedMessage reads an RMI ID, picks the matching case, and
 * reads that call's parameters in a fixed order. Every case then runs the same steps: a
 * leftover-data check, an optional trace string, an optional before-profiling callback, the
 * handler call, a not-implemented warning when the handler returns false, and an optional
 * after-profiling callback with the elapsed time. An unrecognised ID rewinds the read position and
 * returns false. The read order and the marshaler used for each parameter must match what the
 * sending side writes.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

namespace RAID_C2S
{
    /// <summary>
    /// Holds one public delegate field per decodable call, plus the two profiling callbacks. The
    /// program assigns its own methods to these fields before messages are processed. Until a field
    /// is reassigned, its default lambda returns false, so that call only raises the
    /// not-implemented warning. The members core, enableNotifyCallFromStub, enableStubProfiling,
    /// NotifyCallFromStub and ShowUnknownHostIDWarning used below are inherited from RmiStub, not
    /// declared here.
    /// </summary>
    public class Stub : Nettention.Proud.RmiStub
    {
        /// <summary>
        /// Each RmiName_ constant is the label its case passes to PostCheckReadMessage,
        /// NotifyCallFromStub, ShowNotImplementedRmiWarning and both profiling summaries. Changing
        /// one changes how that call appears in every diagnostic, but not how it is matched,
        /// because matching uses the numeric RMI ID alone.
        /// </summary>
        private const string RmiName_REQ_CredentialCheck = "";
        private const string RmiName_REQ_HeroInfo = "";
        private const string RmiName_REQ_EnterRoom = "";
        private const string RmiName_REQ_EndLoading = "";
        private const string RmiName_REQ_HeroMove = "";
        private const string RmiName_REQ_OutRoom = "";
        private const string RmiName_REQ_SkillUse = "";
        private const string RmiName_REQ_RaidReady = "";
        private const string RmiName_REQ_RaidReadyCancel = "";
        private const string RmiName_REQ_RaidStart = "";
        private const string RmiName_REQ_Revival = "";
        private const string RmiName_REQ_MovetoBattle = "";
        private const string RmiName_REQ_Reconnect_User = "";
        private const string RmiName_REQ_TownServerAddress = "";
        private const string RmiName_REQ_GoinRoom = "";
        private const string RmiName_REQ_RaidReconnObjectMobs = "";
        private const string RmiName_REQ_RaidReconnCharacters = "";
        private const string RmiName_REQ_RaidRoomSecret = "";
        private const string RmiName_REQ_RaidRoomForceOut = "";
        private const string RmiName_REQ_Chat = "";
        private const string RmiName_REQ_RaidOpenInventory = "";
        private const string RmiName_REQ_RaidOpenShop = "";
        private const string RmiName_REQ_RaidPlayAgain = "";
        private const string RmiName_REQ_RaidGroupList = "";
        private const string RmiName_REQ_Move_Server = "";
        private const string RmiName_REQ_ItemMove = "";
        private const string RmiName_REQ_ItemSell = "";
        private const string RmiName_REQ_CardMove = "";
        private const string RmiName_REQ_CardSell = "";
        private const string RmiName_REQ_UsePotion = "";
        private const string RmiName_REQ_ItemInventoryExpand = "";
        private const string RmiName_REQ_ItemStorageExpand = "";
        private const string RmiName_REQ_CardInventoryExpand = "";
        private const string RmiName_REQ_CardStorageExpand = "";
        private const string RmiName_REQ_Wisper = "";
        private const string RmiName_REQ_RaidInvite = "";
        private const string RmiName_REQ_FriendList = "";
        private const string RmiName_REQ_FriendRequestSend = "";
        private const string RmiName_REQ_OtherHeroRelation = "";
        private const string RmiName_REQ_OtherHeroBlockAdd = "";
        private const string RmiName_REQ_OtherHeroBlockDelete = "";
        private const string RmiName_REQ_CostumeSkinCheck = "";
        private const string RmiName_REQ_ItemLock = "";
        private const string RmiName_REQ_CardLock = "";
        private const string RmiName_REQ_CardGrowth = "";
        private const string RmiName_REQ_CardEvolution = "";
        private const string RmiName_REQ_ItemExtraction = "";
        private const string RmiName_REQ_GetShopInfoList = "";
        private const string RmiName_REQ_BuyShopItem = "";
        private const string RmiName_REQ_OptionChange = "";
        private const string RmiName_REQ_RaidExit = "";
        private const string RmiName_REQ_SendDeviceInfo = "";
        private const string RmiName_REQ_SkillReset = "";
        private const string RmiName_REQ_SkillLevelUp = "";
        private const string RmiName_REQ_JobReset = "";
        private const string RmiName_REQ_JobChange = "";
        private const string RmiName_REQ_BossPath = "";
        private const string RmiName_REQ_CardCombine = "";
        private const string RmiName_REQ_OtherHeroBlockList = "";
        private const string RmiName_First = "";

        /// <summary>
        /// Runs only when enableStubProfiling is true, after the handler and any not-implemented
        /// warning have finished, and receives the elapsed milliseconds. It starts as an empty
        /// lambda, so profiling can be switched on without assigning a callback and the invocation
        /// still has something to run.
        /// </summary>
        public AfterRmiInvocationDelegate AfterRmiInvocation = (AfterRmiSummary summary) => { };
        /// <summary>
        /// Runs only under profiling, before before_time is sampled. Its own running time is
        /// therefore never part of the elapsedTime that the matching AfterRmiInvocation call
        /// reports. Like its partner, it defaults to an empty lambda.
        /// </summary>
        public BeforeRmiInvocationDelegate BeforeRmiInvocation = (BeforeRmiSummary summary) => { };

        /// <summary>
        /// Every handler field takes the sender's HostID, the RmiContext built for this message,
        /// and then the decoded parameters in the order they were read. A handler returns true to
        /// mark the call as handled. The default here returns false, which makes the case call
        /// ShowNotImplementedRmiWarning. The returned value never changes what
        /// ProcessReceivedMessage itself returns.
        /// </summary>
        public REQ_CredentialCheckDelegate REQ_CredentialCheck = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) => { return false; };

        /// <summary>
        /// Receives the same two longs as REQ_CredentialCheck, read in the same order. Its trace
        /// also hides the second value.
        /// </summary>
        public REQ_HeroInfoDelegate REQ_HeroInfo = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) => { return false; };

        /// <summary>
        /// Gets a single int that the case reads with the ProudNet Marshaler. The handler alone
        /// decides which values are acceptable, because the stub passes the number through
        /// unchecked.
        /// </summary>
        public REQ_EnterRoomDelegate REQ_EnterRoom = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int room_uid) => { return false; };

        public REQ_EndLoadingDelegate REQ_EndLoading = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        /// <summary>
        /// Gets one bool followed by four Vector3 values, in the order current_pos, next_pos,
        /// ratation, velocity. The names are as they stand, and the handler must take its arguments
        /// in this same order because the case passes them positionally.
        /// </summary>
        public REQ_HeroMoveDelegate REQ_HeroMove = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) => { return false; };

        public REQ_OutRoomDelegate REQ_OutRoom = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        /// <summary>
        /// The two ints arrive first and the Vector3 last. The handler signature mirrors that read
        /// order exactly.
        /// </summary>
        public REQ_SkillUseDelegate REQ_SkillUse = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, int index, UnityEngine.Vector3 rotation) => { return false; };

        public REQ_RaidReadyDelegate REQ_RaidReady = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_RaidReadyCancelDelegate REQ_RaidReadyCancel = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_RaidStartDelegate REQ_RaidStart = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_RevivalDelegate REQ_Revival = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex) => { return false; };

        public REQ_MovetoBattleDelegate REQ_MovetoBattle = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        /// <summary>
        /// The third argument is a HostID decoded from the message body. It is separate from
        /// remote, which comes from the packet's sender, so the two may differ.
        /// </summary>
        public REQ_Reconnect_UserDelegate REQ_Reconnect_User = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, Nettention.Proud.HostID dstHostID) => { return false; };

        public REQ_TownServerAddressDelegate REQ_TownServerAddress = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_GoinRoomDelegate REQ_GoinRoom = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int room_id) => { return false; };

        public REQ_RaidReconnObjectMobsDelegate REQ_RaidReconnObjectMobs = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_RaidReconnCharactersDelegate REQ_RaidReconnCharacters = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_RaidRoomSecretDelegate REQ_RaidRoomSecret = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bSecret) => { return false; };

        public REQ_RaidRoomForceOutDelegate REQ_RaidRoomForceOut = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroindex) => { return false; };

        /// <summary>
        /// The chat_type and text arrive in that order, each through a different marshaler. The
        /// handler receives the string exactly as decoded.
        /// </summary>
        public REQ_ChatDelegate REQ_Chat = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type, string text) => { return false; };

        public REQ_RaidOpenInventoryDelegate REQ_RaidOpenInventory = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open) => { return false; };

        public REQ_RaidOpenShopDelegate REQ_RaidOpenShop = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open) => { return false; };

        public REQ_RaidPlayAgainDelegate REQ_RaidPlayAgain = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_RaidGroupListDelegate REQ_RaidGroupList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) => { return false; };

        public REQ_Move_ServerDelegate REQ_Move_Server = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ServerMode targetServerMode) => { return false; };

        public REQ_ItemMoveDelegate REQ_ItemMove = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex) => { return false; };

        /// <summary>
        /// The handler receives the whole decoded list in one call. Iterating over it and judging
        /// each entry happens inside the handler, not in the stub.
        /// </summary>
        public REQ_ItemSellDelegate REQ_ItemSell = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo> sellList) => { return false; };

        public REQ_CardMoveDelegate REQ_CardMove = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex) => { return false; };

        public REQ_CardSellDelegate REQ_CardSell = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> indexSet) => { return false; };

        public REQ_UsePotionDelegate REQ_UsePotion = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int equip_slot, int templateID) => { return false; };

        public REQ_ItemInventoryExpandDelegate REQ_ItemInventoryExpand = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) => { return false; };

        public REQ_ItemStorageExpandDelegate REQ_ItemStorageExpand = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) => { return false; };

        public REQ_CardInventoryExpandDelegate REQ_CardInventoryExpand = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) => { return false; };

        public REQ_CardStorageExpandDelegate REQ_CardStorageExpand = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) => { return false; };

        public REQ_WisperDelegate REQ_Wisper = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg) => { return false; };

        public REQ_RaidInviteDelegate REQ_RaidInvite = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long inviteHeroIndex) => { return false; };

        public REQ_FriendListDelegate REQ_FriendList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) => { return false; };

        public REQ_FriendRequestSendDelegate REQ_FriendRequestSend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex) => { return false; };

        public REQ_OtherHeroRelationDelegate REQ_OtherHeroRelation = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex) => { return false; };

        public REQ_OtherHeroBlockAddDelegate REQ_OtherHeroBlockAdd = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) => { return false; };

        public REQ_OtherHeroBlockDeleteDelegate REQ_OtherHeroBlockDelete = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) => { return false; };

        public REQ_CostumeSkinCheckDelegate REQ_CostumeSkinCheck = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin) => { return false; };

        public REQ_ItemLockDelegate REQ_ItemLock = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock) => { return false; };

        public REQ_CardLockDelegate REQ_CardLock = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock) => { return false; };

        public REQ_CardGrowthDelegate REQ_CardGrowth = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory targetInven, int targetIndex, System.Collections.Generic.List<int> materialIndex) => { return false; };

        public REQ_CardEvolutionDelegate REQ_CardEvolution = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isUseKeyItem, QuavaRen.CardInventory targetInven, int targetIndex) => { return false; };

        public REQ_ItemExtractionDelegate REQ_ItemExtraction = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<int> arrItemIndex) => { return false; };

        public REQ_GetShopInfoListDelegate REQ_GetShopInfoList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) => { return false; };

        /// <summary>
        /// This is the widest signature in the stub: three longs, an int, three strings, a long and
        /// a final string, all read in this order. Adding or moving a parameter means changing the
        /// delegate type, this default lambda, the read sequence, the trace lines and the handler
        /// call together.
        /// </summary>
        public REQ_BuyShopItemDelegate REQ_BuyShopItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken) => { return false; };

        public REQ_OptionChangeDelegate REQ_OptionChange = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive) => { return false; };

        public REQ_RaidExitDelegate REQ_RaidExit = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) => { return false; };

        /// <summary>
        /// The device_info value is decoded by QuavaRen.MyMarshaler and sits between two longs read
        /// by the ProudNet Marshaler. The handler gets all three in wire order.
        /// </summary>
        public REQ_SendDeviceInfoDelegate REQ_SendDeviceInfo = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID) => { return false; };

        public REQ_SkillResetDelegate REQ_SkillReset = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID) => { return false; };

        public REQ_SkillLevelUpDelegate REQ_SkillLevelUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID, int level) => { return false; };

        public REQ_JobResetDelegate REQ_JobReset = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) => { return false; };

        public REQ_JobChangeDelegate REQ_JobChange = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int job_type, int job_level) => { return false; };

        /// <summary>
        /// Gets a single Vector3. Its case uses ID 26999, which sits apart from the other IDs but
        /// is matched the same way.
        /// </summary>
        public REQ_BossPathDelegate REQ_BossPath = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 pos) => { return false; };

        /// <summary>
        /// Here materialIndex is a single int, unlike REQ_CardGrowth where it is a list. The two
        /// handlers therefore cannot share one delegate type.
        /// </summary>
        public REQ_CardCombineDelegate REQ_CardCombine = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex) => { return false; };

        public REQ_OtherHeroBlockListDelegate REQ_OtherHeroBlockList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) => { return false; };

        /// <summary>
        /// Returns true when the RMI ID matched a case, whether or not that case's handler returned
        /// true. Returns false, with the read offset restored, when the ID cannot be read or
        /// matches no case. A matched message is fully consumed by its case. The hostTag argument
        /// is copied into the RmiContext and both profiling summaries but is not otherwise used
        /// here.
        /// </summary>
        public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
        {
			// The sender ID comes from the received packet, not from the message body. It is the
			// value passed as remote to every handler.
			Nettention.Proud.HostID remote=pa.RemoteHostID;
			// HostID_None only triggers a warning. Processing continues, so the handler still runs
			// with HostID_None as its remote argument.
			if(remote == Nettention.Proud.HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(remote);
			}
			// All reads below advance this message's ReadOffset. The order of the Read calls in
			// each case is therefore the wire order of that call's parameters.
			Nettention.Proud.Message msgImp = pa.ReadOnlyMessage;
           
			// The offset is saved before the ID is read, so both failure exits can put the message
			// back exactly as it arrived.
			int start_reading_pos = msgImp.ReadOffset;
			RmiID __rmiID = 0;
			// If the message is too short to hold an RMI ID, the read fails. The method then
			// rewinds and returns false without touching any handler or diagnostic callback.
			if (false==msgImp.Read(out __rmiID))
			{
				msgImp.ReadOffset=start_reading_pos;
				return false;
			}
			// Cases are matched by the ID's value, so their order in the switch has no effect.
			// Each case body is wrapped in its own braces, which lets every case reuse the local
			// names rmiContext, strmsg, before_time, ret and elapsedTime without clashing.
			switch(__rmiID)
			{
				// Reads two longs with the ProudNet Marshaler, in the order accountIndex then
				// credential. This is the same layout that ID 26002 uses.
				case (RmiID)26001: 
				{
					// A fresh context is built for every message. It records who sent the message,
					// whether it was relayed, the hostTag, and the encryption and compression
					// modes from pa, so the handler can see how this particular message travelled.
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					// The reads must stay in this order. Swapping the two Read calls would
					// silently give accountIndex the credential's bytes and the credential the
					// account's bytes, because both are longs of the same size.
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long credential; 
					Nettention.Proud.Marshaler.Read(msgImp, out credential);
					
					// Called after every parameter has been read, so the message's read offset at
					// this point reflects everything the case consumed. It is given the call's
					// name for its diagnostics.
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CredentialCheck);
					// The trace string is built only when call notification is on. Each value is
					// followed by a comma, and the literal *** is written where the credential
					// would go. For example, accountIndex 42 produces "42,***," and the credential
					// itself never enters the string.
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+"***"+",";
						NotifyCallFromStub((RmiID)26001,RmiName_REQ_CredentialCheck,strmsg);
					}
					// The before summary carries the ID, name, sender and hostTag but no timing.
					// Timing starts only after this callback returns.
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26001;
						before_summary.rmiName = RmiName_REQ_CredentialCheck;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					// before_time is sampled even when profiling is off, because the elapsed
					// calculation further down reuses it. The time spent in BeforeRmiInvocation is
					// not included in the measurement.
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler's bool return only decides whether the warning below fires. An
					// exception thrown by the handler is not caught here, so it leaves
					// ProcessReceivedMessage before any after-profiling callback runs.
					var ret = REQ_CredentialCheck(remote,rmiContext,accountIndex,credential);
					// A false return, including the one from the default lambda, reports the call
					// as not implemented under its RmiName constant. The method still returns true
					// for the message.
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CredentialCheck);
					}
					// The elapsed time covers the handler and any not-implemented warning. For
					// example, if before_time is 1496 and the clock reads 1500 here, elapsedTime
					// is 4 milliseconds.
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26001;
						after_summary.rmiName = RmiName_REQ_CredentialCheck;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					// Breaking out of the switch leads to the final return true. The read offset
					// is not rewound on this path, so the message counts as consumed.
					break;
				}
				// Reads the same layout as ID 26001: two longs via the ProudNet Marshaler. Its
				// trace hides the credential in the same way.
				case (RmiID)26002: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long credential; 
					Nettention.Proud.Marshaler.Read(msgImp, out credential);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_HeroInfo);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+"***"+",";
						NotifyCallFromStub((RmiID)26002,RmiName_REQ_HeroInfo,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26002;
						before_summary.rmiName = RmiName_REQ_HeroInfo;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only this call's own handler field is invoked. Assigning a handler to
					// REQ_CredentialCheck has no effect on this ID, even though the two wire
					// layouts are identical.
					var ret = REQ_HeroInfo(remote,rmiContext,accountIndex,credential);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_HeroInfo);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26002;
						after_summary.rmiName = RmiName_REQ_HeroInfo;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one int. With room_uid 7 the trace string becomes "7,". Any value,
				// negative included, reaches the handler unchanged.
				case (RmiID)26003: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int room_uid; 
					Nettention.Proud.Marshaler.Read(msgImp, out room_uid);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_EnterRoom);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+room_uid.ToString()+",";
						NotifyCallFromStub((RmiID)26003,RmiName_REQ_EnterRoom,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26003;
						before_summary.rmiName = RmiName_REQ_EnterRoom;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_EnterRoom(remote,rmiContext,room_uid);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_EnterRoom);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26003;
						after_summary.rmiName = RmiName_REQ_EnterRoom;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// This call carries no parameters, so the leftover-data check runs immediately
				// after the context is built. Any bytes that follow the ID are left unread and
				// judged by PostCheckReadMessage alone.
				case (RmiID)26004: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_EndLoading);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// With no parameters to list, the trace string stays String.Empty, which
						// is passed on as it is.
						NotifyCallFromStub((RmiID)26004,RmiName_REQ_EndLoading,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26004;
						before_summary.rmiName = RmiName_REQ_EndLoading;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_EndLoading(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_EndLoading);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26004;
						after_summary.rmiName = RmiName_REQ_EndLoading;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads a bool through the ProudNet Marshaler, then four Vector3 values through
				// QuavaRen.MyMarshaler. The comment below explains why the marshalers differ.
				case (RmiID)26005: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					bool stop; 
					Nettention.Proud.Marshaler.Read(msgImp, out stop);
					UnityEngine.Vector3 current_pos; 
					// Vector3 fields go through QuavaRen.MyMarshaler, while bool, int, long and
					// string fields use ProudNet's Marshaler. Each field must be read with the
					// same marshaler the sender wrote it with, or its byte layout will not match.
					QuavaRen.MyMarshaler.Read(msgImp, out current_pos);
					UnityEngine.Vector3 next_pos; 
					QuavaRen.MyMarshaler.Read(msgImp, out next_pos);
					UnityEngine.Vector3 ratation; 
					QuavaRen.MyMarshaler.Read(msgImp, out ratation);
					UnityEngine.Vector3 velocity; 
					QuavaRen.MyMarshaler.Read(msgImp, out velocity);
					
					// This check runs after the fourth Vector3 is read. Adding a fifth field on
					// the sending side without reading it here would leave bytes for
					// PostCheckReadMessage to report.
					core.PostCheckReadMessage(msgImp, RmiName_REQ_HeroMove);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// bool.ToString writes True or False, and each Vector3 uses its own
						// ToString. For example, stop true gives a trace that starts "True,"
						// followed by the four vectors, each with a trailing comma.
						strmsg=strmsg+stop.ToString()+",";
						strmsg=strmsg+current_pos.ToString()+",";
						strmsg=strmsg+next_pos.ToString()+",";
						strmsg=strmsg+ratation.ToString()+",";
						strmsg=strmsg+velocity.ToString()+",";
						NotifyCallFromStub((RmiID)26005,RmiName_REQ_HeroMove,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26005;
						before_summary.rmiName = RmiName_REQ_HeroMove;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Arguments are passed positionally in read order. A handler that treats the
					// third Vector3 as velocity would therefore get the ratation value.
					var ret = REQ_HeroMove(remote,rmiContext,stop,current_pos,next_pos,ratation,velocity);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_HeroMove);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26005;
						after_summary.rmiName = RmiName_REQ_HeroMove;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Another call with no parameters. Only the context is built before the
				// leftover-data check, and the trace is an empty string.
				case (RmiID)26006: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_OutRoom);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26006,RmiName_REQ_OutRoom,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26006;
						before_summary.rmiName = RmiName_REQ_OutRoom;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler learns who left only from remote and rmiContext, because the
					// message carries no fields of its own.
					var ret = REQ_OutRoom(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_OutRoom);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26006;
						after_summary.rmiName = RmiName_REQ_OutRoom;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two ints through the ProudNet Marshaler, then rotation through
				// QuavaRen.MyMarshaler. The int fields must come first because that is the order
				// the bytes arrive in.
				case (RmiID)26007: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int type; 
					Nettention.Proud.Marshaler.Read(msgImp, out type);
					int index; 
					Nettention.Proud.Marshaler.Read(msgImp, out index);
					UnityEngine.Vector3 rotation; 
					QuavaRen.MyMarshaler.Read(msgImp, out rotation);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_SkillUse);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// For example, type 1, index 3 and some rotation produce "1,3," followed
						// by the vector's text and a final comma.
						strmsg=strmsg+type.ToString()+",";
						strmsg=strmsg+index.ToString()+",";
						strmsg=strmsg+rotation.ToString()+",";
						NotifyCallFromStub((RmiID)26007,RmiName_REQ_SkillUse,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26007;
						before_summary.rmiName = RmiName_REQ_SkillUse;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_SkillUse(remote,rmiContext,type,index,rotation);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_SkillUse);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26007;
						after_summary.rmiName = RmiName_REQ_SkillUse;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// No parameters, so the handler has only the sender and the context to identify
				// the request.
				case (RmiID)26008: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidReady);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26008,RmiName_REQ_RaidReady,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26008;
						before_summary.rmiName = RmiName_REQ_RaidReady;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidReady(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidReady);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26008;
						after_summary.rmiName = RmiName_REQ_RaidReady;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same parameterless pattern as ID 26008, with its own ID, name constant and
				// handler field.
				case (RmiID)26009: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidReadyCancel);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26009,RmiName_REQ_RaidReadyCancel,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26009;
						before_summary.rmiName = RmiName_REQ_RaidReadyCancel;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidReadyCancel(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidReadyCancel);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26009;
						after_summary.rmiName = RmiName_REQ_RaidReadyCancel;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Also parameterless. Each of these calls is distinguished solely by its RMI ID.
				case (RmiID)26010: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidStart);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26010,RmiName_REQ_RaidStart,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26010;
						before_summary.rmiName = RmiName_REQ_RaidStart;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidStart(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidStart);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26010;
						after_summary.rmiName = RmiName_REQ_RaidStart;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one long. With heroIndex 12 the trace is "12,".
				case (RmiID)26011: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_Revival);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+heroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26011,RmiName_REQ_Revival,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26011;
						before_summary.rmiName = RmiName_REQ_Revival;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_Revival(remote,rmiContext,heroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_Revival);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26011;
						after_summary.rmiName = RmiName_REQ_Revival;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Parameterless. The context still records relay and encryption state for the
				// handler.
				case (RmiID)26012: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_MovetoBattle);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26012,RmiName_REQ_MovetoBattle,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26012;
						before_summary.rmiName = RmiName_REQ_MovetoBattle;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_MovetoBattle(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_MovetoBattle);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26012;
						after_summary.rmiName = RmiName_REQ_MovetoBattle;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two longs and then a HostID, all through the ProudNet Marshaler. The
				// HostID in the body is independent of pa.RemoteHostID, which is what remote
				// holds.
				case (RmiID)26013: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long credential; 
					Nettention.Proud.Marshaler.Read(msgImp, out credential);
					Nettention.Proud.HostID dstHostID; 
					Nettention.Proud.Marshaler.Read(msgImp, out dstHostID);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_Reconnect_User);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						// The second slot again shows *** instead of the credential. The account
						// index and dstHostID are written in full, for example "42,***," followed
						// by the host ID's text.
						strmsg=strmsg+"***"+",";
						strmsg=strmsg+dstHostID.ToString()+",";
						NotifyCallFromStub((RmiID)26013,RmiName_REQ_Reconnect_User,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26013;
						before_summary.rmiName = RmiName_REQ_Reconnect_User;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler gets both host IDs: remote, from the packet's sender, and
					// dstHostID, from the message body.
					var ret = REQ_Reconnect_User(remote,rmiContext,accountIndex,credential,dstHostID);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_Reconnect_User);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26013;
						after_summary.rmiName = RmiName_REQ_Reconnect_User;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// No parameters. The handler answers on its own, using only the sender and the
				// context.
				case (RmiID)26014: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_TownServerAddress);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26014,RmiName_REQ_TownServerAddress,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26014;
						before_summary.rmiName = RmiName_REQ_TownServerAddress;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_TownServerAddress(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_TownServerAddress);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26014;
						after_summary.rmiName = RmiName_REQ_TownServerAddress;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one int, room_id, which is separate from the room_uid field of ID 26003.
				// With room_id 3 the trace is "3,".
				case (RmiID)26015: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int room_id; 
					Nettention.Proud.Marshaler.Read(msgImp, out room_id);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_GoinRoom);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+room_id.ToString()+",";
						NotifyCallFromStub((RmiID)26015,RmiName_REQ_GoinRoom,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26015;
						before_summary.rmiName = RmiName_REQ_GoinRoom;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_GoinRoom(remote,rmiContext,room_id);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_GoinRoom);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26015;
						after_summary.rmiName = RmiName_REQ_GoinRoom;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Parameterless. The call exists purely as a signal keyed by its ID.
				case (RmiID)26016: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidReconnObjectMobs);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26016,RmiName_REQ_RaidReconnObjectMobs,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26016;
						before_summary.rmiName = RmiName_REQ_RaidReconnObjectMobs;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidReconnObjectMobs(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidReconnObjectMobs);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26016;
						after_summary.rmiName = RmiName_REQ_RaidReconnObjectMobs;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Parameterless, with the same steps as ID 26016 but its own handler field.
				case (RmiID)26017: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidReconnCharacters);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26017,RmiName_REQ_RaidReconnCharacters,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26017;
						before_summary.rmiName = RmiName_REQ_RaidReconnCharacters;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidReconnCharacters(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidReconnCharacters);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26017;
						after_summary.rmiName = RmiName_REQ_RaidReconnCharacters;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one bool. A false value gives the trace "False,".
				case (RmiID)26018: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					bool bSecret; 
					Nettention.Proud.Marshaler.Read(msgImp, out bSecret);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidRoomSecret);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+bSecret.ToString()+",";
						NotifyCallFromStub((RmiID)26018,RmiName_REQ_RaidRoomSecret,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26018;
						before_summary.rmiName = RmiName_REQ_RaidRoomSecret;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidRoomSecret(remote,rmiContext,bSecret);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidRoomSecret);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26018;
						after_summary.rmiName = RmiName_REQ_RaidRoomSecret;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one long, named heroindex in lower case. With heroindex 5 the trace is
				// "5,".
				case (RmiID)26019: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long heroindex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroindex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidRoomForceOut);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+heroindex.ToString()+",";
						NotifyCallFromStub((RmiID)26019,RmiName_REQ_RaidRoomForceOut,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26019;
						before_summary.rmiName = RmiName_REQ_RaidRoomForceOut;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidRoomForceOut(remote,rmiContext,heroindex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidRoomForceOut);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26019;
						after_summary.rmiName = RmiName_REQ_RaidRoomForceOut;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads chat_type through QuavaRen.MyMarshaler and then text through the ProudNet
				// Marshaler. The string is passed to the handler as decoded, with no length or
				// content check in the stub.
				case (RmiID)26020: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					QuavaRen.ChatType chat_type; 
					QuavaRen.MyMarshaler.Read(msgImp, out chat_type);
					string text; 
					Nettention.Proud.Marshaler.Read(msgImp, out text);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_Chat);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// Both values are written into the trace in full, so any text sent in this
						// call also appears in the trace output whenever notification is on.
						strmsg=strmsg+chat_type.ToString()+",";
						strmsg=strmsg+text.ToString()+",";
						NotifyCallFromStub((RmiID)26020,RmiName_REQ_Chat,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26020;
						before_summary.rmiName = RmiName_REQ_Chat;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_Chat(remote,rmiContext,chat_type,text);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_Chat);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26020;
						after_summary.rmiName = RmiName_REQ_Chat;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one bool, open. The handler receives true or false directly.
				case (RmiID)26021: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					bool open; 
					Nettention.Proud.Marshaler.Read(msgImp, out open);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidOpenInventory);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+open.ToString()+",";
						NotifyCallFromStub((RmiID)26021,RmiName_REQ_RaidOpenInventory,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26021;
						before_summary.rmiName = RmiName_REQ_RaidOpenInventory;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidOpenInventory(remote,rmiContext,open);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidOpenInventory);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26021;
						after_summary.rmiName = RmiName_REQ_RaidOpenInventory;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same single-bool layout as ID 26021, dispatched to a different handler field.
				case (RmiID)26022: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					bool open; 
					Nettention.Proud.Marshaler.Read(msgImp, out open);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidOpenShop);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+open.ToString()+",";
						NotifyCallFromStub((RmiID)26022,RmiName_REQ_RaidOpenShop,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26022;
						before_summary.rmiName = RmiName_REQ_RaidOpenShop;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidOpenShop(remote,rmiContext,open);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidOpenShop);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26022;
						after_summary.rmiName = RmiName_REQ_RaidOpenShop;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Parameterless. Only the sender identifies who asked.
				case (RmiID)26023: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidPlayAgain);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26023,RmiName_REQ_RaidPlayAgain,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26023;
						before_summary.rmiName = RmiName_REQ_RaidPlayAgain;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidPlayAgain(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidPlayAgain);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26023;
						after_summary.rmiName = RmiName_REQ_RaidPlayAgain;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Parameterless. Any reply has to be produced inside the handler, because the stub
				// returns nothing to the sender.
				case (RmiID)26024: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidGroupList);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						NotifyCallFromStub((RmiID)26024,RmiName_REQ_RaidGroupList,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26024;
						before_summary.rmiName = RmiName_REQ_RaidGroupList;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidGroupList(remote,rmiContext);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidGroupList);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26024;
						after_summary.rmiName = RmiName_REQ_RaidGroupList;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads a long through the ProudNet Marshaler, then targetServerMode through
				// QuavaRen.MyMarshaler. The two are passed to the handler in that order.
				case (RmiID)26025: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					QuavaRen.ServerMode targetServerMode; 
					QuavaRen.MyMarshaler.Read(msgImp, out targetServerMode);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_Move_Server);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+targetServerMode.ToString()+",";
						NotifyCallFromStub((RmiID)26025,RmiName_REQ_Move_Server,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26025;
						before_summary.rmiName = RmiName_REQ_Move_Server;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_Move_Server(remote,rmiContext,accountIndex,targetServerMode);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_Move_Server);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26025;
						after_summary.rmiName = RmiName_REQ_Move_Server;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads five fields with alternating marshalers: long, QuavaRen type, int,
				// QuavaRen type, int. Each int follows the value it indexes into, and the source
				// pair is read before the target pair.
				case (RmiID)26026: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					QuavaRen.ItemInventory source; 
					QuavaRen.MyMarshaler.Read(msgImp, out source);
					int sourceIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out sourceIndex);
					QuavaRen.ItemInventory target; 
					QuavaRen.MyMarshaler.Read(msgImp, out target);
					int targetIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out targetIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_ItemMove);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// For example, heroIndex 9, sourceIndex 2 and targetIndex 4 give "9," then
						// the source's text, "2,", the target's text and "4,".
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+source.ToString()+",";
						strmsg=strmsg+sourceIndex.ToString()+",";
						strmsg=strmsg+target.ToString()+",";
						strmsg=strmsg+targetIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26026,RmiName_REQ_ItemMove,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26026;
						before_summary.rmiName = RmiName_REQ_ItemMove;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The source and target pairs reach the handler as separate arguments. Nothing
					// in the stub checks that the indexes are in range.
					var ret = REQ_ItemMove(remote,rmiContext,heroIndex,source,sourceIndex,target,targetIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemMove);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26026;
						after_summary.rmiName = RmiName_REQ_ItemMove;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one list through QuavaRen.MyMarshaler and nothing else.
				case (RmiID)26027: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					System.Collections.Generic.List<QuavaRen.CSellInfo> sellList; 
					// The whole list is decoded by QuavaRen.MyMarshaler before the handler runs.
					// The handler gets the list object and decides what an empty list means.
					QuavaRen.MyMarshaler.Read(msgImp, out sellList);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_ItemSell);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// List<T> does not override ToString, so this slot shows the list's type
						// name rather than its elements.
						strmsg=strmsg+sellList.ToString()+",";
						NotifyCallFromStub((RmiID)26027,RmiName_REQ_ItemSell,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26027;
						before_summary.rmiName = RmiName_REQ_ItemSell;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_ItemSell(remote,rmiContext,sellList);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemSell);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26027;
						after_summary.rmiName = RmiName_REQ_ItemSell;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same five-field layout as ID 26026, but the two inventory fields are
				// QuavaRen.CardInventory values.
				case (RmiID)26028: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					QuavaRen.CardInventory source; 
					QuavaRen.MyMarshaler.Read(msgImp, out source);
					int sourceIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out sourceIndex);
					QuavaRen.CardInventory target; 
					QuavaRen.MyMarshaler.Read(msgImp, out target);
					int targetIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out targetIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardMove);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+source.ToString()+",";
						strmsg=strmsg+sourceIndex.ToString()+",";
						strmsg=strmsg+target.ToString()+",";
						strmsg=strmsg+targetIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26028,RmiName_REQ_CardMove,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26028;
						before_summary.rmiName = RmiName_REQ_CardMove;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The arguments follow the read order: heroIndex, source, sourceIndex, target,
					// targetIndex.
					var ret = REQ_CardMove(remote,rmiContext,heroIndex,source,sourceIndex,target,targetIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardMove);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26028;
						after_summary.rmiName = RmiName_REQ_CardMove;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads a List<int> through QuavaRen.MyMarshaler. The handler decides what
				// duplicate or out-of-range indexes mean.
				case (RmiID)26029: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					System.Collections.Generic.List<int> indexSet; 
					QuavaRen.MyMarshaler.Read(msgImp, out indexSet);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardSell);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// As with other List<T> values, this slot in the trace holds the type
						// name, not the indexes.
						strmsg=strmsg+indexSet.ToString()+",";
						NotifyCallFromStub((RmiID)26029,RmiName_REQ_CardSell,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26029;
						before_summary.rmiName = RmiName_REQ_CardSell;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_CardSell(remote,rmiContext,indexSet);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardSell);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26029;
						after_summary.rmiName = RmiName_REQ_CardSell;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads three ProudNet-marshalled values in the order long, int, int. With
				// heroIndex 9, equip_slot 1 and templateID 300 the trace is "9,1,300,".
				case (RmiID)26030: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					int equip_slot; 
					Nettention.Proud.Marshaler.Read(msgImp, out equip_slot);
					int templateID; 
					Nettention.Proud.Marshaler.Read(msgImp, out templateID);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_UsePotion);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+equip_slot.ToString()+",";
						strmsg=strmsg+templateID.ToString()+",";
						NotifyCallFromStub((RmiID)26030,RmiName_REQ_UsePotion,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26030;
						before_summary.rmiName = RmiName_REQ_UsePotion;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_UsePotion(remote,rmiContext,heroIndex,equip_slot,templateID);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_UsePotion);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26030;
						after_summary.rmiName = RmiName_REQ_UsePotion;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one int, expandCount. Zero and negative values are passed through, and the
				// handler must reject them if needed.
				case (RmiID)26031: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int expandCount; 
					Nettention.Proud.Marshaler.Read(msgImp, out expandCount);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_ItemInventoryExpand);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+expandCount.ToString()+",";
						NotifyCallFromStub((RmiID)26031,RmiName_REQ_ItemInventoryExpand,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26031;
						before_summary.rmiName = RmiName_REQ_ItemInventoryExpand;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_ItemInventoryExpand(remote,rmiContext,expandCount);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemInventoryExpand);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26031;
						after_summary.rmiName = RmiName_REQ_ItemInventoryExpand;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same one-int layout as ID 26031, dispatched to REQ_ItemStorageExpand.
				case (RmiID)26032: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int expandCount; 
					Nettention.Proud.Marshaler.Read(msgImp, out expandCount);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_ItemStorageExpand);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+expandCount.ToString()+",";
						NotifyCallFromStub((RmiID)26032,RmiName_REQ_ItemStorageExpand,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26032;
						before_summary.rmiName = RmiName_REQ_ItemStorageExpand;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_ItemStorageExpand(remote,rmiContext,expandCount);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemStorageExpand);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26032;
						after_summary.rmiName = RmiName_REQ_ItemStorageExpand;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same one-int layout again, dispatched to REQ_CardInventoryExpand.
				case (RmiID)26033: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int expandCount; 
					Nettention.Proud.Marshaler.Read(msgImp, out expandCount);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardInventoryExpand);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+expandCount.ToString()+",";
						NotifyCallFromStub((RmiID)26033,RmiName_REQ_CardInventoryExpand,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26033;
						before_summary.rmiName = RmiName_REQ_CardInventoryExpand;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_CardInventoryExpand(remote,rmiContext,expandCount);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardInventoryExpand);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26033;
						after_summary.rmiName = RmiName_REQ_CardInventoryExpand;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same one-int layout, dispatched to REQ_CardStorageExpand. These four cases
				// differ only in ID, name and handler field.
				case (RmiID)26034: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					int expandCount; 
					Nettention.Proud.Marshaler.Read(msgImp, out expandCount);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardStorageExpand);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+expandCount.ToString()+",";
						NotifyCallFromStub((RmiID)26034,RmiName_REQ_CardStorageExpand,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26034;
						before_summary.rmiName = RmiName_REQ_CardStorageExpand;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_CardStorageExpand(remote,rmiContext,expandCount);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardStorageExpand);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26034;
						after_summary.rmiName = RmiName_REQ_CardStorageExpand;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two strings in the order to_heroName, msg. Both go through the ProudNet
				// Marshaler.
				case (RmiID)26035: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					string to_heroName; 
					Nettention.Proud.Marshaler.Read(msgImp, out to_heroName);
					string msg; 
					Nettention.Proud.Marshaler.Read(msgImp, out msg);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_Wisper);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						// Both strings appear in full in the trace, separated and terminated by
						// commas.
						strmsg=strmsg+to_heroName.ToString()+",";
						strmsg=strmsg+msg.ToString()+",";
						NotifyCallFromStub((RmiID)26035,RmiName_REQ_Wisper,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26035;
						before_summary.rmiName = RmiName_REQ_Wisper;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_Wisper(remote,rmiContext,to_heroName,msg);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_Wisper);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26035;
						after_summary.rmiName = RmiName_REQ_Wisper;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one long. With inviteHeroIndex 77 the trace is "77,".
				case (RmiID)26036: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long inviteHeroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out inviteHeroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidInvite);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+inviteHeroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26036,RmiName_REQ_RaidInvite,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26036;
						before_summary.rmiName = RmiName_REQ_RaidInvite;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidInvite(remote,rmiContext,inviteHeroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidInvite);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26036;
						after_summary.rmiName = RmiName_REQ_RaidInvite;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two longs in the order accountIndex, heroIndex. This pair is the shared
				// leading layout for several calls further down.
				case (RmiID)26037: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_FriendList);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26037,RmiName_REQ_FriendList,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26037;
						before_summary.rmiName = RmiName_REQ_FriendList;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_FriendList(remote,rmiContext,accountIndex,heroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendList);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26037;
						after_summary.rmiName = RmiName_REQ_FriendList;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads accountIndex, heroIndex and sendHeroIndex, all as longs and in that order.
				case (RmiID)26038: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long sendHeroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out sendHeroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_FriendRequestSend);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+sendHeroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26038,RmiName_REQ_FriendRequestSend,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26038;
						before_summary.rmiName = RmiName_REQ_FriendRequestSend;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_FriendRequestSend(remote,rmiContext,accountIndex,heroIndex,sendHeroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestSend);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26038;
						after_summary.rmiName = RmiName_REQ_FriendRequestSend;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same three-long layout as ID 26038, with otherHeroIndex as the third value.
				case (RmiID)26039: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long otherHeroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out otherHeroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_OtherHeroRelation);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+otherHeroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26039,RmiName_REQ_OtherHeroRelation,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26039;
						before_summary.rmiName = RmiName_REQ_OtherHeroRelation;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_OtherHeroRelation(remote,rmiContext,accountIndex,heroIndex,otherHeroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroRelation);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26039;
						after_summary.rmiName = RmiName_REQ_OtherHeroRelation;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Three longs again. The third is blockHeroIndex.
				case (RmiID)26040: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long blockHeroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out blockHeroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_OtherHeroBlockAdd);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+blockHeroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26040,RmiName_REQ_OtherHeroBlockAdd,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26040;
						before_summary.rmiName = RmiName_REQ_OtherHeroBlockAdd;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_OtherHeroBlockAdd(remote,rmiContext,accountIndex,heroIndex,blockHeroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockAdd);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26040;
						after_summary.rmiName = RmiName_REQ_OtherHeroBlockAdd;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Identical layout to ID 26040, dispatched to the delete handler instead of the
				// add handler.
				case (RmiID)26041: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long blockHeroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out blockHeroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_OtherHeroBlockDelete);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+blockHeroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26041,RmiName_REQ_OtherHeroBlockDelete,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26041;
						before_summary.rmiName = RmiName_REQ_OtherHeroBlockDelete;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_OtherHeroBlockDelete(remote,rmiContext,accountIndex,heroIndex,blockHeroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockDelete);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26041;
						after_summary.rmiName = RmiName_REQ_OtherHeroBlockDelete;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads one bool, isCostumeSkin. True gives the trace "True,".
				case (RmiID)26042: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					bool isCostumeSkin; 
					Nettention.Proud.Marshaler.Read(msgImp, out isCostumeSkin);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CostumeSkinCheck);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+isCostumeSkin.ToString()+",";
						NotifyCallFromStub((RmiID)26042,RmiName_REQ_CostumeSkinCheck,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26042;
						before_summary.rmiName = RmiName_REQ_CostumeSkinCheck;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_CostumeSkinCheck(remote,rmiContext,isCostumeSkin);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CostumeSkinCheck);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26042;
						after_summary.rmiName = RmiName_REQ_CostumeSkinCheck;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads a QuavaRen.ItemInventory value and a List<int> through
				// QuavaRen.MyMarshaler, then a bool through the ProudNet Marshaler. The bool comes
				// last on the wire.
				case (RmiID)26043: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					QuavaRen.ItemInventory invenType; 
					QuavaRen.MyMarshaler.Read(msgImp, out invenType);
					System.Collections.Generic.List<int> arrItemIndex; 
					QuavaRen.MyMarshaler.Read(msgImp, out arrItemIndex);
					bool isLock; 
					Nettention.Proud.Marshaler.Read(msgImp, out isLock);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_ItemLock);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+invenType.ToString()+",";
						strmsg=strmsg+arrItemIndex.ToString()+",";
						strmsg=strmsg+isLock.ToString()+",";
						NotifyCallFromStub((RmiID)26043,RmiName_REQ_ItemLock,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26043;
						before_summary.rmiName = RmiName_REQ_ItemLock;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The lock flag applies to the whole list. One call therefore locks or unlocks
					// every listed index together.
					var ret = REQ_ItemLock(remote,rmiContext,invenType,arrItemIndex,isLock);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemLock);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26043;
						after_summary.rmiName = RmiName_REQ_ItemLock;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Same three-field layout as ID 26043, but the inventory field is a
				// QuavaRen.CardInventory value.
				case (RmiID)26044: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					QuavaRen.CardInventory invenType; 
					QuavaRen.MyMarshaler.Read(msgImp, out invenType);
					System.Collections.Generic.List<int> arrCardIndex; 
					QuavaRen.MyMarshaler.Read(msgImp, out arrCardIndex);
					bool isLock; 
					Nettention.Proud.Marshaler.Read(msgImp, out isLock);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardLock);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+invenType.ToString()+",";
						strmsg=strmsg+arrCardIndex.ToString()+",";
						strmsg=strmsg+isLock.ToString()+",";
						NotifyCallFromStub((RmiID)26044,RmiName_REQ_CardLock,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26044;
						before_summary.rmiName = RmiName_REQ_CardLock;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_CardLock(remote,rmiContext,invenType,arrCardIndex,isLock);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardLock);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26044;
						after_summary.rmiName = RmiName_REQ_CardLock;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads a CardInventory value, an int target index, and then a List<int> of
				// material indexes. The list is read last.
				case (RmiID)26045: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					QuavaRen.CardInventory targetInven; 
					QuavaRen.MyMarshaler.Read(msgImp, out targetInven);
					int targetIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out targetIndex);
					System.Collections.Generic.List<int> materialIndex; 
					QuavaRen.MyMarshaler.Read(msgImp, out materialIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardGrowth);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+targetInven.ToString()+",";
						strmsg=strmsg+targetIndex.ToString()+",";
						strmsg=strmsg+materialIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26045,RmiName_REQ_CardGrowth,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26045;
						before_summary.rmiName = RmiName_REQ_CardGrowth;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives the target slot separately from the materials. Whether
					// a material index may equal the target index is the handler's call.
					var ret = REQ_CardGrowth(remote,rmiContext,targetInven,targetIndex,materialIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardGrowth);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26045;
						after_summary.rmiName = RmiName_REQ_CardGrowth;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two longs and a bool through the ProudNet Marshaler, then a CardInventory
				// value through QuavaRen.MyMarshaler, then an int. That is five fields in this
				// exact order.
				case (RmiID)26046: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					bool isUseKeyItem; 
					Nettention.Proud.Marshaler.Read(msgImp, out isUseKeyItem);
					QuavaRen.CardInventory targetInven; 
					QuavaRen.MyMarshaler.Read(msgImp, out targetInven);
					int targetIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out targetIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardEvolution);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						// For example, accountIndex 42, heroIndex 9, isUseKeyItem false and
						// targetIndex 3 give "42,9,False," then the inventory's text and "3,".
						strmsg=strmsg+isUseKeyItem.ToString()+",";
						strmsg=strmsg+targetInven.ToString()+",";
						strmsg=strmsg+targetIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26046,RmiName_REQ_CardEvolution,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26046;
						before_summary.rmiName = RmiName_REQ_CardEvolution;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_CardEvolution(remote,rmiContext,accountIndex,heroIndex,isUseKeyItem,targetInven,targetIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardEvolution);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26046;
						after_summary.rmiName = RmiName_REQ_CardEvolution;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads accountIndex and heroIndex as longs, then a List<int> through
				// QuavaRen.MyMarshaler.
				case (RmiID)26047: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					System.Collections.Generic.List<int> arrItemIndex; 
					QuavaRen.MyMarshaler.Read(msgImp, out arrItemIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_ItemExtraction);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+arrItemIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26047,RmiName_REQ_ItemExtraction,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26047;
						before_summary.rmiName = RmiName_REQ_ItemExtraction;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_ItemExtraction(remote,rmiContext,accountIndex,heroIndex,arrItemIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemExtraction);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26047;
						after_summary.rmiName = RmiName_REQ_ItemExtraction;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads the common accountIndex and heroIndex pair only.
				case (RmiID)26048: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_GetShopInfoList);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26048,RmiName_REQ_GetShopInfoList,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26048;
						before_summary.rmiName = RmiName_REQ_GetShopInfoList;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_GetShopInfoList(remote,rmiContext,accountIndex,heroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_GetShopInfoList);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26048;
						after_summary.rmiName = RmiName_REQ_GetShopInfoList;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads nine fields after the ID, in the order long, long, long, int, string,
				// string, string, long, string. They must match the sender exactly.
				case (RmiID)26049: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long shopTemplateID; 
					Nettention.Proud.Marshaler.Read(msgImp, out shopTemplateID);
					int marketType; 
					Nettention.Proud.Marshaler.Read(msgImp, out marketType);
					string marketOrderID; 
					Nettention.Proud.Marshaler.Read(msgImp, out marketOrderID);
					string marketPackageName; 
					Nettention.Proud.Marshaler.Read(msgImp, out marketPackageName);
					string marketProductID; 
					Nettention.Proud.Marshaler.Read(msgImp, out marketProductID);
					long marketPurchaseTime; 
					Nettention.Proud.Marshaler.Read(msgImp, out marketPurchaseTime);
					string marketPurchaseToken; 
					Nettention.Proud.Marshaler.Read(msgImp, out marketPurchaseToken);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_BuyShopItem);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+shopTemplateID.ToString()+",";
						strmsg=strmsg+marketType.ToString()+",";
						strmsg=strmsg+marketOrderID.ToString()+",";
						strmsg=strmsg+marketPackageName.ToString()+",";
						strmsg=strmsg+marketProductID.ToString()+",";
						strmsg=strmsg+marketPurchaseTime.ToString()+",";
						// The final field, marketPurchaseToken, is replaced in the trace by the
						// literal ***. Every other field is written in full, including
						// marketOrderID and marketPurchaseTime.
						strmsg=strmsg+"***"+",";
						NotifyCallFromStub((RmiID)26049,RmiName_REQ_BuyShopItem,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26049;
						before_summary.rmiName = RmiName_REQ_BuyShopItem;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// All nine decoded values are passed to the handler in read order. Any
					// verification of the market fields is left to the handler.
					var ret = REQ_BuyShopItem(remote,rmiContext,accountIndex,heroIndex,shopTemplateID,marketType,marketOrderID,marketPackageName,marketProductID,marketPurchaseTime,marketPurchaseToken);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_BuyShopItem);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26049;
						after_summary.rmiName = RmiName_REQ_BuyShopItem;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two bools in the order isRaidInviteReceive, isPvPInviteReceive. For
				// example, true then false gives "True,False,".
				case (RmiID)26050: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					bool isRaidInviteReceive; 
					Nettention.Proud.Marshaler.Read(msgImp, out isRaidInviteReceive);
					bool isPvPInviteReceive; 
					Nettention.Proud.Marshaler.Read(msgImp, out isPvPInviteReceive);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_OptionChange);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+isRaidInviteReceive.ToString()+",";
						strmsg=strmsg+isPvPInviteReceive.ToString()+",";
						NotifyCallFromStub((RmiID)26050,RmiName_REQ_OptionChange,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26050;
						before_summary.rmiName = RmiName_REQ_OptionChange;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_OptionChange(remote,rmiContext,isRaidInviteReceive,isPvPInviteReceive);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_OptionChange);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26050;
						after_summary.rmiName = RmiName_REQ_OptionChange;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads the accountIndex and heroIndex pair. It has the same layout as ID 26037
				// but a different handler.
				case (RmiID)26051: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_RaidExit);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26051,RmiName_REQ_RaidExit,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26051;
						before_summary.rmiName = RmiName_REQ_RaidExit;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_RaidExit(remote,rmiContext,accountIndex,heroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidExit);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26051;
						after_summary.rmiName = RmiName_REQ_RaidExit;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads accountIndex as a long, device_info through QuavaRen.MyMarshaler, and then
				// deviceID as a long.
				case (RmiID)26052: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					QuavaRen.CDeviceInfo device_info; 
					QuavaRen.MyMarshaler.Read(msgImp, out device_info);
					long deviceID; 
					Nettention.Proud.Marshaler.Read(msgImp, out deviceID);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_SendDeviceInfo);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						// The device_info slot uses that type's own ToString, so what it shows
						// depends on QuavaRen.CDeviceInfo.
						strmsg=strmsg+device_info.ToString()+",";
						strmsg=strmsg+deviceID.ToString()+",";
						NotifyCallFromStub((RmiID)26052,RmiName_REQ_SendDeviceInfo,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26052;
						before_summary.rmiName = RmiName_REQ_SendDeviceInfo;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_SendDeviceInfo(remote,rmiContext,accountIndex,device_info,deviceID);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_SendDeviceInfo);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26052;
						after_summary.rmiName = RmiName_REQ_SendDeviceInfo;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads three longs: accountIndex, heroIndex and skillGroupID.
				case (RmiID)26053: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long skillGroupID; 
					Nettention.Proud.Marshaler.Read(msgImp, out skillGroupID);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_SkillReset);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+skillGroupID.ToString()+",";
						NotifyCallFromStub((RmiID)26053,RmiName_REQ_SkillReset,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26053;
						before_summary.rmiName = RmiName_REQ_SkillReset;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_SkillReset(remote,rmiContext,accountIndex,heroIndex,skillGroupID);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_SkillReset);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26053;
						after_summary.rmiName = RmiName_REQ_SkillReset;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads the three longs of ID 26053 and then an int level. With values 42, 9, 5
				// and 2 the trace is "42,9,5,2,".
				case (RmiID)26054: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					long skillGroupID; 
					Nettention.Proud.Marshaler.Read(msgImp, out skillGroupID);
					int level; 
					Nettention.Proud.Marshaler.Read(msgImp, out level);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_SkillLevelUp);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+skillGroupID.ToString()+",";
						strmsg=strmsg+level.ToString()+",";
						NotifyCallFromStub((RmiID)26054,RmiName_REQ_SkillLevelUp,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26054;
						before_summary.rmiName = RmiName_REQ_SkillLevelUp;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_SkillLevelUp(remote,rmiContext,accountIndex,heroIndex,skillGroupID,level);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_SkillLevelUp);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26054;
						after_summary.rmiName = RmiName_REQ_SkillLevelUp;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads only the accountIndex and heroIndex pair.
				case (RmiID)26055: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_JobReset);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26055,RmiName_REQ_JobReset,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26055;
						before_summary.rmiName = RmiName_REQ_JobReset;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_JobReset(remote,rmiContext,accountIndex,heroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_JobReset);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26055;
						after_summary.rmiName = RmiName_REQ_JobReset;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads two longs and then two ints, in the order job_type, job_level. With 42, 9,
				// 1 and 2 the trace is "42,9,1,2,".
				case (RmiID)26056: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					int job_type; 
					Nettention.Proud.Marshaler.Read(msgImp, out job_type);
					int job_level; 
					Nettention.Proud.Marshaler.Read(msgImp, out job_level);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_JobChange);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						strmsg=strmsg+job_type.ToString()+",";
						strmsg=strmsg+job_level.ToString()+",";
						NotifyCallFromStub((RmiID)26056,RmiName_REQ_JobChange,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26056;
						before_summary.rmiName = RmiName_REQ_JobChange;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_JobChange(remote,rmiContext,accountIndex,heroIndex,job_type,job_level);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_JobChange);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26056;
						after_summary.rmiName = RmiName_REQ_JobChange;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// This case handles ID 26999 and reads a single Vector3 through
				// QuavaRen.MyMarshaler. Its position after ID 26056 in the switch has no effect on
				// matching.
				case (RmiID)26999: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					UnityEngine.Vector3 pos; 
					QuavaRen.MyMarshaler.Read(msgImp, out pos);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_BossPath);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+pos.ToString()+",";
						NotifyCallFromStub((RmiID)26999,RmiName_REQ_BossPath,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26999;
						before_summary.rmiName = RmiName_REQ_BossPath;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_BossPath(remote,rmiContext,pos);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_BossPath);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26999;
						after_summary.rmiName = RmiName_REQ_BossPath;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads a long, a CardInventory value, and then two ints. Here materialIndex is
				// one int, not a list.
				case (RmiID)26057: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					QuavaRen.CardInventory targetInven; 
					QuavaRen.MyMarshaler.Read(msgImp, out targetInven);
					int targetIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out targetIndex);
					int materialIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out materialIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_CardCombine);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+targetInven.ToString()+",";
						strmsg=strmsg+targetIndex.ToString()+",";
						strmsg=strmsg+materialIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26057,RmiName_REQ_CardCombine,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26057;
						before_summary.rmiName = RmiName_REQ_CardCombine;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives accountIndex but no heroIndex, because this call's
					// layout does not carry one.
					var ret = REQ_CardCombine(remote,rmiContext,accountIndex,targetInven,targetIndex,materialIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_CardCombine);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26057;
						after_summary.rmiName = RmiName_REQ_CardCombine;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// Reads the accountIndex and heroIndex pair, like ID 26037, but passes them to the
				// block-list handler.
				case (RmiID)26058: 
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;
					
					long accountIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out accountIndex);
					long heroIndex; 
					Nettention.Proud.Marshaler.Read(msgImp, out heroIndex);
					
					core.PostCheckReadMessage(msgImp, RmiName_REQ_OtherHeroBlockList);
					if(enableNotifyCallFromStub)
					{
						var strmsg=String.Empty;
						strmsg=strmsg+accountIndex.ToString()+",";
						strmsg=strmsg+heroIndex.ToString()+",";
						NotifyCallFromStub((RmiID)26058,RmiName_REQ_OtherHeroBlockList,strmsg);
					}
					if (enableStubProfiling)
					{
						BeforeRmiSummary before_summary = new BeforeRmiSummary();
						before_summary.rmiID = (RmiID)26058;
						before_summary.rmiName = RmiName_REQ_OtherHeroBlockList;
						before_summary.hostID = remote;
						before_summary.hostTag = hostTag;
						BeforeRmiInvocation(before_summary);
					}
					var before_time = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					var ret = REQ_OtherHeroBlockList(remote,rmiContext,accountIndex,heroIndex);
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockList);
					}
					if (enableStubProfiling)
					{
						var elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - before_time;
						AfterRmiSummary after_summary = new AfterRmiSummary();
						after_summary.rmiID = (RmiID)26058;
						after_summary.rmiName = RmiName_REQ_OtherHeroBlockList;
						after_summary.hostID = remote;
						after_summary.hostTag = hostTag;
						after_summary.elapsedTime = elapsedTime;
						AfterRmiInvocation(after_summary);
					}
					break;
				}
				// An ID that matches no case rewinds the message to where it stood before the ID
				// was read and returns false. No handler, trace or profiling callback runs.
				default:
					msgImp.ReadOffset=start_reading_pos;
					return false;
			}
			// This is reached only through a case's break, so true means a known ID was decoded
			// and dispatched.
			return true;
        }
    
        /// <summary>
        /// Exposes the ID array kept in Common instead of one built here. When a call is added or
        /// removed, the switch in ProcessReceivedMessage and that list have to be changed together.
        /// </summary>
        public override RmiID[] GetRmiIDList
        {
            get
            {
                return Common.RmiIDList;
            }
        }

        /// <summary>
        /// Each delegate type fixes a handler's parameter list as remote, then rmiContext, then the
        /// call's fields in wire order. The field of that type above and its case must agree with
        /// it.
        /// </summary>
        public delegate bool REQ_BossPathDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 pos);
        /// <summary>
        /// The longest delegate type. Its nine trailing parameters match the nine reads in the ID
        /// 26049 case.
        /// </summary>
        public delegate bool REQ_BuyShopItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken);
        public delegate bool REQ_CardCombineDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex);
        public delegate bool REQ_CardEvolutionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isUseKeyItem, QuavaRen.CardInventory targetInven, int targetIndex);
        /// <summary>
        /// This is the only card call whose material parameter is a List&lt;int&gt;.
        /// REQ_CardCombineDelegate takes a single int instead.
        /// </summary>
        public delegate bool REQ_CardGrowthDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory targetInven, int targetIndex, System.Collections.Generic.List<int> materialIndex);
        public delegate bool REQ_CardInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
        public delegate bool REQ_CardLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock);
        public delegate bool REQ_CardMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex);
        public delegate bool REQ_CardSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> indexSet);
        public delegate bool REQ_CardStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
        public delegate bool REQ_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type, string text);
        public delegate bool REQ_CostumeSkinCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin);
        /// <summary>
        /// Shares its parameter list with REQ_HeroInfoDelegate. The two stay separate types so each
        /// call keeps its own handler field.
        /// </summary>
        public delegate bool REQ_CredentialCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential);
        public delegate bool REQ_EndLoadingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_EnterRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int room_uid);
        public delegate bool REQ_FriendListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
        public delegate bool REQ_FriendRequestSendDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex);
        public delegate bool REQ_GetShopInfoListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
        public delegate bool REQ_GoinRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int room_id);
        public delegate bool REQ_HeroInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential);
        /// <summary>
        /// The Vector3 parameters follow the read order, and ratation keeps its spelling from the
        /// case that fills it.
        /// </summary>
        public delegate bool REQ_HeroMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity);
        public delegate bool REQ_ItemExtractionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<int> arrItemIndex);
        public delegate bool REQ_ItemInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
        public delegate bool REQ_ItemLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock);
        public delegate bool REQ_ItemMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex);
        /// <summary>
        /// This is the only delegate in the stub that takes a list of QuavaRen.CSellInfo.
        /// </summary>
        public delegate bool REQ_ItemSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo> sellList);
        public delegate bool REQ_ItemStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
        public delegate bool REQ_JobChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int job_type, int job_level);
        public delegate bool REQ_JobResetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
        public delegate bool REQ_Move_ServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ServerMode targetServerMode);
        public delegate bool REQ_MovetoBattleDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_OptionChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive);
        public delegate bool REQ_OtherHeroBlockAddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex);
        public delegate bool REQ_OtherHeroBlockDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex);
        public delegate bool REQ_OtherHeroBlockListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
        public delegate bool REQ_OtherHeroRelationDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex);
        public delegate bool REQ_OutRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidExitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
        public delegate bool REQ_RaidGroupListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long inviteHeroIndex);
        public delegate bool REQ_RaidOpenInventoryDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open);
        public delegate bool REQ_RaidOpenShopDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open);
        public delegate bool REQ_RaidPlayAgainDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidReadyCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidReadyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidReconnCharactersDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidReconnObjectMobsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_RaidRoomForceOutDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroindex);
        public delegate bool REQ_RaidRoomSecretDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bSecret);
        public delegate bool REQ_RaidStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        /// <summary>
        /// Takes two host IDs: remote from the packet, and dstHostID from the message body.
        /// </summary>
        public delegate bool REQ_Reconnect_UserDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, Nettention.Proud.HostID dstHostID);
        public delegate bool REQ_RevivalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex);
        public delegate bool REQ_SendDeviceInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID);
        public delegate bool REQ_SkillLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID, int level);
        public delegate bool REQ_SkillResetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID);
        public delegate bool REQ_SkillUseDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, int index, UnityEngine.Vector3 rotation);
        public delegate bool REQ_TownServerAddressDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool REQ_UsePotionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int equip_slot, int templateID);
        /// <summary>
        /// Takes the recipient name first and the message text second, matching the ID 26035 read
        /// order.
        /// </summary>
        public delegate bool REQ_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg);
    }
}
