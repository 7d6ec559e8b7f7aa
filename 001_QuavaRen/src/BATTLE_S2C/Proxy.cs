/*
 * Turns server-side results into outgoing messages and hands them to the Proud RMI layer for
 * delivery to clients. Every method follows the same steps: it creates a fresh Message, copies
 * SimplePacketMode from the inherited core, writes a numeric RmiID, writes its arguments in a
 * fixed order, and calls RmiSend with that ID and a name constant. Each message has two overloads:
 * one takes a single HostID and wraps it in a one-element array, the other takes an array and
 * passes it through, so both reach the same RmiSend call. The class keeps no per-call state, so
 * the methods can be called in any order. The receiving side must read the fields in exactly the
 * order each method writes them.
 */
namespace BATTLE_S2C
{
	// Proxy to call remote host's RMI.
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		// member variables
        private const string RmiName_RES_CredentialCheck = "";
        /// <summary>
        /// Each of these constants is passed to RmiSend as the message name by the method with the
        /// same suffix, as RES_HeroMove passes RmiName_RES_HeroMove. The methods never write the
        /// name into __msg, so only the RmiID and the marshaled arguments make up the body.
        /// </summary>
        private const string RmiName_RES_HeroMove = "";
        private const string RmiName_RES_HeroInfo = "";
        private const string RmiName_RES_ItemMove = "";
		private const string RmiName_RES_ItemChange = "";
		private const string RmiName_RES_ItemSell = "";
        private const string RmiName_RES_ItemInventoryExpand = "";
        private const string RmiName_RES_CardMove = "";
		private const string RmiName_RES_CardChange = "";
        private const string RmiName_RES_CardInventoryExpand = "";
		private const string RmiName_RES_QuickEnterRoom = "";
		private const string RmiName_RES_EnterRoom = "";
		private const string RmiName_NOTI_EnterHero = "";
		private const string RmiName_NOTI_OutHero = "";
		private const string RmiName_RES_OutRoom = "";
		private const string RmiName_NOTI_HeroList_Begin = "";
		private const string RmiName_NOTI_HeroList_Add = "";
		private const string RmiName_NOTI_HeroList_End = "";
		private const string RmiName_RES_Address_byRoominfo = "";
		private const string RmiName_RES_MoveRoom = "";
		private const string RmiName_RES_String = "";
		private const string RmiName_NOTI_HeroMove = "";
        private const string RmiName_RES_ItemStorageExpand = "";
        private const string RmiName_RES_CardStorageExpand = "";
        private const string RmiName_RES_ItemCreate = "";
        private const string RmiName_RES_CardCreate = "";
        private const string RmiName_RES_CardGrowth = "";
        private const string RmiName_RES_AddGold = "";
		private const string RmiName_RES_CardSell = "";
		private const string RmiName_RES_Logout = "";
        private const string RmiName_NOTI_ItemMove = "";
        private const string RmiName_NOTI_ChargeActionPoint = "";
        private const string RmiName_RES_EnterSingleChapter = "";
        private const string RmiName_RES_Enable_EpisodeInfo = "";
        private const string RmiName_RES_Enable_ChapterList = "";
        private const string RmiName_RES_ResultSingleChapter = "";
        private const string RmiName_RES_GetReward_Chapter_FirstClear = "";
        private const string RmiName_RES_GetReward_Episode_FullStar = "";
        private const string RmiName_RES_Ping = "";
        private const string RmiName_RES_ChatAll = "";
        private const string RmiName_RES_GetShopInfoList = "";
        private const string RmiName_RES_BuyShopItem = "";
        private const string RmiName_RES_GetMailList = "";
        private const string RmiName_RES_EpisodeQuest = "";
        private const string RmiName_RES_RewardQuest = "";
        private const string RmiName_RES_GetMailItem = "";
        private const string RmiName_RES_GetMailItemAll = "";
        private const string RmiName_RES_SkillReset = "";
        private const string RmiName_RES_SkillLevelUp = "";
        private const string RmiName_RES_NewUnlockSkillConfirm = "";
        private const string RmiName_RES_MissionList = "";
        private const string RmiName_NOTI_UserMissionChange = "";
        private const string RmiName_RES_RewardMission = "";
        private const string RmiName_RES_ResultSingleChapter_atOnce = "";
        private const string RmiName_RES_JobReset = "";
        private const string RmiName_RES_JobChange = "";
        private const string RmiName_RES_SdkConnect = "";
        private const string RmiName_NOTI_GameMissionChange = "";
        private const string RmiName_RES_Revival = "";
        private const string RmiName_RES_Reconnect_User = "";
        private const string RmiName_RES_ChallengeList = "";
        private const string RmiName_RES_ChallengeStageStart = "";
        private const string RmiName_RES_ChallengeStageEnd = "";
        private const string RmiName_RES_AttendanceEventStampCheck = "";
        private const string RmiName_RES_AttendanceStampCheck = "";
        private const string RmiName_RES_Move_Server = "";
        private const string RmiName_NOTI_ActiveSkillChange = "";
        private const string RmiName_RES_UsePotion = "";
        private const string RmiName_RES_FriendList = "";
        private const string RmiName_RES_FriendRequestReceiveList = "";
        private const string RmiName_RES_FriendRequestSendList = "";
        private const string RmiName_RES_FriendRequestSearch = "";
        private const string RmiName_RES_FriendRequestSuggestList = "";
        private const string RmiName_RES_OtherHeroBlockList = "";
        private const string RmiName_RES_OtherHeroRelation = "";
        private const string RmiName_RES_OtherHeroInfo = "";
        private const string RmiName_RES_FriendRequestSend = "";
        private const string RmiName_RES_FriendRequestDelete = "";
        private const string RmiName_RES_FriendRequestAccept = "";
        private const string RmiName_RES_FriendRequestDeny = "";
        private const string RmiName_RES_FriendGift = "";
        private const string RmiName_RES_FriendDelete = "";
        private const string RmiName_RES_OtherHeroBlockAdd = "";
        private const string RmiName_RES_OtherHeroBlockDelete = "";
        private const string RmiName_RES_Wisper = "";
        private const string RmiName_NOTI_Wisper = "";
        private const string RmiName_RES_CardAlbumList = "";
        private const string RmiName_RES_CardAlbumReward = "";
        private const string RmiName_RES_NewIcon = "";
        private const string RmiName_RES_FriendCount = "";
        private const string RmiName_NOTI_FriendRequestReceive = "";
        private const string RmiName_RES_CardEvolution = "";
        private const string RmiName_RES_GuildNameOverlapCheck = "";
        private const string RmiName_RES_GuildMake = "";
        private const string RmiName_RES_GuildSearch = "";
        private const string RmiName_RES_GuildRequestJoin = "";
        private const string RmiName_RES_GuildCancelJoin = "";
        private const string RmiName_RES_GuildJoinStatus = "";
        private const string RmiName_RES_GuildMembers = "";
        private const string RmiName_RES_GuildRequestJoinHeros = "";
        private const string RmiName_RES_GuildWithdrawal = "";
        private const string RmiName_RES_GuildInfo = "";
        private const string RmiName_RES_GuildAllowJoin = "";
        private const string RmiName_RES_GuildDenyJoin = "";
        private const string RmiName_RES_GuildChangeAutoJoin = "";
        private const string RmiName_RES_GuildMemberExpulsion = "";
        private const string RmiName_RES_GuildState = "";
        private const string RmiName_RES_GuildChangeMemberGrade = "";
        private const string RmiName_RES_GuildSaveSetting = "";
        private const string RmiName_RES_GuildMemberDonate = "";
        private const string RmiName_RES_GuildMemberDonateState = "";
        private const string RmiName_RES_GuildLevelup = "";
        private const string RmiName_NOTI_GuildShortInfo = "";
        private const string RmiName_RES_GuildEmblemAuctionMyInfo = "";
        private const string RmiName_RES_GuildEmblemAuctionList = "";
        private const string RmiName_RES_GuildEmblemAuction = "";
        private const string RmiName_RES_GuildEmblemAuctionReward = "";
        private const string RmiName_RES_GuildTreeReceive = "";
        private const string RmiName_RES_GuildTreeState = "";
        private const string RmiName_RES_GuildTreeGiveLove = "";
        private const string RmiName_RES_GuildTreeGiveItem = "";
        private const string RmiName_RES_GuildTreeGradeUp = "";
        private const string RmiName_RES_GuildTreeMemberReward = "";
        private const string RmiName_RES_GuildTreePrismDistribute = "";
        private const string RmiName_RES_CommonError = "";
        private const string RmiName_RES_ServerTime = "";
        private const string RmiName_RES_ItemCraft = "";
        private const string RmiName_RES_ItemExtraction = "";
        private const string RmiName_RES_CostumeSkinCheck = "";
        private const string RmiName_NOTI_CostumeSkinChange = "";
        private const string RmiName_RES_GetShopInfoByBilling = "";
        private const string RmiName_RES_RaidGroupList = "";
        private const string RmiName_RES_RaidRoomList = "";
        private const string RmiName_RES_RaidRoomAddr = "";
        private const string RmiName_RES_RaidRoomEnterQuick = "";
        private const string RmiName_RES_RaidMakeRoom = "";
        private const string RmiName_RES_RaidSelectRoomEnter = "";
        private const string RmiName_RES_RaidEnterConditionCheck = "";
        private const string RmiName_NOTI_RaidInvite = "";
        private const string RmiName_NOTI_PvP_Tickets = "";
        private const string RmiName_RES_PvP_MyRankingInfo = "";
        private const string RmiName_RES_PvP1_MatchingStart = "";
        private const string RmiName_RES_PvP1_MatchingCancel = "";
        private const string RmiName_RES_PvP1_MatchingResult = "";
        private const string RmiName_RES_PvP3_WaitingRoomList = "";
        private const string RmiName_RES_PvP3_WaitingRoomCreate = "";
        private const string RmiName_RES_PvP3_WaitingRoomEntrance = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomEntrance = "";
        private const string RmiName_RES_PvP3_WaitingRoomExit = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomExit = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomOwnerChange = "";
        private const string RmiName_RES_PvP3_WaitingRoomSecretChange = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomSecretChange = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomShopOpen = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomInventoryOpen = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomReady = "";
        private const string RmiName_NOTI_PvP3_MatchingStart = "";
        private const string RmiName_NOTI_PvP3_MatchingResult = "";
        private const string RmiName_RES_PvP3_WaitingRoomTitleChange = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomTitleChange = "";
        private const string RmiName_RES_PvpRankingList = "";
        private const string RmiName_RES_PvpRankingReward = "";
        private const string RmiName_RES_PvP_Enter_withRubby = "";
        private const string RmiName_RES_PvP3_WaitingRoomInvite = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomInvite = "";
        private const string RmiName_RES_MonthlyPremiumInfo = "";
        private const string RmiName_RES_FixedAmountPackageInfo = "";
        private const string RmiName_NOTI_PlayState = "";
        private const string RmiName_NOTI_Signboard = "";
        private const string RmiName_NOTI_EmothionIcon = "";
        private const string RmiName_RES_EmothionIcon = "";
        private const string RmiName_NOTI_RollingNotice = "";
        private const string RmiName_RES_ItemLock = "";
        private const string RmiName_RES_CardLock = "";
        private const string RmiName_RES_Enable_EpisodeList = "";
        private const string RmiName_RES_EpisodeQuestList = "";
        private const string RmiName_RES_TutorialCheck = "";
        private const string RmiName_NOTI_ItemsTakeOff = "";
        private const string RmiName_RES_EmblemTime = "";
        private const string RmiName_RES_OptionChange = "";
        private const string RmiName_RES_InviteDeny = "";
        private const string RmiName_RES_SendDeviceInfo = "";
        private const string RmiName_RES_TEST_ChargeActionPoint = "";
		private const string RmiName_NOTI_MissionInfo = "";
		private const string RmiName_NOTI_MissionInfoChange = "";
		private const string RmiName_NOTI_CardMove = "";
		private const string RmiName_RES_EventBannerInfo = "";
		private const string RmiName_RES_ProbabilityEventInfo = "";
		private const string RmiName_RES_CardCombine = "";
		private const string RmiName_RES_EventMissionList = "";
		private const string RmiName_RES_EventMissionReward = "";
		private const string RmiName_NOTI_EventMissionChanged = "";
		private const string RmiName_RES_CDungeonEntrance = "";
		private const string RmiName_RES_Daily_Dungeon_Info = "";
		private const string RmiName_RES_Daily_Dungeon_Enter = "";
		private const string RmiName_RES_Daily_Dungeon_Fail = "";
		private const string RmiName_RES_Daily_Dungeon_Succ = "";
		private const string RmiName_First = "";

