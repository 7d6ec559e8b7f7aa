namespace BATTLE_C2S
{
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
        /// @brief The RMI method call name.
        private const string RmiName_REQ_CredentialCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_HeroInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemMove = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemSell = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemInventoryExpand = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardMove = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardInventoryExpand = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_QuickEnterRoom = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EnterRoom = "";

        /// @brief The RMI method call name.
        private const string RmiName_NOTI_EndLoadingTown = "";

        /// @brief The RMI method call name.
        private const string RmiName_NOTI_EndLoadingDungeon = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OutRoom = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Address_byRoominfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_MoveRoom = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_String = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_HeroMove = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemStorageExpand = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardStorageExpand = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemCreate = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardCreate = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardGrowth = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_AddGold = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardSell = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Logout = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EnterSingleChapter = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Enable_EpisodeInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Enable_ChapterList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ResultSingleChapter = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetReward_Chapter_FirstClear = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetReward_Episode_FullStar = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Ping = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Chat = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetShopInfoList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_BuyShopItem = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetMailList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetMailItem = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetMailItemAll = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EpisodeQuest = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RewardQuest = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_SkillReset = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_SkillLevelUp = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_NewUnlockSkillConfirm = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_MissionList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RewardMission = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ResultSingleChapter_atOnce = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_JobReset = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_JobChange = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_SdkConnect = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Revival = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Reconnect_User = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ChallengeList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ChallengeStageStart = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ChallengeStageEnd = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_AttendanceEventStampCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_AttendanceStampCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Move_Server = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_UsePotion = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestReceiveList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestSendList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestSearch = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestSuggestList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OtherHeroBlockList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OtherHeroRelation = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OtherHeroInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestSend = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestDelete = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestAccept = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendRequestDeny = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendGift = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendDelete = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OtherHeroBlockAdd = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OtherHeroBlockDelete = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Wisper = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardAlbumList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardAlbumReward = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_NewIcon = "";

        /// @brief The RMI method call name.
        private const string RmiName_NOTI_CardAlbumView = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FriendCount = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ServerTime = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardEvolution = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_MonthlyPremiumInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_FixedAmountPackageInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildNameOverlapCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildMake = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildSearch = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildRequestJoin = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildCancelJoin = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildJoinStatus = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildMembers = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildRequestJoinHeros = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildWithdrawal = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildAllowJoin = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildDenyJoin = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildChangeAutoJoin = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildMemberExpulsion = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildState = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildChangeMemberGrade = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildSaveSetting = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildMemberDonate = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildMemberDonateState = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildLevelup = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildEmblemAuctionMyInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildEmblemAuctionList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildEmblemAuction = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildEmblemAuctionReward = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreeReceive = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreeState = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreeGiveLove = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreeGiveItem = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreeGradeUp = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreeMemberReward = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GuildTreePrismDistribute = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemCraft = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemExtraction = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CostumeSkinCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_GetShopInfoByBilling = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidGroupList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidRoomList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidRoomAddr = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidRoomEnterQuick = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidMakeRoom = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidSelectRoomEnter = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RaidEnterConditionCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP_MyRankingInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP1_Matching = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP1_MatchingCancel = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomCreate = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomEntranceQuick = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomEntrance = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomExit = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomSecretChange = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomShopOpen = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomInventoryOpen = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomReady = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomTitleChange = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvpRankingList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvpRankingReward = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP_Enter_withRubby = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP3_WaitingRoomInvite = "";

        /// @brief The RMI method call name.
        private const string RmiName_NOTI_PlayState = "";

        /// @brief The RMI method call name.
        private const string RmiName_NOTI_EmothionIcon = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_TEST_ChargeActionPoint = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_PvP_KeepWinningStreak = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_RandomPvp = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ItemLock = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardLock = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Enable_EpisodeList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EpisodeQuestList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_TutorialCheck = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EmblemTime = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_OptionChange = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_InviteDeny = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_SendDeviceInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EventBannerInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_ProbabilityEventInfo = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CardCombine = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EventMissionList = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_EventMissionReward = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_CDungeonEntrance = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Daily_Dungeon_Info = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Daily_Dungeon_Enter = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Daily_Dungeon_Fail = "";

        /// @brief The RMI method call name.
        private const string RmiName_REQ_Daily_Dungeon_Succ = "";

        /// @brief The RMI method call name.
        private const string RmiName_First = "";

        /// <summary>
        /// The proxy holds no state of its own. Every send method reads core from the RmiProxy
        /// base, so the proxy has to be attached to a client core before the first call. After
        /// that, all calls follow that core's packet mode.
        /// </summary>
        public Proxy() { }

        /// @brief REQ_CredentialCheck
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_CredentialCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long credential )
        {
            // Each call builds its own Message and hands it to RmiSend, so no buffer is shared
            // between calls or between the two overloads.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            // The mode is read from the core on every call rather than cached, and it is set
            // before the first Write. This way the id and every field are written in the mode the
            // core reports at send time.
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24001 is the id the receiving stub dispatches on. It must be the same on both sides
            // and in both overloads of this method. The ids in this class run from 24001 to 24016,
            // one per method name, in declaration order.
            Nettention.Proud.RmiID __RmiID_REQ_CredentialCheck = (Nettention.Proud.RmiID)24001;
            // The id is written first because the receiver reads it before any argument to choose
            // the handler.
            __msg.Write( (__RmiID_REQ_CredentialCheck) );
            // Arguments follow in parameter order: accountIndex, then credential. The receiver
            // reads them back in that same order, so reordering or retyping either one breaks
            // decoding on the other side while this side still compiles.
            Nettention.Proud.Marshaler.Write( __msg , accountIndex );
            Nettention.Proud.Marshaler.Write( __msg , credential );

            // Wraps the single host in a one-element array, so this overload and the array
            // overload end in the same RmiSend call.
            Nettention.Proud.HostID[] __sendTo1 = new Nettention.Proud.HostID[1];
            __sendTo1[0] = remote;
            return RmiSend(__sendTo1, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_CredentialCheck); ;
        }

        /// @brief REQ_CredentialCheck
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_CredentialCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential)
        {
			// The body matches the single-host overload except for the target list. Any change to
			// the id or field order must be made in both, or hosts reached through the two
			// overloads would receive different layouts.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Must stay 24001, the same id the single-host overload uses.
			Nettention.Proud.RmiID __RmiID_REQ_CredentialCheck = (Nettention.Proud.RmiID)24001;
			__msg.Write( (__RmiID_REQ_CredentialCheck) );
			Nettention.Proud.Marshaler.Write( __msg , accountIndex );
			Nettention.Proud.Marshaler.Write( __msg , credential );
			
            // One message is passed for all of remotes, so every listed host receives the same id
            // and fields.
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_CredentialCheck); ;
        }

        /// @brief REQ_HeroInfo
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_HeroInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long accountIndex , long credential )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // This carries the same two fields as REQ_CredentialCheck. Only the id 24002 tells the
            // receiver which handler should read them, so the two ids must never be swapped.
            Nettention.Proud.RmiID __RmiID_REQ_HeroInfo = (Nettention.Proud.RmiID)24002;
            __msg.Write( (__RmiID_REQ_HeroInfo) );
            // Same order as REQ_CredentialCheck: accountIndex, then credential.
            Nettention.Proud.Marshaler.Write( __msg , accountIndex );
            Nettention.Proud.Marshaler.Write( __msg , credential );

            // One-element array so the single-host path shares RmiSend with the array overload.
            Nettention.Proud.HostID[] __sendTo2 = new Nettention.Proud.HostID[1];
            __sendTo2[0] = remote;
            return RmiSend(__sendTo2, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_HeroInfo); ;
        }

        /// @brief REQ_HeroInfo
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_HeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Must stay 24002, matching the single-host overload.
			Nettention.Proud.RmiID __RmiID_REQ_HeroInfo = (Nettention.Proud.RmiID)24002;
			__msg.Write( (__RmiID_REQ_HeroInfo) );
			Nettention.Proud.Marshaler.Write( __msg , accountIndex );
			Nettention.Proud.Marshaler.Write( __msg , credential );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_HeroInfo); ;
        }

        /// @brief REQ_ItemMove
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_ItemMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24003, shared by both REQ_ItemMove overloads.
            Nettention.Proud.RmiID __RmiID_REQ_ItemMove = (Nettention.Proud.RmiID)24003;
            __msg.Write((__RmiID_REQ_ItemMove));
            // heroIndex goes through the library Marshaler, while the QuavaRen inventory values go
            // through QuavaRen.MyMarshaler. Each writer must be paired with the matching reader on
            // the receiving side.
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // The layout is heroIndex, source, sourceIndex, target, targetIndex. For example,
            // moving slot 3 of one inventory to slot 0 of another writes sourceIndex 3 and
            // targetIndex 0. Swapping the source pair with the target pair asks for the opposite
            // move.
            QuavaRen.MyMarshaler.Write(__msg, source);
            Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
            QuavaRen.MyMarshaler.Write(__msg, target);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);

            // One-element array so this overload ends in the same RmiSend call as the array
            // overload.
            Nettention.Proud.HostID[] __sendTo3 = new Nettention.Proud.HostID[1];
            __sendTo3[0] = remote;
            return RmiSend(__sendTo3, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_ItemMove); ;
        }

        /// @brief REQ_ItemMove
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_ItemMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Must stay 24003, matching the single-host overload.
			Nettention.Proud.RmiID __RmiID_REQ_ItemMove = (Nettention.Proud.RmiID)24003;
			__msg.Write( (__RmiID_REQ_ItemMove) );
			// The field order must match the single-host overload exactly: heroIndex, source,
			// sourceIndex, target, targetIndex.
			Nettention.Proud.Marshaler.Write( __msg , heroIndex);

			QuavaRen.MyMarshaler.Write( __msg , source);

			Nettention.Proud.Marshaler.Write( __msg , sourceIndex);

			QuavaRen.MyMarshaler.Write( __msg , target);

			Nettention.Proud.Marshaler.Write( __msg , targetIndex);

			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_ItemMove); ;
        }

        /// @brief REQ_ItemSell
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_ItemSell(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo>sellList)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24004, shared by both REQ_ItemSell overloads.
            Nettention.Proud.RmiID __RmiID_REQ_ItemSell = (Nettention.Proud.RmiID)24004;
            __msg.Write( (__RmiID_REQ_ItemSell) );
            // The whole list is written as a single field by QuavaRen.MyMarshaler. How the element
            // count and each CSellInfo are laid out is decided there, so the receiver has to read
            // it with the matching reader.
            QuavaRen.MyMarshaler.Write( __msg , sellList );

            Nettention.Proud.HostID[] __sendTo4 = new Nettention.Proud.HostID[1];
            __sendTo4[0] = remote;
            return RmiSend(__sendTo4, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_ItemSell); ;
        }

        /// @brief REQ_ItemSell
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_ItemSell(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo>sellList)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_ItemSell = (Nettention.Proud.RmiID)24004;
			__msg.Write( (__RmiID_REQ_ItemSell) );
			// Written the same way as in the single-host overload, so every host in remotes reads
			// the same list layout.
			QuavaRen.MyMarshaler.Write( __msg , sellList);

			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_ItemSell); ;
        }

        /// @brief REQ_ItemInventoryExpand
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_ItemInventoryExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int expandCount )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24005, shared by both REQ_ItemInventoryExpand overloads.
            Nettention.Proud.RmiID __RmiID_REQ_ItemInventoryExpand = (Nettention.Proud.RmiID)24005;
            __msg.Write( (__RmiID_REQ_ItemInventoryExpand) );
            // expandCount is sent exactly as passed, including zero or negative values. This
            // method checks nothing about its range.
            Nettention.Proud.Marshaler.Write( __msg , expandCount );

            Nettention.Proud.HostID[] __sendTo5 = new Nettention.Proud.HostID[1];
            __sendTo5[0] = remote;
            return RmiSend(__sendTo5, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_ItemInventoryExpand); ;
        }

        /// @brief REQ_ItemInventoryExpand
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_ItemInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int expandCount)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_ItemInventoryExpand = (Nettention.Proud.RmiID)24005;
			__msg.Write( (__RmiID_REQ_ItemInventoryExpand) );
			// Same single int field as the single-host overload.
			Nettention.Proud.Marshaler.Write( __msg , expandCount );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_ItemInventoryExpand); ;
        }

        /// @brief REQ_CardMove
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_CardMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // The layout matches REQ_ItemMove but uses CardInventory values. The receiver tells
            // the two requests apart only by the id, 24006 here against 24003.
            Nettention.Proud.RmiID __RmiID_REQ_CardMove = (Nettention.Proud.RmiID)24006;
            __msg.Write((__RmiID_REQ_CardMove));
            // Order is heroIndex, source, sourceIndex, target, targetIndex. Exchanging the source
            // pair with the target pair reverses the move.
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, source);
            Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
            QuavaRen.MyMarshaler.Write(__msg, target);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);

            Nettention.Proud.HostID[] __sendTo6 = new Nettention.Proud.HostID[1];
            __sendTo6[0] = remote;
            return RmiSend(__sendTo6, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_CardMove); ;
        }

        /// @brief REQ_CardMove
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_CardMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_CardMove = (Nettention.Proud.RmiID)24006;
			__msg.Write( (__RmiID_REQ_CardMove) );
			Nettention.Proud.Marshaler.Write( __msg , heroIndex);

			// QuavaRen.MyMarshaler writes the CardInventory values and the library Marshaler writes
			// the ints, in the same order as the single-host overload.
			QuavaRen.MyMarshaler.Write( __msg , source);

			Nettention.Proud.Marshaler.Write( __msg , sourceIndex);

			QuavaRen.MyMarshaler.Write( __msg , target);

			Nettention.Proud.Marshaler.Write( __msg , targetIndex);

			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_CardMove); ;
        }

        /// @brief REQ_CardInventoryExpand
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_CardInventoryExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int expandCount )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24007. REQ_ItemInventoryExpand carries the same single int, so only the id decides
            // which inventory the count applies to.
            Nettention.Proud.RmiID __RmiID_REQ_CardInventoryExpand = (Nettention.Proud.RmiID)24007;
            __msg.Write( (__RmiID_REQ_CardInventoryExpand) );
            // expandCount is sent as passed, with no check on its range.
            Nettention.Proud.Marshaler.Write( __msg , expandCount );

            Nettention.Proud.HostID[] __sendTo7 = new Nettention.Proud.HostID[1];
            __sendTo7[0] = remote;
            return RmiSend(__sendTo7, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_CardInventoryExpand); ;
        }

        /// @brief REQ_CardInventoryExpand
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_CardInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int expandCount)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_CardInventoryExpand = (Nettention.Proud.RmiID)24007;
			__msg.Write( (__RmiID_REQ_CardInventoryExpand) );
			Nettention.Proud.Marshaler.Write( __msg , expandCount );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_CardInventoryExpand); ;
        }

        /// @brief REQ_QuickEnterRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_QuickEnterRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // The message holds only the id 24008; this request carries no arguments.
            Nettention.Proud.RmiID __RmiID_REQ_QuickEnterRoom = (Nettention.Proud.RmiID)24008;
            __msg.Write( (__RmiID_REQ_QuickEnterRoom) );

            Nettention.Proud.HostID[] __sendTo8 = new Nettention.Proud.HostID[1];
            __sendTo8[0] = remote;
            return RmiSend(__sendTo8, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_QuickEnterRoom); ;
        }

        /// @brief REQ_QuickEnterRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_QuickEnterRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
			// Id only, the same as the single-host overload.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_QuickEnterRoom = (Nettention.Proud.RmiID)24008;
			__msg.Write( (__RmiID_REQ_QuickEnterRoom) );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_QuickEnterRoom); ;
        }

        /// @brief REQ_EnterRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_EnterRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int roomID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24009. REQ_MoveRoom (24014) also carries one int roomID, so the id alone decides
            // whether the receiver treats it as an enter or a move.
            Nettention.Proud.RmiID __RmiID_REQ_EnterRoom = (Nettention.Proud.RmiID)24009;
            __msg.Write( (__RmiID_REQ_EnterRoom) );
            // roomID is written as given, with no check on its value.
            Nettention.Proud.Marshaler.Write( __msg , roomID );

            Nettention.Proud.HostID[] __sendTo9 = new Nettention.Proud.HostID[1];
            __sendTo9[0] = remote;
            return RmiSend(__sendTo9, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_EnterRoom); ;
        }

        /// @brief REQ_EnterRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_EnterRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int roomID)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_EnterRoom = (Nettention.Proud.RmiID)24009;
			__msg.Write( (__RmiID_REQ_EnterRoom) );
			Nettention.Proud.Marshaler.Write( __msg , roomID );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_EnterRoom); ;
        }

        /// @brief NOTI_EndLoadingTown
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool NOTI_EndLoadingTown(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // The message holds only the id. The town and dungeon loading notices differ only in
            // 24010 and 24011, so those two ids must not be exchanged.
            Nettention.Proud.RmiID __RmiID_NOTI_EndLoadingTown = (Nettention.Proud.RmiID)24010;
            __msg.Write( (__RmiID_NOTI_EndLoadingTown) );

            Nettention.Proud.HostID[] __sendTo10 = new Nettention.Proud.HostID[1];
            __sendTo10[0] = remote;
            return RmiSend(__sendTo10, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_NOTI_EndLoadingTown); ;
        }

        /// @brief NOTI_EndLoadingTown
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool NOTI_EndLoadingTown(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_NOTI_EndLoadingTown = (Nettention.Proud.RmiID)24010;
			__msg.Write( (__RmiID_NOTI_EndLoadingTown) );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_NOTI_EndLoadingTown); ;
        }

        /// @brief NOTI_EndLoadingDungeon
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool NOTI_EndLoadingDungeon(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24011, the dungeon counterpart of NOTI_EndLoadingTown; no fields follow.
            Nettention.Proud.RmiID __RmiID_NOTI_EndLoadingDungeon = (Nettention.Proud.RmiID)24011;
            __msg.Write( (__RmiID_NOTI_EndLoadingDungeon) );

            Nettention.Proud.HostID[] __sendTo11 = new Nettention.Proud.HostID[1];
            __sendTo11[0] = remote;
            return RmiSend(__sendTo11, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_NOTI_EndLoadingDungeon); ;
        }

        /// @brief NOTI_EndLoadingDungeon
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool NOTI_EndLoadingDungeon(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_NOTI_EndLoadingDungeon = (Nettention.Proud.RmiID)24011;
			__msg.Write( (__RmiID_NOTI_EndLoadingDungeon) );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_NOTI_EndLoadingDungeon); ;
        }

        /// @brief REQ_OutRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_OutRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // Id-only request, 24012, with no arguments written after it.
            Nettention.Proud.RmiID __RmiID_REQ_OutRoom = (Nettention.Proud.RmiID)24012;
            __msg.Write( (__RmiID_REQ_OutRoom) );

            Nettention.Proud.HostID[] __sendTo12 = new Nettention.Proud.HostID[1];
            __sendTo12[0] = remote;
            return RmiSend(__sendTo12, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_OutRoom); ;
        }

        /// @brief REQ_OutRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_OutRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_OutRoom = (Nettention.Proud.RmiID)24012;
			__msg.Write( (__RmiID_REQ_OutRoom) );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_OutRoom); ;
        }

        /// @brief REQ_Address_byRoominfo
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_Address_byRoominfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRoomInfo info )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24013, shared by both REQ_Address_byRoominfo overloads.
            Nettention.Proud.RmiID __RmiID_REQ_Address_byRoominfo = (Nettention.Proud.RmiID)24013;
            __msg.Write( (__RmiID_REQ_Address_byRoominfo) );
            // The whole CRoomInfo is written as one field by QuavaRen.MyMarshaler, and the receiver
            // must read it with the matching reader.
            QuavaRen.MyMarshaler.Write( __msg , info );

            Nettention.Proud.HostID[] __sendTo13 = new Nettention.Proud.HostID[1];
            __sendTo13[0] = remote;
            return RmiSend(__sendTo13, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_Address_byRoominfo); ;
        }

        /// @brief REQ_Address_byRoominfo
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_Address_byRoominfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRoomInfo info)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_Address_byRoominfo = (Nettention.Proud.RmiID)24013;
			__msg.Write( (__RmiID_REQ_Address_byRoominfo) );
			// Same single CRoomInfo field as the single-host overload.
			QuavaRen.MyMarshaler.Write( __msg , info);

			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_Address_byRoominfo); ;
        }

        /// @brief REQ_MoveRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_MoveRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int roomID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24014. It carries the same single int as REQ_EnterRoom (24009), so only the id
            // separates the two.
            Nettention.Proud.RmiID __RmiID_REQ_MoveRoom = (Nettention.Proud.RmiID)24014;
            __msg.Write( (__RmiID_REQ_MoveRoom) );
            Nettention.Proud.Marshaler.Write( __msg , roomID );

            Nettention.Proud.HostID[] __sendTo14 = new Nettention.Proud.HostID[1];
            __sendTo14[0] = remote;
            return RmiSend(__sendTo14, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_MoveRoom); ;
        }

        /// @brief REQ_MoveRoom
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_MoveRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int roomID)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Must stay 24014, matching the single-host overload.
			Nettention.Proud.RmiID __RmiID_REQ_MoveRoom = (Nettention.Proud.RmiID)24014;
			__msg.Write( (__RmiID_REQ_MoveRoom) );
			Nettention.Proud.Marshaler.Write( __msg , roomID );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_MoveRoom); ;
        }

        /// @brief REQ_String
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_String(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string str)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24015, shared by both REQ_String overloads.
            Nettention.Proud.RmiID __RmiID_REQ_String = (Nettention.Proud.RmiID)24015;
            __msg.Write( (__RmiID_REQ_String) );
            // The string goes through the library Marshaler as the only field.
            Nettention.Proud.Marshaler.Write( __msg , str );

            Nettention.Proud.HostID[] __sendTo15 = new Nettention.Proud.HostID[1];
            __sendTo15[0] = remote;
            return RmiSend(__sendTo15, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_String); ;
        }

        /// @brief REQ_String
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_String(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string str)
        {
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID_REQ_String = (Nettention.Proud.RmiID)24015;
			__msg.Write( (__RmiID_REQ_String) );
			// Same single string field as the single-host overload.
			Nettention.Proud.Marshaler.Write( __msg , str );
			
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_String); ;
        }

        /// @brief REQ_HeroMove
        /// @return True for immediate successful sendout attempt, not guaranteed actual delivery or return value from the remote peer. False if immediate error.
        public bool REQ_HeroMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool stop , UnityEngine.Vector3 current_pos , UnityEngine.Vector3 next_pos , UnityEngine.Vector3 ratation , UnityEngine.Vector3 velocity )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // 24016. This is the last id in the 24001 to 24016 run used by this class.
            Nettention.Proud.RmiID __RmiID_REQ_HeroMove = (Nettention.Proud.RmiID)24016;
            __msg.Write( (__RmiID_REQ_HeroMove) );
            // The stop flag is written first, followed by four vectors in this order: current_pos,
            // next_pos, ratation, velocity. All four are Vector3, so swapping two arguments still
            // compiles and sends, but the receiver reads the wrong values.
            Nettention.Proud.Marshaler.Write( __msg , stop );
            // Vector3 values are written through QuavaRen.MyMarshaler rather than the library
            // Marshaler, and the receiver must use the matching reader.
            QuavaRen.MyMarshaler.Write( __msg , current_pos );
            QuavaRen.MyMarshaler.Write( __msg , next_pos );
            QuavaRen.MyMarshaler.Write( __msg , ratation );
            QuavaRen.MyMarshaler.Write( __msg , velocity );

            // One-element array so this request goes out through the same RmiSend call as the
            // others.
            Nettention.Proud.HostID[] __sendTo16 = new Nettention.Proud.HostID[1];
            __sendTo16[0] = remote;
            return RmiSend(__sendTo16, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)__RmiID_REQ_HeroMove); ;
        }

    }
}