		// constructors
		public Proxy() 
		{

		}

		// RMI invocation methods
        public bool RES_CredentialCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
		{
			// A new Message is built on each call, so no bytes from an earlier send can carry over
			// into this one, and a failed send leaves nothing behind to clean up.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The packet mode is read from core, the RmiProxy base's link to the networking core,
			// each time rather than cached. A change of mode on the core therefore applies to the
			// next message. As in every method here, it is set before the first Write.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            // The literal 25001 appears twice in this method: once written into the body and once
            // passed to RmiSend. The other overload repeats both. If the ID ever changes, all four
            // places must change together, or body and send call will name different messages.
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25001;
			// The ID is written before any argument, so it always leads the payload and the
			// argument fields follow it.
			__msg.Write(__msg_rmiID);
			// AccountAuth is a QuavaRen type, so it goes through QuavaRen.MyMarshaler. The Proud
			// marshaler is used in this class only for plain long and int values.
			QuavaRen.MyMarshaler.Write( __msg , result);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			// Wrapping the single host in a one-element array lets this overload end in the same
			// RmiSend call as the array overload. For remote = h the send list is [h].
			sendTo[0]=remote;
            // The bool from RmiSend is returned unchanged. Nothing here retries or logs, so the
            // caller decides what a false result means.
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_CredentialCheck, (Nettention.Proud.RmiID)25001);
		}
		/// <summary>
		/// Array overload: it writes the same body as the single-host version and passes remotes to
		/// RmiSend as given. This method does no null or length check of its own.
		/// </summary>
		public bool RES_CredentialCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// Same step as in the single-host overload. Both overloads must build identical bodies
			// so a receiver cannot tell which one sent the message.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25001;
			__msg.Write(__msg_rmiID);
			// Must stay in step with the single-host overload: one MyMarshaler write of result
			// after the ID.
			QuavaRen.MyMarshaler.Write( __msg , result);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_CredentialCheck, (Nettention.Proud.RmiID)25001);
		}
        /// <summary>
        /// This message carries no arguments. Its whole body is the RmiID 25002, so the ID alone is
        /// the information delivered.
        /// </summary>
        public bool RES_HeroMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            // With no fields after it, the ID is the last thing written. Adding a parameter here
            // means the reader must also start reading fields after the ID.
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25002;
			__msg.Write(__msg_rmiID);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            // Reached with a body holding only the ID.
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_HeroMove, (Nettention.Proud.RmiID)25002);
		}
        /// <summary>
        /// Array form of RES_HeroMove. Every host in remotes gets the same ID-only body.
        /// </summary>
        public bool RES_HeroMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25002;
			__msg.Write(__msg_rmiID);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_HeroMove, (Nettention.Proud.RmiID)25002);
		}
        /// <summary>
        /// The field order is result, then battleHero. Both are QuavaRen types, and the reader must
        /// take them in this order.
        /// </summary>
        public bool RES_HeroInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25003;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			// battleHero goes after result, so a change to how MyMarshaler encodes HeroLoad shifts
			// where battleHero starts for the reader.
			QuavaRen.MyMarshaler.Write( __msg , battleHero);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_HeroInfo, (Nettention.Proud.RmiID)25003);
		}
        /// <summary>
        /// Array form of RES_HeroInfo. It writes result, then battleHero, the same order as the
        /// single-host overload above.
        /// </summary>
        public bool RES_HeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25003;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			QuavaRen.MyMarshaler.Write( __msg , battleHero);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_HeroInfo, (Nettention.Proud.RmiID)25003);
		}
        /// <summary>
        /// Seven values follow ID 25004: result, inventoryCode1, item1, inventoryCode2,
        /// targetItemList, currentGold, equipPotion. Source and target are asymmetric: the source
        /// side is a single item, the target side is a list.
        /// </summary>
        public bool RES_ItemMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25004;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			// inventoryCode1 and item1 form a pair, as do inventoryCode2 and targetItemList. Each
			// inventory code is written directly before the data it describes.
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode1);
			QuavaRen.MyMarshaler.Write( __msg , item1);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode2);
			// targetItemList is a List written through QuavaRen.MyMarshaler. Its element count and
			// encoding come from that marshaler, not from this method.
			QuavaRen.MyMarshaler.Write( __msg , targetItemList);
			// currentGold is the only value here that goes through the Proud marshaler. Which
			// overload is used follows from its static type long, so changing the parameter's type
			// changes what goes on the wire.
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			// equipPotion is a second list written after the gold value. The reader must take the
			// long before it can reach this list.
			QuavaRen.MyMarshaler.Write( __msg , equipPotion);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_ItemMove, (Nettention.Proud.RmiID)25004);
		}
        /// <summary>
        /// Array form of RES_ItemMove. Its seven writes must match the single-host overload in
        /// order and marshaler choice.
        /// </summary>
        public bool RES_ItemMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25004;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode1);
			QuavaRen.MyMarshaler.Write( __msg , item1);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode2);
			QuavaRen.MyMarshaler.Write( __msg , targetItemList);
			// Same Proud long write as in the single-host overload, at the same position, sixth
			// after the ID.
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			QuavaRen.MyMarshaler.Write( __msg , equipPotion);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_ItemMove, (Nettention.Proud.RmiID)25004);
		}
        /// <summary>
        /// This message leads with changeReason rather than a result code, followed by the
        /// inventory and the item. Three MyMarshaler fields follow ID 25005.
        /// </summary>
        public bool RES_ItemChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemChange changeReason, QuavaRen.ItemInventory inventoryCode, QuavaRen.CItemInfo item)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25005;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , changeReason);
			// The inventory code comes before the item, the same pairing used in RES_ItemMove.
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode);
			QuavaRen.MyMarshaler.Write( __msg , item);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_ItemChange, (Nettention.Proud.RmiID)25005);
		}
        /// <summary>
        /// Array form of RES_ItemChange, with the same three fields in the same order.
        /// </summary>
        public bool RES_ItemChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemChange changeReason, QuavaRen.ItemInventory inventoryCode, QuavaRen.CItemInfo item)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25005;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , changeReason);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode);
			QuavaRen.MyMarshaler.Write( __msg , item);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_ItemChange, (Nettention.Proud.RmiID)25005);
		}
        /// <summary>
        /// Four values follow ID 25006: result, currentGold, changeList and quipPotion. Unlike
        /// RES_ItemMove, the gold value here comes second rather than near the end.
        /// </summary>
        public bool RES_ItemSell(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemSell result, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> changeList, System.Collections.Generic.List<QuavaRen.CItemInfo> quipPotion)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25006;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			// In this message currentGold is the only primitive, a long, sitting between two
			// QuavaRen-marshaled values.
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			// changeList and quipPotion are both List<CItemInfo> written back to back. The reader
			// separates them only by position.
			QuavaRen.MyMarshaler.Write( __msg , changeList);
			QuavaRen.MyMarshaler.Write( __msg , quipPotion);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_ItemSell, (Nettention.Proud.RmiID)25006);
		}
        /// <summary>
        /// Array form of RES_ItemSell. It must keep the long in second place.
        /// </summary>
        public bool RES_ItemSell(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemSell result, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> changeList, System.Collections.Generic.List<QuavaRen.CItemInfo> quipPotion)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25006;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			QuavaRen.MyMarshaler.Write( __msg , changeList);
			QuavaRen.MyMarshaler.Write( __msg , quipPotion);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_ItemSell, (Nettention.Proud.RmiID)25006);
		}
        /// <summary>
        /// After result come three primitives, int inventoryCount, long currentGold and int
        /// currentCash, all through the Proud marshaler. The C# overload is picked by each static
        /// type, so inventoryCount and currentCash are written as int and currentGold as long.
        /// </summary>
        public bool RES_ItemInventoryExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25007;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			// inventoryCount is written before the currency values.
			Nettention.Proud.Marshaler.Write( __msg , inventoryCount);
			// The gold value stays long, as in the other messages of this class, while cash is an
			// int.
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			Nettention.Proud.Marshaler.Write( __msg , currentCash);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_ItemInventoryExpand, (Nettention.Proud.RmiID)25007);
		}
        /// <summary>
        /// Array form of RES_ItemInventoryExpand. The int, long, int sequence must match the
        /// single-host overload exactly.
        /// </summary>
        public bool RES_ItemInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25007;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			Nettention.Proud.Marshaler.Write( __msg , inventoryCount);
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			Nettention.Proud.Marshaler.Write( __msg , currentCash);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_ItemInventoryExpand, (Nettention.Proud.RmiID)25007);
		}
        /// <summary>
        /// This mirrors RES_ItemMove for cards, with two differences: the target side is a single
        /// card2 rather than a list, and the message ends with currentGold and has no potion list.
        /// </summary>
        public bool RES_CardMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25008;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode1);
			QuavaRen.MyMarshaler.Write( __msg , card1);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode2);
			// card2 follows inventoryCode2 with the same pairing as card1 and inventoryCode1,
			// giving code, card, code, card.
			QuavaRen.MyMarshaler.Write( __msg , card2);
			// currentGold is the last field of this message, so the reader finishes with a Proud
			// long read.
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_CardMove, (Nettention.Proud.RmiID)25008);
		}
        /// <summary>
        /// Array form of RES_CardMove, with the same six fields after ID 25008.
        /// </summary>
        public bool RES_CardMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25008;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode1);
			QuavaRen.MyMarshaler.Write( __msg , card1);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode2);
			QuavaRen.MyMarshaler.Write( __msg , card2);
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_CardMove, (Nettention.Proud.RmiID)25008);
		}
        /// <summary>
        /// Card counterpart of RES_ItemChange: reason, inventory code and card, in that order,
        /// after ID 25009.
        /// </summary>
        public bool RES_CardChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardChange changeReason, QuavaRen.CardInventory inventoryCode, QuavaRen.CCardInfo card)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25009;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , changeReason);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode);
			// card is the last field. A receiver that reads changeReason and inventoryCode knows
			// what kind of change the card reflects before it reads the card.
			QuavaRen.MyMarshaler.Write( __msg , card);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_CardChange, (Nettention.Proud.RmiID)25009);
		}
        /// <summary>
        /// Array form of RES_CardChange.
        /// </summary>
        public bool RES_CardChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardChange changeReason, QuavaRen.CardInventory inventoryCode, QuavaRen.CCardInfo card)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25009;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , changeReason);
			QuavaRen.MyMarshaler.Write( __msg , inventoryCode);
			QuavaRen.MyMarshaler.Write( __msg , card);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_CardChange, (Nettention.Proud.RmiID)25009);
		}
        /// <summary>
        /// Same layout as RES_ItemInventoryExpand, namely result, int, long, int, but with ID 25010
        /// and a CardInventoryExpand result. Only the ID and the result type tell the two apart.
        /// </summary>
        public bool RES_CardInventoryExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25010;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			// As in the item version, the count comes first and the gold value is the only long
			// among the three primitives.
			Nettention.Proud.Marshaler.Write( __msg , inventoryCount);
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			Nettention.Proud.Marshaler.Write( __msg , currentCash);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_CardInventoryExpand, (Nettention.Proud.RmiID)25010);
		}
        /// <summary>
        /// Array form of RES_CardInventoryExpand.
        /// </summary>
        public bool RES_CardInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25010;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			Nettention.Proud.Marshaler.Write( __msg , inventoryCount);
			Nettention.Proud.Marshaler.Write( __msg , currentGold);
			Nettention.Proud.Marshaler.Write( __msg , currentCash);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_CardInventoryExpand, (Nettention.Proud.RmiID)25010);
		}
        /// <summary>
        /// Two MyMarshaler fields follow ID 25011: result, then the room info.
        /// </summary>
        public bool RES_QuickEnterRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25011;
			__msg.Write(__msg_rmiID);
			// The result type here is QuavaRen.EnterRoom, shared with RES_EnterRoom, not a type of
			// its own.
			QuavaRen.MyMarshaler.Write( __msg , result);
			// info is written even when result reports some outcome other than success. This
			// method writes it without looking at result.
			QuavaRen.MyMarshaler.Write( __msg , info);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_QuickEnterRoom, (Nettention.Proud.RmiID)25011);
		}
        /// <summary>
        /// Array form of RES_QuickEnterRoom, with the same two fields.
        /// </summary>
        public bool RES_QuickEnterRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info)
		
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25011;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			QuavaRen.MyMarshaler.Write( __msg , info);
			
			// real RMI send 
            return RmiSend(remotes, rmiContext, __msg, RmiName_RES_QuickEnterRoom, (Nettention.Proud.RmiID)25011);
		}
        /// <summary>
        /// Has the same parameters and body layout as RES_QuickEnterRoom. Only ID 25012 and
        /// RmiName_RES_EnterRoom distinguish the two, so the ID is what a receiver can use to tell
        /// a quick entry from a direct one.
        /// </summary>
        public bool RES_EnterRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __msg_rmiID = (Nettention.Proud.RmiID)25012;
			__msg.Write(__msg_rmiID);
			QuavaRen.MyMarshaler.Write( __msg , result);
			// The result-then-info order matches RES_QuickEnterRoom, so code reading both messages
			// can share the same field sequence.
			QuavaRen.MyMarshaler.Write( __msg , info);
			
			// real RMI send 
			Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1]; 
			sendTo[0]=remote;
            // Ends like every other single-host method: a one-element send list, and RmiSend's
            // bool returned to the caller.
            return RmiSend(sendTo, rmiContext, __msg, RmiName_RES_EnterRoom, (Nettention.Proud.RmiID)25012);
		}
	}
}
