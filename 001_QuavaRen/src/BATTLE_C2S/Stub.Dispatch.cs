// Generated from the BATTLE_C2S Proxy files: one handler field and one case per message, the
// arguments read in the order the proxy writes them.
namespace BATTLE_C2S
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) { };
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) { };

		public REQ_CredentialCheckDelegate REQ_CredentialCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) { return false; };

		public REQ_HeroInfoDelegate REQ_HeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) { return false; };

		public REQ_ItemMoveDelegate REQ_ItemMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex) { return false; };

		public REQ_ItemSellDelegate REQ_ItemSell = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo> sellList) { return false; };

		public REQ_ItemInventoryExpandDelegate REQ_ItemInventoryExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) { return false; };

		public REQ_CardMoveDelegate REQ_CardMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex) { return false; };

		public REQ_CardInventoryExpandDelegate REQ_CardInventoryExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) { return false; };

		public REQ_QuickEnterRoomDelegate REQ_QuickEnterRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_EnterRoomDelegate REQ_EnterRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int roomID) { return false; };

		public NOTI_EndLoadingTownDelegate NOTI_EndLoadingTown = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public NOTI_EndLoadingDungeonDelegate NOTI_EndLoadingDungeon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_OutRoomDelegate REQ_OutRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_Address_byRoominfoDelegate REQ_Address_byRoominfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRoomInfo info) { return false; };

		public REQ_MoveRoomDelegate REQ_MoveRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int roomID) { return false; };

		public REQ_StringDelegate REQ_String = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string str) { return false; };

		public REQ_HeroMoveDelegate REQ_HeroMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) { return false; };

		public REQ_ItemStorageExpandDelegate REQ_ItemStorageExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) { return false; };

		public REQ_CardStorageExpandDelegate REQ_CardStorageExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) { return false; };

		public REQ_ItemCreateDelegate REQ_ItemCreate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int templateID, int count) { return false; };

		public REQ_CardCreateDelegate REQ_CardCreate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int templateID, int level) { return false; };

		public REQ_CardGrowthDelegate REQ_CardGrowth = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory targetInven, int targetIndex, System.Collections.Generic.List<int> materialIndex) { return false; };

		public REQ_AddGoldDelegate REQ_AddGold = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long gold) { return false; };

		public REQ_CardSellDelegate REQ_CardSell = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> indexSet) { return false; };

		public REQ_LogoutDelegate REQ_Logout = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_EnterSingleChapterDelegate REQ_EnterSingleChapter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int nEpisodeIndex, int nChapterIndex) { return false; };

		public REQ_Enable_EpisodeInfoDelegate REQ_Enable_EpisodeInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex) { return false; };

		public REQ_Enable_ChapterListDelegate REQ_Enable_ChapterList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int episodeID) { return false; };

		public REQ_ResultSingleChapterDelegate REQ_ResultSingleChapter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CSendResultChapter chapterResult) { return false; };

		public REQ_GetReward_Chapter_FirstClearDelegate REQ_GetReward_Chapter_FirstClear = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int chapterID) { return false; };

		public REQ_GetReward_Episode_FullStarDelegate REQ_GetReward_Episode_FullStar = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int episode) { return false; };

		public REQ_PingDelegate REQ_Ping = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tick) { return false; };

		public REQ_ChatDelegate REQ_Chat = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type, string text) { return false; };

		public REQ_GetShopInfoListDelegate REQ_GetShopInfoList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_BuyShopItemDelegate REQ_BuyShopItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken) { return false; };

		public REQ_GetMailListDelegate REQ_GetMailList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_GetMailItemDelegate REQ_GetMailItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long mailIndex) { return false; };

		public REQ_GetMailItemAllDelegate REQ_GetMailItemAll = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_EpisodeQuestDelegate REQ_EpisodeQuest = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int episodeID) { return false; };

		public REQ_RewardQuestDelegate REQ_RewardQuest = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int questID) { return false; };

		public REQ_SkillResetDelegate REQ_SkillReset = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID) { return false; };

		public REQ_SkillLevelUpDelegate REQ_SkillLevelUp = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID, int level) { return false; };

		public REQ_NewUnlockSkillConfirmDelegate REQ_NewUnlockSkillConfirm = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID) { return false; };

		public REQ_MissionListDelegate REQ_MissionList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_RewardMissionDelegate REQ_RewardMission = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int missionID) { return false; };

		public REQ_ResultSingleChapter_atOnceDelegate REQ_ResultSingleChapter_atOnce = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int episodeID, int chapterID, int clearCount) { return false; };

		public REQ_JobResetDelegate REQ_JobReset = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_JobChangeDelegate REQ_JobChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int job_type, int job_level) { return false; };

		public REQ_SdkConnectDelegate REQ_SdkConnect = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, string id, string accessToken, QuavaRen.PlatformBindState type, string deviceID) { return false; };

		public REQ_RevivalDelegate REQ_Revival = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex) { return false; };

		public REQ_Reconnect_UserDelegate REQ_Reconnect_User = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, Nettention.Proud.HostID dstHostID) { return false; };

		public REQ_ChallengeListDelegate REQ_ChallengeList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_ChallengeStageStartDelegate REQ_ChallengeStageStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int templateID, int stage) { return false; };

		public REQ_ChallengeStageEndDelegate REQ_ChallengeStageEnd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int templateID, int stage, int heroHP, int heroOverDrivePoint, bool isClear, System.Collections.Generic.List<int> arrayObjectHP) { return false; };

		public REQ_AttendanceEventStampCheckDelegate REQ_AttendanceEventStampCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_AttendanceStampCheckDelegate REQ_AttendanceStampCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_Move_ServerDelegate REQ_Move_Server = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ServerMode targetServerMode) { return false; };

		public REQ_UsePotionDelegate REQ_UsePotion = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int equip_slot, int templateID) { return false; };

		public REQ_FriendListDelegate REQ_FriendList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_FriendRequestReceiveListDelegate REQ_FriendRequestReceiveList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_FriendRequestSendListDelegate REQ_FriendRequestSendList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_FriendRequestSearchDelegate REQ_FriendRequestSearch = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string heroName) { return false; };

		public REQ_FriendRequestSuggestListDelegate REQ_FriendRequestSuggestList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_OtherHeroBlockListDelegate REQ_OtherHeroBlockList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_OtherHeroRelationDelegate REQ_OtherHeroRelation = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex) { return false; };

		public REQ_OtherHeroInfoDelegate REQ_OtherHeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex) { return false; };

		public REQ_FriendRequestSendDelegate REQ_FriendRequestSend = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex) { return false; };

		public REQ_FriendRequestDeleteDelegate REQ_FriendRequestDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex) { return false; };

		public REQ_FriendRequestAcceptDelegate REQ_FriendRequestAccept = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex) { return false; };

		public REQ_FriendRequestDenyDelegate REQ_FriendRequestDeny = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex) { return false; };

		public REQ_FriendGiftDelegate REQ_FriendGift = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<long> friendHeroIndexList) { return false; };

		public REQ_FriendDeleteDelegate REQ_FriendDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex) { return false; };

		public REQ_OtherHeroBlockAddDelegate REQ_OtherHeroBlockAdd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) { return false; };

		public REQ_OtherHeroBlockDeleteDelegate REQ_OtherHeroBlockDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) { return false; };

		public REQ_WisperDelegate REQ_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg) { return false; };

		public REQ_CardAlbumListDelegate REQ_CardAlbumList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex) { return false; };

		public REQ_CardAlbumRewardDelegate REQ_CardAlbumReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int albumIndex) { return false; };

		public REQ_NewIconDelegate REQ_NewIcon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public NOTI_CardAlbumViewDelegate NOTI_CardAlbumView = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int albumIndex) { return false; };

		public REQ_FriendCountDelegate REQ_FriendCount = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_ServerTimeDelegate REQ_ServerTime = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_CardEvolutionDelegate REQ_CardEvolution = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isUseKeyItem, QuavaRen.CardInventory targetInven, int targetIndex) { return false; };

		public REQ_MonthlyPremiumInfoDelegate REQ_MonthlyPremiumInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_FixedAmountPackageInfoDelegate REQ_FixedAmountPackageInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_ItemCraftDelegate REQ_ItemCraft = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int itemCraftID, int craftCount) { return false; };

		public REQ_ItemExtractionDelegate REQ_ItemExtraction = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<int> arrItemIndex) { return false; };

		public REQ_CostumeSkinCheckDelegate REQ_CostumeSkinCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin) { return false; };

		public REQ_GetShopInfoByBillingDelegate REQ_GetShopInfoByBilling = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int marketType) { return false; };

		public NOTI_PlayStateDelegate NOTI_PlayState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state) { return false; };

		public NOTI_EmothionIconDelegate NOTI_EmothionIcon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int emothionIndex) { return false; };

		public REQ_ItemLockDelegate REQ_ItemLock = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock) { return false; };

		public REQ_CardLockDelegate REQ_CardLock = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock) { return false; };

		public REQ_Enable_EpisodeListDelegate REQ_Enable_EpisodeList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_EpisodeQuestListDelegate REQ_EpisodeQuestList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_TutorialCheckDelegate REQ_TutorialCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tutorialIndex, bool isSkip) { return false; };

		public REQ_EmblemTimeDelegate REQ_EmblemTime = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex) { return false; };

		public REQ_OptionChangeDelegate REQ_OptionChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive) { return false; };

		public REQ_InviteDenyDelegate REQ_InviteDeny = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_SendDeviceInfoDelegate REQ_SendDeviceInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID) { return false; };

		public REQ_EventBannerInfoDelegate REQ_EventBannerInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex) { return false; };

		public REQ_ProbabilityEventInfoDelegate REQ_ProbabilityEventInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroindex, int ui_id) { return false; };

		public REQ_CardCombineDelegate REQ_CardCombine = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex) { return false; };

		public REQ_EventMissionListDelegate REQ_EventMissionList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_EventMissionRewardDelegate REQ_EventMissionReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int index) { return false; };

		public REQ_CDungeonEntranceDelegate REQ_CDungeonEntrance = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_Daily_Dungeon_InfoDelegate REQ_Daily_Dungeon_Info = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_Daily_Dungeon_EnterDelegate REQ_Daily_Dungeon_Enter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int nDay, int nDailyGrade) { return false; };

		public REQ_Daily_Dungeon_FailDelegate REQ_Daily_Dungeon_Fail = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_Daily_Dungeon_SuccDelegate REQ_Daily_Dungeon_Succ = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_GuildNameOverlapCheckDelegate REQ_GuildNameOverlapCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string guildName) { return false; };

		public REQ_GuildMakeDelegate REQ_GuildMake = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string guildName, string guildNotice) { return false; };

		public REQ_GuildSearchDelegate REQ_GuildSearch = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string guildName) { return false; };

		public REQ_GuildRequestJoinDelegate REQ_GuildRequestJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildCancelJoinDelegate REQ_GuildCancelJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildJoinStatusDelegate REQ_GuildJoinStatus = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_GuildMembersDelegate REQ_GuildMembers = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildRequestJoinHerosDelegate REQ_GuildRequestJoinHeros = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildWithdrawalDelegate REQ_GuildWithdrawal = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildInfoDelegate REQ_GuildInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildAllowJoinDelegate REQ_GuildAllowJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long allowHeroIndex) { return false; };

		public REQ_GuildDenyJoinDelegate REQ_GuildDenyJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long denyHeroIndex) { return false; };

		public REQ_GuildChangeAutoJoinDelegate REQ_GuildChangeAutoJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isAutoJoin) { return false; };

		public REQ_GuildMemberExpulsionDelegate REQ_GuildMemberExpulsion = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long expulsionIndex) { return false; };

		public REQ_GuildStateDelegate REQ_GuildState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_GuildChangeMemberGradeDelegate REQ_GuildChangeMemberGrade = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long memberIndex, int grade) { return false; };

		public REQ_GuildSaveSettingDelegate REQ_GuildSaveSetting = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CGuildSetting guildsetting) { return false; };

		public REQ_GuildMemberDonateDelegate REQ_GuildMemberDonate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long donateGold, int donateIndex) { return false; };

		public REQ_GuildMemberDonateStateDelegate REQ_GuildMemberDonateState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_GuildLevelupDelegate REQ_GuildLevelup = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int guildLevel) { return false; };

		public REQ_GuildEmblemAuctionMyInfoDelegate REQ_GuildEmblemAuctionMyInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildEmblemAuctionListDelegate REQ_GuildEmblemAuctionList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int week) { return false; };

		public REQ_GuildEmblemAuctionDelegate REQ_GuildEmblemAuction = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, int week, long gold) { return false; };

		public REQ_GuildEmblemAuctionRewardDelegate REQ_GuildEmblemAuctionReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, int week) { return false; };

		public REQ_GuildTreeReceiveDelegate REQ_GuildTreeReceive = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildTreeStateDelegate REQ_GuildTreeState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildTreeGiveLoveDelegate REQ_GuildTreeGiveLove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildTreeGiveItemDelegate REQ_GuildTreeGiveItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, System.Collections.Generic.List<int> index_list) { return false; };

		public REQ_GuildTreeGradeUpDelegate REQ_GuildTreeGradeUp = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildTreeMemberRewardDelegate REQ_GuildTreeMemberReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID) { return false; };

		public REQ_GuildTreePrismDistributeDelegate REQ_GuildTreePrismDistribute = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute> dist_list) { return false; };

		public REQ_PvP_MyRankingInfoDelegate REQ_PvP_MyRankingInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_PvP1_MatchingDelegate REQ_PvP1_Matching = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type) { return false; };

		public REQ_PvP1_MatchingCancelDelegate REQ_PvP1_MatchingCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_PvP3_WaitingRoomListDelegate REQ_PvP3_WaitingRoomList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int start_waiting_room_index, int count, string search_string) { return false; };

		public REQ_PvP3_WaitingRoomCreateDelegate REQ_PvP3_WaitingRoomCreate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string title, bool secret) { return false; };

		public REQ_PvP3_WaitingRoomEntranceQuickDelegate REQ_PvP3_WaitingRoomEntranceQuick = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_PvP3_WaitingRoomEntranceDelegate REQ_PvP3_WaitingRoomEntrance = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int waiting_room_index, bool is_comeback, bool is_condition_check) { return false; };

		public REQ_PvP3_WaitingRoomExitDelegate REQ_PvP3_WaitingRoomExit = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_PvP3_WaitingRoomSecretChangeDelegate REQ_PvP3_WaitingRoomSecretChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool secret) { return false; };

		public REQ_PvP3_WaitingRoomShopOpenDelegate REQ_PvP3_WaitingRoomShopOpen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open) { return false; };

		public REQ_PvP3_WaitingRoomInventoryOpenDelegate REQ_PvP3_WaitingRoomInventoryOpen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open) { return false; };

		public REQ_PvP3_WaitingRoomReadyDelegate REQ_PvP3_WaitingRoomReady = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ready) { return false; };

		public REQ_PvP3_WaitingRoomTitleChangeDelegate REQ_PvP3_WaitingRoomTitleChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long hero_index, string title) { return false; };

		public REQ_PvpRankingListDelegate REQ_PvpRankingList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int week) { return false; };

		public REQ_PvpRankingRewardDelegate REQ_PvpRankingReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int week) { return false; };

		public REQ_PvP_Enter_withRubbyDelegate REQ_PvP_Enter_withRubby = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type) { return false; };

		public REQ_PvP3_WaitingRoomInviteDelegate REQ_PvP3_WaitingRoomInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long hero_index, long invite_hero_index) { return false; };

		public REQ_TEST_ChargeActionPointDelegate REQ_TEST_ChargeActionPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) { return false; };

		public REQ_RaidGroupListDelegate REQ_RaidGroupList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public REQ_RaidRoomListDelegate REQ_RaidRoomList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id, int start_room_id, int count) { return false; };

		public REQ_RaidRoomAddrDelegate REQ_RaidRoomAddr = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long room_uid) { return false; };

		public REQ_RaidRoomEnterQuickDelegate REQ_RaidRoomEnterQuick = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id) { return false; };

		public REQ_RaidMakeRoomDelegate REQ_RaidMakeRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id, string roomTitle, bool bSecret) { return false; };

		public REQ_RaidSelectRoomEnterDelegate REQ_RaidSelectRoomEnter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long room_uid, int raidInviteID, long checkHeroIndex) { return false; };

		public REQ_RaidEnterConditionCheckDelegate REQ_RaidEnterConditionCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id) { return false; };

		public REQ_PvP_KeepWinningStreakDelegate REQ_PvP_KeepWinningStreak = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type) { return false; };

		public REQ_RandomPvpDelegate REQ_RandomPvp = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int playcount, long win_heroindex, long lose_heroindex) { return false; };

		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			if (remote == Nettention.Proud.HostID.HostID_None)
				base.ShowUnknownHostIDWarning(remote);
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			int __applicationMessageReadOffset = __msg.ReadOffset;
			Nettention.Proud.RmiID __rmiID;
			if (false == __msg.Read(out __rmiID))
			{
				__msg.ReadOffset = __applicationMessageReadOffset;
				return false;
			}
			switch ((int)__rmiID)
			{
				case 24001:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long credential;
						Nettention.Proud.Marshaler.Read(__msg, out credential);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CredentialCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + credential.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24001, RmiName_REQ_CredentialCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24001;
							__summary.rmiName = RmiName_REQ_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CredentialCheck(remote, __rmiContext, accountIndex, credential);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CredentialCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24001;
							__summary.rmiName = RmiName_REQ_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24002:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long credential;
						Nettention.Proud.Marshaler.Read(__msg, out credential);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_HeroInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + credential.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24002, RmiName_REQ_HeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24002;
							__summary.rmiName = RmiName_REQ_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_HeroInfo(remote, __rmiContext, accountIndex, credential);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_HeroInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24002;
							__summary.rmiName = RmiName_REQ_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24003:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.ItemInventory source;
						QuavaRen.MyMarshaler.Read(__msg, out source);
						int sourceIndex;
						Nettention.Proud.Marshaler.Read(__msg, out sourceIndex);
						QuavaRen.ItemInventory target;
						QuavaRen.MyMarshaler.Read(__msg, out target);
						int targetIndex;
						Nettention.Proud.Marshaler.Read(__msg, out targetIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + source.ToString() + ",";
							__strNotify = __strNotify + sourceIndex.ToString() + ",";
							__strNotify = __strNotify + target.ToString() + ",";
							__strNotify = __strNotify + targetIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24003, RmiName_REQ_ItemMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24003;
							__summary.rmiName = RmiName_REQ_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemMove(remote, __rmiContext, heroIndex, source, sourceIndex, target, targetIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24003;
							__summary.rmiName = RmiName_REQ_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24004:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CSellInfo> sellList;
						QuavaRen.MyMarshaler.Read(__msg, out sellList);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemSell);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + sellList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24004, RmiName_REQ_ItemSell, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24004;
							__summary.rmiName = RmiName_REQ_ItemSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemSell(remote, __rmiContext, sellList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemSell);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24004;
							__summary.rmiName = RmiName_REQ_ItemSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24005:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int expandCount;
						Nettention.Proud.Marshaler.Read(__msg, out expandCount);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemInventoryExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + expandCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24005, RmiName_REQ_ItemInventoryExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24005;
							__summary.rmiName = RmiName_REQ_ItemInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemInventoryExpand(remote, __rmiContext, expandCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemInventoryExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24005;
							__summary.rmiName = RmiName_REQ_ItemInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24006:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CardInventory source;
						QuavaRen.MyMarshaler.Read(__msg, out source);
						int sourceIndex;
						Nettention.Proud.Marshaler.Read(__msg, out sourceIndex);
						QuavaRen.CardInventory target;
						QuavaRen.MyMarshaler.Read(__msg, out target);
						int targetIndex;
						Nettention.Proud.Marshaler.Read(__msg, out targetIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + source.ToString() + ",";
							__strNotify = __strNotify + sourceIndex.ToString() + ",";
							__strNotify = __strNotify + target.ToString() + ",";
							__strNotify = __strNotify + targetIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24006, RmiName_REQ_CardMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24006;
							__summary.rmiName = RmiName_REQ_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardMove(remote, __rmiContext, heroIndex, source, sourceIndex, target, targetIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24006;
							__summary.rmiName = RmiName_REQ_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24007:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int expandCount;
						Nettention.Proud.Marshaler.Read(__msg, out expandCount);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardInventoryExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + expandCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24007, RmiName_REQ_CardInventoryExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24007;
							__summary.rmiName = RmiName_REQ_CardInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardInventoryExpand(remote, __rmiContext, expandCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardInventoryExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24007;
							__summary.rmiName = RmiName_REQ_CardInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24008:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_QuickEnterRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24008, RmiName_REQ_QuickEnterRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24008;
							__summary.rmiName = RmiName_REQ_QuickEnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_QuickEnterRoom(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_QuickEnterRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24008;
							__summary.rmiName = RmiName_REQ_QuickEnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24009:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int roomID;
						Nettention.Proud.Marshaler.Read(__msg, out roomID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EnterRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + roomID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24009, RmiName_REQ_EnterRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24009;
							__summary.rmiName = RmiName_REQ_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EnterRoom(remote, __rmiContext, roomID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EnterRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24009;
							__summary.rmiName = RmiName_REQ_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24010:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EndLoadingTown);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24010, RmiName_NOTI_EndLoadingTown, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24010;
							__summary.rmiName = RmiName_NOTI_EndLoadingTown;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EndLoadingTown(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EndLoadingTown);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24010;
							__summary.rmiName = RmiName_NOTI_EndLoadingTown;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24011:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EndLoadingDungeon);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24011, RmiName_NOTI_EndLoadingDungeon, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24011;
							__summary.rmiName = RmiName_NOTI_EndLoadingDungeon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EndLoadingDungeon(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EndLoadingDungeon);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24011;
							__summary.rmiName = RmiName_NOTI_EndLoadingDungeon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24012:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OutRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24012, RmiName_REQ_OutRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24012;
							__summary.rmiName = RmiName_REQ_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OutRoom(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OutRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24012;
							__summary.rmiName = RmiName_REQ_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24013:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CRoomInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Address_byRoominfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24013, RmiName_REQ_Address_byRoominfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24013;
							__summary.rmiName = RmiName_REQ_Address_byRoominfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Address_byRoominfo(remote, __rmiContext, info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Address_byRoominfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24013;
							__summary.rmiName = RmiName_REQ_Address_byRoominfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24014:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int roomID;
						Nettention.Proud.Marshaler.Read(__msg, out roomID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_MoveRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + roomID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24014, RmiName_REQ_MoveRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24014;
							__summary.rmiName = RmiName_REQ_MoveRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_MoveRoom(remote, __rmiContext, roomID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_MoveRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24014;
							__summary.rmiName = RmiName_REQ_MoveRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24015:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string str;
						Nettention.Proud.Marshaler.Read(__msg, out str);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_String);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + str.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24015, RmiName_REQ_String, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24015;
							__summary.rmiName = RmiName_REQ_String;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_String(remote, __rmiContext, str);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_String);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24015;
							__summary.rmiName = RmiName_REQ_String;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24016:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool stop;
						Nettention.Proud.Marshaler.Read(__msg, out stop);
						UnityEngine.Vector3 current_pos;
						QuavaRen.MyMarshaler.Read(__msg, out current_pos);
						UnityEngine.Vector3 next_pos;
						QuavaRen.MyMarshaler.Read(__msg, out next_pos);
						UnityEngine.Vector3 ratation;
						QuavaRen.MyMarshaler.Read(__msg, out ratation);
						UnityEngine.Vector3 velocity;
						QuavaRen.MyMarshaler.Read(__msg, out velocity);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_HeroMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + stop.ToString() + ",";
							__strNotify = __strNotify + current_pos.ToString() + ",";
							__strNotify = __strNotify + next_pos.ToString() + ",";
							__strNotify = __strNotify + ratation.ToString() + ",";
							__strNotify = __strNotify + velocity.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24016, RmiName_REQ_HeroMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24016;
							__summary.rmiName = RmiName_REQ_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_HeroMove(remote, __rmiContext, stop, current_pos, next_pos, ratation, velocity);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_HeroMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24016;
							__summary.rmiName = RmiName_REQ_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24017:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int expandCount;
						Nettention.Proud.Marshaler.Read(__msg, out expandCount);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemStorageExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + expandCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24017, RmiName_REQ_ItemStorageExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24017;
							__summary.rmiName = RmiName_REQ_ItemStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemStorageExpand(remote, __rmiContext, expandCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemStorageExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24017;
							__summary.rmiName = RmiName_REQ_ItemStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24018:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int expandCount;
						Nettention.Proud.Marshaler.Read(__msg, out expandCount);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardStorageExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + expandCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24018, RmiName_REQ_CardStorageExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24018;
							__summary.rmiName = RmiName_REQ_CardStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardStorageExpand(remote, __rmiContext, expandCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardStorageExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24018;
							__summary.rmiName = RmiName_REQ_CardStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24019:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						int count;
						Nettention.Proud.Marshaler.Read(__msg, out count);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemCreate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + templateID.ToString() + ",";
							__strNotify = __strNotify + count.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24019, RmiName_REQ_ItemCreate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24019;
							__summary.rmiName = RmiName_REQ_ItemCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemCreate(remote, __rmiContext, templateID, count);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemCreate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24019;
							__summary.rmiName = RmiName_REQ_ItemCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24020:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						int level;
						Nettention.Proud.Marshaler.Read(__msg, out level);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardCreate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + templateID.ToString() + ",";
							__strNotify = __strNotify + level.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24020, RmiName_REQ_CardCreate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24020;
							__summary.rmiName = RmiName_REQ_CardCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardCreate(remote, __rmiContext, templateID, level);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardCreate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24020;
							__summary.rmiName = RmiName_REQ_CardCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24021:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardInventory targetInven;
						QuavaRen.MyMarshaler.Read(__msg, out targetInven);
						int targetIndex;
						Nettention.Proud.Marshaler.Read(__msg, out targetIndex);
						System.Collections.Generic.List<int> materialIndex;
						QuavaRen.MyMarshaler.Read(__msg, out materialIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardGrowth);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + targetInven.ToString() + ",";
							__strNotify = __strNotify + targetIndex.ToString() + ",";
							__strNotify = __strNotify + materialIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24021, RmiName_REQ_CardGrowth, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24021;
							__summary.rmiName = RmiName_REQ_CardGrowth;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardGrowth(remote, __rmiContext, targetInven, targetIndex, materialIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardGrowth);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24021;
							__summary.rmiName = RmiName_REQ_CardGrowth;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24022:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long gold;
						Nettention.Proud.Marshaler.Read(__msg, out gold);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_AddGold);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + gold.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24022, RmiName_REQ_AddGold, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24022;
							__summary.rmiName = RmiName_REQ_AddGold;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_AddGold(remote, __rmiContext, gold);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_AddGold);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24022;
							__summary.rmiName = RmiName_REQ_AddGold;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24023:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<int> indexSet;
						QuavaRen.MyMarshaler.Read(__msg, out indexSet);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardSell);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + indexSet.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24023, RmiName_REQ_CardSell, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24023;
							__summary.rmiName = RmiName_REQ_CardSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardSell(remote, __rmiContext, indexSet);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardSell);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24023;
							__summary.rmiName = RmiName_REQ_CardSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24024:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Logout);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24024, RmiName_REQ_Logout, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24024;
							__summary.rmiName = RmiName_REQ_Logout;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Logout(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Logout);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24024;
							__summary.rmiName = RmiName_REQ_Logout;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24025:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int nEpisodeIndex;
						Nettention.Proud.Marshaler.Read(__msg, out nEpisodeIndex);
						int nChapterIndex;
						Nettention.Proud.Marshaler.Read(__msg, out nChapterIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EnterSingleChapter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + nEpisodeIndex.ToString() + ",";
							__strNotify = __strNotify + nChapterIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24025, RmiName_REQ_EnterSingleChapter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24025;
							__summary.rmiName = RmiName_REQ_EnterSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EnterSingleChapter(remote, __rmiContext, heroIndex, nEpisodeIndex, nChapterIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EnterSingleChapter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24025;
							__summary.rmiName = RmiName_REQ_EnterSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24026:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Enable_EpisodeInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24026, RmiName_REQ_Enable_EpisodeInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24026;
							__summary.rmiName = RmiName_REQ_Enable_EpisodeInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Enable_EpisodeInfo(remote, __rmiContext, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Enable_EpisodeInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24026;
							__summary.rmiName = RmiName_REQ_Enable_EpisodeInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24027:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int episodeID;
						Nettention.Proud.Marshaler.Read(__msg, out episodeID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Enable_ChapterList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + episodeID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24027, RmiName_REQ_Enable_ChapterList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24027;
							__summary.rmiName = RmiName_REQ_Enable_ChapterList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Enable_ChapterList(remote, __rmiContext, heroIndex, episodeID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Enable_ChapterList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24027;
							__summary.rmiName = RmiName_REQ_Enable_ChapterList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24028:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CSendResultChapter chapterResult;
						QuavaRen.MyMarshaler.Read(__msg, out chapterResult);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ResultSingleChapter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + chapterResult.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24028, RmiName_REQ_ResultSingleChapter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24028;
							__summary.rmiName = RmiName_REQ_ResultSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ResultSingleChapter(remote, __rmiContext, heroIndex, chapterResult);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ResultSingleChapter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24028;
							__summary.rmiName = RmiName_REQ_ResultSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24029:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int chapterID;
						Nettention.Proud.Marshaler.Read(__msg, out chapterID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetReward_Chapter_FirstClear);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + chapterID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24029, RmiName_REQ_GetReward_Chapter_FirstClear, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24029;
							__summary.rmiName = RmiName_REQ_GetReward_Chapter_FirstClear;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetReward_Chapter_FirstClear(remote, __rmiContext, heroIndex, chapterID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetReward_Chapter_FirstClear);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24029;
							__summary.rmiName = RmiName_REQ_GetReward_Chapter_FirstClear;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24030:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int episode;
						Nettention.Proud.Marshaler.Read(__msg, out episode);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetReward_Episode_FullStar);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + episode.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24030, RmiName_REQ_GetReward_Episode_FullStar, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24030;
							__summary.rmiName = RmiName_REQ_GetReward_Episode_FullStar;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetReward_Episode_FullStar(remote, __rmiContext, heroIndex, episode);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetReward_Episode_FullStar);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24030;
							__summary.rmiName = RmiName_REQ_GetReward_Episode_FullStar;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24031:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int tick;
						Nettention.Proud.Marshaler.Read(__msg, out tick);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Ping);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + tick.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24031, RmiName_REQ_Ping, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24031;
							__summary.rmiName = RmiName_REQ_Ping;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Ping(remote, __rmiContext, tick);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Ping);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24031;
							__summary.rmiName = RmiName_REQ_Ping;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24032:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ChatType chat_type;
						QuavaRen.MyMarshaler.Read(__msg, out chat_type);
						string text;
						Nettention.Proud.Marshaler.Read(__msg, out text);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Chat);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + chat_type.ToString() + ",";
							__strNotify = __strNotify + text.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24032, RmiName_REQ_Chat, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24032;
							__summary.rmiName = RmiName_REQ_Chat;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Chat(remote, __rmiContext, chat_type, text);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Chat);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24032;
							__summary.rmiName = RmiName_REQ_Chat;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24033:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetShopInfoList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24033, RmiName_REQ_GetShopInfoList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24033;
							__summary.rmiName = RmiName_REQ_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetShopInfoList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetShopInfoList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24033;
							__summary.rmiName = RmiName_REQ_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24034:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long shopTemplateID;
						Nettention.Proud.Marshaler.Read(__msg, out shopTemplateID);
						int marketType;
						Nettention.Proud.Marshaler.Read(__msg, out marketType);
						string marketOrderID;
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
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + shopTemplateID.ToString() + ",";
							__strNotify = __strNotify + marketType.ToString() + ",";
							__strNotify = __strNotify + marketOrderID.ToString() + ",";
							__strNotify = __strNotify + marketPackageName.ToString() + ",";
							__strNotify = __strNotify + marketProductID.ToString() + ",";
							__strNotify = __strNotify + marketPurchaseTime.ToString() + ",";
							__strNotify = __strNotify + marketPurchaseToken.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24034, RmiName_REQ_BuyShopItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24034;
							__summary.rmiName = RmiName_REQ_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_BuyShopItem(remote, __rmiContext, accountIndex, heroIndex, shopTemplateID, marketType, marketOrderID, marketPackageName, marketProductID, marketPurchaseTime, marketPurchaseToken);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_BuyShopItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24034;
							__summary.rmiName = RmiName_REQ_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24035:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetMailList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24035, RmiName_REQ_GetMailList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24035;
							__summary.rmiName = RmiName_REQ_GetMailList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetMailList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetMailList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24035;
							__summary.rmiName = RmiName_REQ_GetMailList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24036:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long mailIndex;
						Nettention.Proud.Marshaler.Read(__msg, out mailIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetMailItem);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + mailIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24036, RmiName_REQ_GetMailItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24036;
							__summary.rmiName = RmiName_REQ_GetMailItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetMailItem(remote, __rmiContext, accountIndex, heroIndex, mailIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetMailItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24036;
							__summary.rmiName = RmiName_REQ_GetMailItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24037:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetMailItemAll);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24037, RmiName_REQ_GetMailItemAll, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24037;
							__summary.rmiName = RmiName_REQ_GetMailItemAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetMailItemAll(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetMailItemAll);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24037;
							__summary.rmiName = RmiName_REQ_GetMailItemAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24038:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int episodeID;
						Nettention.Proud.Marshaler.Read(__msg, out episodeID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EpisodeQuest);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + episodeID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24038, RmiName_REQ_EpisodeQuest, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24038;
							__summary.rmiName = RmiName_REQ_EpisodeQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EpisodeQuest(remote, __rmiContext, accountIndex, heroIndex, episodeID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EpisodeQuest);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24038;
							__summary.rmiName = RmiName_REQ_EpisodeQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24039:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int questID;
						Nettention.Proud.Marshaler.Read(__msg, out questID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RewardQuest);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + questID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24039, RmiName_REQ_RewardQuest, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24039;
							__summary.rmiName = RmiName_REQ_RewardQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RewardQuest(remote, __rmiContext, accountIndex, heroIndex, questID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RewardQuest);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24039;
							__summary.rmiName = RmiName_REQ_RewardQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24040:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long skillGroupID;
						Nettention.Proud.Marshaler.Read(__msg, out skillGroupID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_SkillReset);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + skillGroupID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24040, RmiName_REQ_SkillReset, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24040;
							__summary.rmiName = RmiName_REQ_SkillReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_SkillReset(remote, __rmiContext, accountIndex, heroIndex, skillGroupID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_SkillReset);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24040;
							__summary.rmiName = RmiName_REQ_SkillReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24041:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long skillGroupID;
						Nettention.Proud.Marshaler.Read(__msg, out skillGroupID);
						int level;
						Nettention.Proud.Marshaler.Read(__msg, out level);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_SkillLevelUp);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + skillGroupID.ToString() + ",";
							__strNotify = __strNotify + level.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24041, RmiName_REQ_SkillLevelUp, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24041;
							__summary.rmiName = RmiName_REQ_SkillLevelUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_SkillLevelUp(remote, __rmiContext, accountIndex, heroIndex, skillGroupID, level);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_SkillLevelUp);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24041;
							__summary.rmiName = RmiName_REQ_SkillLevelUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24042:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long skillGroupID;
						Nettention.Proud.Marshaler.Read(__msg, out skillGroupID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_NewUnlockSkillConfirm);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + skillGroupID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24042, RmiName_REQ_NewUnlockSkillConfirm, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24042;
							__summary.rmiName = RmiName_REQ_NewUnlockSkillConfirm;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_NewUnlockSkillConfirm(remote, __rmiContext, accountIndex, heroIndex, skillGroupID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_NewUnlockSkillConfirm);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24042;
							__summary.rmiName = RmiName_REQ_NewUnlockSkillConfirm;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24043:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_MissionList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24043, RmiName_REQ_MissionList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24043;
							__summary.rmiName = RmiName_REQ_MissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_MissionList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_MissionList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24043;
							__summary.rmiName = RmiName_REQ_MissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24044:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int missionID;
						Nettention.Proud.Marshaler.Read(__msg, out missionID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RewardMission);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + missionID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24044, RmiName_REQ_RewardMission, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24044;
							__summary.rmiName = RmiName_REQ_RewardMission;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RewardMission(remote, __rmiContext, accountIndex, heroIndex, missionID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RewardMission);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24044;
							__summary.rmiName = RmiName_REQ_RewardMission;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24045:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int episodeID;
						Nettention.Proud.Marshaler.Read(__msg, out episodeID);
						int chapterID;
						Nettention.Proud.Marshaler.Read(__msg, out chapterID);
						int clearCount;
						Nettention.Proud.Marshaler.Read(__msg, out clearCount);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ResultSingleChapter_atOnce);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + episodeID.ToString() + ",";
							__strNotify = __strNotify + chapterID.ToString() + ",";
							__strNotify = __strNotify + clearCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24045, RmiName_REQ_ResultSingleChapter_atOnce, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24045;
							__summary.rmiName = RmiName_REQ_ResultSingleChapter_atOnce;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ResultSingleChapter_atOnce(remote, __rmiContext, heroIndex, episodeID, chapterID, clearCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ResultSingleChapter_atOnce);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24045;
							__summary.rmiName = RmiName_REQ_ResultSingleChapter_atOnce;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24046:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_JobReset);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24046, RmiName_REQ_JobReset, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24046;
							__summary.rmiName = RmiName_REQ_JobReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_JobReset(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_JobReset);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24046;
							__summary.rmiName = RmiName_REQ_JobReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24047:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int job_type;
						Nettention.Proud.Marshaler.Read(__msg, out job_type);
						int job_level;
						Nettention.Proud.Marshaler.Read(__msg, out job_level);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_JobChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + job_type.ToString() + ",";
							__strNotify = __strNotify + job_level.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24047, RmiName_REQ_JobChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24047;
							__summary.rmiName = RmiName_REQ_JobChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_JobChange(remote, __rmiContext, accountIndex, heroIndex, job_type, job_level);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_JobChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24047;
							__summary.rmiName = RmiName_REQ_JobChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24048:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						string id;
						Nettention.Proud.Marshaler.Read(__msg, out id);
						string accessToken;
						Nettention.Proud.Marshaler.Read(__msg, out accessToken);
						QuavaRen.PlatformBindState type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						string deviceID;
						Nettention.Proud.Marshaler.Read(__msg, out deviceID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_SdkConnect);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + id.ToString() + ",";
							__strNotify = __strNotify + accessToken.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + deviceID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24048, RmiName_REQ_SdkConnect, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24048;
							__summary.rmiName = RmiName_REQ_SdkConnect;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_SdkConnect(remote, __rmiContext, accountIndex, id, accessToken, type, deviceID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_SdkConnect);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24048;
							__summary.rmiName = RmiName_REQ_SdkConnect;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24049:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Revival);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24049, RmiName_REQ_Revival, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24049;
							__summary.rmiName = RmiName_REQ_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Revival(remote, __rmiContext, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Revival);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24049;
							__summary.rmiName = RmiName_REQ_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24050:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long credential;
						Nettention.Proud.Marshaler.Read(__msg, out credential);
						Nettention.Proud.HostID dstHostID;
						Nettention.Proud.Marshaler.Read(__msg, out dstHostID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Reconnect_User);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + credential.ToString() + ",";
							__strNotify = __strNotify + dstHostID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24050, RmiName_REQ_Reconnect_User, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24050;
							__summary.rmiName = RmiName_REQ_Reconnect_User;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Reconnect_User(remote, __rmiContext, accountIndex, credential, dstHostID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Reconnect_User);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24050;
							__summary.rmiName = RmiName_REQ_Reconnect_User;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24051:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ChallengeList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24051, RmiName_REQ_ChallengeList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24051;
							__summary.rmiName = RmiName_REQ_ChallengeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ChallengeList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ChallengeList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24051;
							__summary.rmiName = RmiName_REQ_ChallengeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24052:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						int stage;
						Nettention.Proud.Marshaler.Read(__msg, out stage);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ChallengeStageStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + templateID.ToString() + ",";
							__strNotify = __strNotify + stage.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24052, RmiName_REQ_ChallengeStageStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24052;
							__summary.rmiName = RmiName_REQ_ChallengeStageStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ChallengeStageStart(remote, __rmiContext, accountIndex, heroIndex, templateID, stage);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ChallengeStageStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24052;
							__summary.rmiName = RmiName_REQ_ChallengeStageStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24053:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						int stage;
						Nettention.Proud.Marshaler.Read(__msg, out stage);
						int heroHP;
						Nettention.Proud.Marshaler.Read(__msg, out heroHP);
						int heroOverDrivePoint;
						Nettention.Proud.Marshaler.Read(__msg, out heroOverDrivePoint);
						bool isClear;
						Nettention.Proud.Marshaler.Read(__msg, out isClear);
						System.Collections.Generic.List<int> arrayObjectHP;
						QuavaRen.MyMarshaler.Read(__msg, out arrayObjectHP);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ChallengeStageEnd);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + templateID.ToString() + ",";
							__strNotify = __strNotify + stage.ToString() + ",";
							__strNotify = __strNotify + heroHP.ToString() + ",";
							__strNotify = __strNotify + heroOverDrivePoint.ToString() + ",";
							__strNotify = __strNotify + isClear.ToString() + ",";
							__strNotify = __strNotify + arrayObjectHP.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24053, RmiName_REQ_ChallengeStageEnd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24053;
							__summary.rmiName = RmiName_REQ_ChallengeStageEnd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ChallengeStageEnd(remote, __rmiContext, accountIndex, heroIndex, templateID, stage, heroHP, heroOverDrivePoint, isClear, arrayObjectHP);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ChallengeStageEnd);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24053;
							__summary.rmiName = RmiName_REQ_ChallengeStageEnd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24054:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_AttendanceEventStampCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24054, RmiName_REQ_AttendanceEventStampCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24054;
							__summary.rmiName = RmiName_REQ_AttendanceEventStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_AttendanceEventStampCheck(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_AttendanceEventStampCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24054;
							__summary.rmiName = RmiName_REQ_AttendanceEventStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24055:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_AttendanceStampCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24055, RmiName_REQ_AttendanceStampCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24055;
							__summary.rmiName = RmiName_REQ_AttendanceStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_AttendanceStampCheck(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_AttendanceStampCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24055;
							__summary.rmiName = RmiName_REQ_AttendanceStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24056:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.ServerMode targetServerMode;
						QuavaRen.MyMarshaler.Read(__msg, out targetServerMode);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Move_Server);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + targetServerMode.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24056, RmiName_REQ_Move_Server, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24056;
							__summary.rmiName = RmiName_REQ_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Move_Server(remote, __rmiContext, accountIndex, targetServerMode);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Move_Server);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24056;
							__summary.rmiName = RmiName_REQ_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24057:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int equip_slot;
						Nettention.Proud.Marshaler.Read(__msg, out equip_slot);
						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_UsePotion);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + equip_slot.ToString() + ",";
							__strNotify = __strNotify + templateID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24057, RmiName_REQ_UsePotion, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24057;
							__summary.rmiName = RmiName_REQ_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_UsePotion(remote, __rmiContext, heroIndex, equip_slot, templateID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_UsePotion);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24057;
							__summary.rmiName = RmiName_REQ_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24058:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24058, RmiName_REQ_FriendList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24058;
							__summary.rmiName = RmiName_REQ_FriendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24058;
							__summary.rmiName = RmiName_REQ_FriendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24059:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestReceiveList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24059, RmiName_REQ_FriendRequestReceiveList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24059;
							__summary.rmiName = RmiName_REQ_FriendRequestReceiveList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestReceiveList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestReceiveList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24059;
							__summary.rmiName = RmiName_REQ_FriendRequestReceiveList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24060:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestSendList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24060, RmiName_REQ_FriendRequestSendList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24060;
							__summary.rmiName = RmiName_REQ_FriendRequestSendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestSendList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestSendList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24060;
							__summary.rmiName = RmiName_REQ_FriendRequestSendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24061:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						string heroName;
						Nettention.Proud.Marshaler.Read(__msg, out heroName);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestSearch);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + heroName.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24061, RmiName_REQ_FriendRequestSearch, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24061;
							__summary.rmiName = RmiName_REQ_FriendRequestSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestSearch(remote, __rmiContext, accountIndex, heroIndex, heroName);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestSearch);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24061;
							__summary.rmiName = RmiName_REQ_FriendRequestSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24062:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestSuggestList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24062, RmiName_REQ_FriendRequestSuggestList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24062;
							__summary.rmiName = RmiName_REQ_FriendRequestSuggestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestSuggestList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestSuggestList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24062;
							__summary.rmiName = RmiName_REQ_FriendRequestSuggestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24063:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OtherHeroBlockList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24063, RmiName_REQ_OtherHeroBlockList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24063;
							__summary.rmiName = RmiName_REQ_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OtherHeroBlockList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24063;
							__summary.rmiName = RmiName_REQ_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24064:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long otherHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out otherHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OtherHeroRelation);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + otherHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24064, RmiName_REQ_OtherHeroRelation, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24064;
							__summary.rmiName = RmiName_REQ_OtherHeroRelation;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OtherHeroRelation(remote, __rmiContext, accountIndex, heroIndex, otherHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroRelation);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24064;
							__summary.rmiName = RmiName_REQ_OtherHeroRelation;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24065:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long otherHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out otherHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OtherHeroInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + otherHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24065, RmiName_REQ_OtherHeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24065;
							__summary.rmiName = RmiName_REQ_OtherHeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OtherHeroInfo(remote, __rmiContext, accountIndex, heroIndex, otherHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24065;
							__summary.rmiName = RmiName_REQ_OtherHeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24066:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long sendHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out sendHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestSend);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + sendHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24066, RmiName_REQ_FriendRequestSend, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24066;
							__summary.rmiName = RmiName_REQ_FriendRequestSend;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestSend(remote, __rmiContext, accountIndex, heroIndex, sendHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestSend);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24066;
							__summary.rmiName = RmiName_REQ_FriendRequestSend;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24067:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long friendHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out friendHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + friendHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24067, RmiName_REQ_FriendRequestDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24067;
							__summary.rmiName = RmiName_REQ_FriendRequestDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestDelete(remote, __rmiContext, accountIndex, heroIndex, friendHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24067;
							__summary.rmiName = RmiName_REQ_FriendRequestDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24068:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long friendHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out friendHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestAccept);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + friendHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24068, RmiName_REQ_FriendRequestAccept, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24068;
							__summary.rmiName = RmiName_REQ_FriendRequestAccept;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestAccept(remote, __rmiContext, accountIndex, heroIndex, friendHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestAccept);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24068;
							__summary.rmiName = RmiName_REQ_FriendRequestAccept;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24069:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long friendHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out friendHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendRequestDeny);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + friendHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24069, RmiName_REQ_FriendRequestDeny, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24069;
							__summary.rmiName = RmiName_REQ_FriendRequestDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendRequestDeny(remote, __rmiContext, accountIndex, heroIndex, friendHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendRequestDeny);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24069;
							__summary.rmiName = RmiName_REQ_FriendRequestDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24070:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						System.Collections.Generic.List<long> friendHeroIndexList;
						QuavaRen.MyMarshaler.Read(__msg, out friendHeroIndexList);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendGift);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + friendHeroIndexList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24070, RmiName_REQ_FriendGift, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24070;
							__summary.rmiName = RmiName_REQ_FriendGift;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendGift(remote, __rmiContext, accountIndex, heroIndex, friendHeroIndexList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendGift);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24070;
							__summary.rmiName = RmiName_REQ_FriendGift;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24071:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long friendHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out friendHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + friendHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24071, RmiName_REQ_FriendDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24071;
							__summary.rmiName = RmiName_REQ_FriendDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendDelete(remote, __rmiContext, accountIndex, heroIndex, friendHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24071;
							__summary.rmiName = RmiName_REQ_FriendDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24072:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long blockHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out blockHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OtherHeroBlockAdd);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + blockHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24072, RmiName_REQ_OtherHeroBlockAdd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24072;
							__summary.rmiName = RmiName_REQ_OtherHeroBlockAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OtherHeroBlockAdd(remote, __rmiContext, accountIndex, heroIndex, blockHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockAdd);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24072;
							__summary.rmiName = RmiName_REQ_OtherHeroBlockAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24073:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long blockHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out blockHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OtherHeroBlockDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + blockHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24073, RmiName_REQ_OtherHeroBlockDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24073;
							__summary.rmiName = RmiName_REQ_OtherHeroBlockDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OtherHeroBlockDelete(remote, __rmiContext, accountIndex, heroIndex, blockHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OtherHeroBlockDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24073;
							__summary.rmiName = RmiName_REQ_OtherHeroBlockDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24074:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string to_heroName;
						Nettention.Proud.Marshaler.Read(__msg, out to_heroName);
						string msg;
						Nettention.Proud.Marshaler.Read(__msg, out msg);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Wisper);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + to_heroName.ToString() + ",";
							__strNotify = __strNotify + msg.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24074, RmiName_REQ_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24074;
							__summary.rmiName = RmiName_REQ_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Wisper(remote, __rmiContext, to_heroName, msg);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Wisper);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24074;
							__summary.rmiName = RmiName_REQ_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24075:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardAlbumList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24075, RmiName_REQ_CardAlbumList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24075;
							__summary.rmiName = RmiName_REQ_CardAlbumList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardAlbumList(remote, __rmiContext, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardAlbumList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24075;
							__summary.rmiName = RmiName_REQ_CardAlbumList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24076:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int albumIndex;
						Nettention.Proud.Marshaler.Read(__msg, out albumIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardAlbumReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + albumIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24076, RmiName_REQ_CardAlbumReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24076;
							__summary.rmiName = RmiName_REQ_CardAlbumReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardAlbumReward(remote, __rmiContext, accountIndex, heroIndex, albumIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardAlbumReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24076;
							__summary.rmiName = RmiName_REQ_CardAlbumReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24077:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_NewIcon);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24077, RmiName_REQ_NewIcon, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24077;
							__summary.rmiName = RmiName_REQ_NewIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_NewIcon(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_NewIcon);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24077;
							__summary.rmiName = RmiName_REQ_NewIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24078:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int albumIndex;
						Nettention.Proud.Marshaler.Read(__msg, out albumIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_CardAlbumView);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + albumIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24078, RmiName_NOTI_CardAlbumView, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24078;
							__summary.rmiName = RmiName_NOTI_CardAlbumView;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_CardAlbumView(remote, __rmiContext, accountIndex, heroIndex, albumIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_CardAlbumView);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24078;
							__summary.rmiName = RmiName_NOTI_CardAlbumView;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24079:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FriendCount);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24079, RmiName_REQ_FriendCount, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24079;
							__summary.rmiName = RmiName_REQ_FriendCount;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FriendCount(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FriendCount);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24079;
							__summary.rmiName = RmiName_REQ_FriendCount;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24080:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ServerTime);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24080, RmiName_REQ_ServerTime, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24080;
							__summary.rmiName = RmiName_REQ_ServerTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ServerTime(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ServerTime);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24080;
							__summary.rmiName = RmiName_REQ_ServerTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24081:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						bool isUseKeyItem;
						Nettention.Proud.Marshaler.Read(__msg, out isUseKeyItem);
						QuavaRen.CardInventory targetInven;
						QuavaRen.MyMarshaler.Read(__msg, out targetInven);
						int targetIndex;
						Nettention.Proud.Marshaler.Read(__msg, out targetIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardEvolution);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + isUseKeyItem.ToString() + ",";
							__strNotify = __strNotify + targetInven.ToString() + ",";
							__strNotify = __strNotify + targetIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24081, RmiName_REQ_CardEvolution, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24081;
							__summary.rmiName = RmiName_REQ_CardEvolution;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardEvolution(remote, __rmiContext, accountIndex, heroIndex, isUseKeyItem, targetInven, targetIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardEvolution);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24081;
							__summary.rmiName = RmiName_REQ_CardEvolution;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24082:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_MonthlyPremiumInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24082, RmiName_REQ_MonthlyPremiumInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24082;
							__summary.rmiName = RmiName_REQ_MonthlyPremiumInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_MonthlyPremiumInfo(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_MonthlyPremiumInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24082;
							__summary.rmiName = RmiName_REQ_MonthlyPremiumInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24083:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_FixedAmountPackageInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24083, RmiName_REQ_FixedAmountPackageInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24083;
							__summary.rmiName = RmiName_REQ_FixedAmountPackageInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_FixedAmountPackageInfo(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_FixedAmountPackageInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24083;
							__summary.rmiName = RmiName_REQ_FixedAmountPackageInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24084:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int itemCraftID;
						Nettention.Proud.Marshaler.Read(__msg, out itemCraftID);
						int craftCount;
						Nettention.Proud.Marshaler.Read(__msg, out craftCount);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemCraft);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + itemCraftID.ToString() + ",";
							__strNotify = __strNotify + craftCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24084, RmiName_REQ_ItemCraft, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24084;
							__summary.rmiName = RmiName_REQ_ItemCraft;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemCraft(remote, __rmiContext, accountIndex, heroIndex, itemCraftID, craftCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemCraft);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24084;
							__summary.rmiName = RmiName_REQ_ItemCraft;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24085:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						System.Collections.Generic.List<int> arrItemIndex;
						QuavaRen.MyMarshaler.Read(__msg, out arrItemIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemExtraction);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + arrItemIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24085, RmiName_REQ_ItemExtraction, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24085;
							__summary.rmiName = RmiName_REQ_ItemExtraction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemExtraction(remote, __rmiContext, accountIndex, heroIndex, arrItemIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemExtraction);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24085;
							__summary.rmiName = RmiName_REQ_ItemExtraction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24086:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool isCostumeSkin;
						Nettention.Proud.Marshaler.Read(__msg, out isCostumeSkin);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CostumeSkinCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + isCostumeSkin.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24086, RmiName_REQ_CostumeSkinCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24086;
							__summary.rmiName = RmiName_REQ_CostumeSkinCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CostumeSkinCheck(remote, __rmiContext, isCostumeSkin);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CostumeSkinCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24086;
							__summary.rmiName = RmiName_REQ_CostumeSkinCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24087:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int marketType;
						Nettention.Proud.Marshaler.Read(__msg, out marketType);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GetShopInfoByBilling);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + marketType.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24087, RmiName_REQ_GetShopInfoByBilling, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24087;
							__summary.rmiName = RmiName_REQ_GetShopInfoByBilling;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GetShopInfoByBilling(remote, __rmiContext, marketType);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GetShopInfoByBilling);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24087;
							__summary.rmiName = RmiName_REQ_GetShopInfoByBilling;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24088:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.TownPlayerState state;
						QuavaRen.MyMarshaler.Read(__msg, out state);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PlayState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + state.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24088, RmiName_NOTI_PlayState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24088;
							__summary.rmiName = RmiName_NOTI_PlayState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PlayState(remote, __rmiContext, heroIndex, state);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PlayState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24088;
							__summary.rmiName = RmiName_NOTI_PlayState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24089:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int emothionIndex;
						Nettention.Proud.Marshaler.Read(__msg, out emothionIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EmothionIcon);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + emothionIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24089, RmiName_NOTI_EmothionIcon, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24089;
							__summary.rmiName = RmiName_NOTI_EmothionIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EmothionIcon(remote, __rmiContext, heroIndex, emothionIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EmothionIcon);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24089;
							__summary.rmiName = RmiName_NOTI_EmothionIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24090:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemInventory invenType;
						QuavaRen.MyMarshaler.Read(__msg, out invenType);
						System.Collections.Generic.List<int> arrItemIndex;
						QuavaRen.MyMarshaler.Read(__msg, out arrItemIndex);
						bool isLock;
						Nettention.Proud.Marshaler.Read(__msg, out isLock);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ItemLock);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + invenType.ToString() + ",";
							__strNotify = __strNotify + arrItemIndex.ToString() + ",";
							__strNotify = __strNotify + isLock.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24090, RmiName_REQ_ItemLock, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24090;
							__summary.rmiName = RmiName_REQ_ItemLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ItemLock(remote, __rmiContext, invenType, arrItemIndex, isLock);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ItemLock);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24090;
							__summary.rmiName = RmiName_REQ_ItemLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24091:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardInventory invenType;
						QuavaRen.MyMarshaler.Read(__msg, out invenType);
						System.Collections.Generic.List<int> arrCardIndex;
						QuavaRen.MyMarshaler.Read(__msg, out arrCardIndex);
						bool isLock;
						Nettention.Proud.Marshaler.Read(__msg, out isLock);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardLock);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + invenType.ToString() + ",";
							__strNotify = __strNotify + arrCardIndex.ToString() + ",";
							__strNotify = __strNotify + isLock.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24091, RmiName_REQ_CardLock, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24091;
							__summary.rmiName = RmiName_REQ_CardLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardLock(remote, __rmiContext, invenType, arrCardIndex, isLock);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardLock);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24091;
							__summary.rmiName = RmiName_REQ_CardLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24092:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Enable_EpisodeList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24092, RmiName_REQ_Enable_EpisodeList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24092;
							__summary.rmiName = RmiName_REQ_Enable_EpisodeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Enable_EpisodeList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Enable_EpisodeList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24092;
							__summary.rmiName = RmiName_REQ_Enable_EpisodeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24093:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EpisodeQuestList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24093, RmiName_REQ_EpisodeQuestList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24093;
							__summary.rmiName = RmiName_REQ_EpisodeQuestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EpisodeQuestList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EpisodeQuestList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24093;
							__summary.rmiName = RmiName_REQ_EpisodeQuestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24094:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int tutorialIndex;
						Nettention.Proud.Marshaler.Read(__msg, out tutorialIndex);
						bool isSkip;
						Nettention.Proud.Marshaler.Read(__msg, out isSkip);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_TutorialCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + tutorialIndex.ToString() + ",";
							__strNotify = __strNotify + isSkip.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24094, RmiName_REQ_TutorialCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24094;
							__summary.rmiName = RmiName_REQ_TutorialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_TutorialCheck(remote, __rmiContext, tutorialIndex, isSkip);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_TutorialCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24094;
							__summary.rmiName = RmiName_REQ_TutorialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24095:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EmblemTime);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24095, RmiName_REQ_EmblemTime, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24095;
							__summary.rmiName = RmiName_REQ_EmblemTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EmblemTime(remote, __rmiContext, accountIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EmblemTime);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24095;
							__summary.rmiName = RmiName_REQ_EmblemTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24096:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool isRaidInviteReceive;
						Nettention.Proud.Marshaler.Read(__msg, out isRaidInviteReceive);
						bool isPvPInviteReceive;
						Nettention.Proud.Marshaler.Read(__msg, out isPvPInviteReceive);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_OptionChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + isRaidInviteReceive.ToString() + ",";
							__strNotify = __strNotify + isPvPInviteReceive.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24096, RmiName_REQ_OptionChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24096;
							__summary.rmiName = RmiName_REQ_OptionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_OptionChange(remote, __rmiContext, isRaidInviteReceive, isPvPInviteReceive);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_OptionChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24096;
							__summary.rmiName = RmiName_REQ_OptionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24097:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_InviteDeny);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24097, RmiName_REQ_InviteDeny, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24097;
							__summary.rmiName = RmiName_REQ_InviteDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_InviteDeny(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_InviteDeny);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24097;
							__summary.rmiName = RmiName_REQ_InviteDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24098:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.CDeviceInfo device_info;
						QuavaRen.MyMarshaler.Read(__msg, out device_info);
						long deviceID;
						Nettention.Proud.Marshaler.Read(__msg, out deviceID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_SendDeviceInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + device_info.ToString() + ",";
							__strNotify = __strNotify + deviceID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24098, RmiName_REQ_SendDeviceInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24098;
							__summary.rmiName = RmiName_REQ_SendDeviceInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_SendDeviceInfo(remote, __rmiContext, accountIndex, device_info, deviceID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_SendDeviceInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24098;
							__summary.rmiName = RmiName_REQ_SendDeviceInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24099:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EventBannerInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24099, RmiName_REQ_EventBannerInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24099;
							__summary.rmiName = RmiName_REQ_EventBannerInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EventBannerInfo(remote, __rmiContext, accountIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EventBannerInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24099;
							__summary.rmiName = RmiName_REQ_EventBannerInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24100:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroindex;
						Nettention.Proud.Marshaler.Read(__msg, out heroindex);
						int ui_id;
						Nettention.Proud.Marshaler.Read(__msg, out ui_id);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_ProbabilityEventInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroindex.ToString() + ",";
							__strNotify = __strNotify + ui_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24100, RmiName_REQ_ProbabilityEventInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24100;
							__summary.rmiName = RmiName_REQ_ProbabilityEventInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_ProbabilityEventInfo(remote, __rmiContext, accountIndex, heroindex, ui_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_ProbabilityEventInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24100;
							__summary.rmiName = RmiName_REQ_ProbabilityEventInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24101:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.CardInventory targetInven;
						QuavaRen.MyMarshaler.Read(__msg, out targetInven);
						int targetIndex;
						Nettention.Proud.Marshaler.Read(__msg, out targetIndex);
						int materialIndex;
						Nettention.Proud.Marshaler.Read(__msg, out materialIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CardCombine);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + targetInven.ToString() + ",";
							__strNotify = __strNotify + targetIndex.ToString() + ",";
							__strNotify = __strNotify + materialIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24101, RmiName_REQ_CardCombine, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24101;
							__summary.rmiName = RmiName_REQ_CardCombine;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CardCombine(remote, __rmiContext, accountIndex, targetInven, targetIndex, materialIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CardCombine);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24101;
							__summary.rmiName = RmiName_REQ_CardCombine;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24102:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EventMissionList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24102, RmiName_REQ_EventMissionList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24102;
							__summary.rmiName = RmiName_REQ_EventMissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EventMissionList(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EventMissionList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24102;
							__summary.rmiName = RmiName_REQ_EventMissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24103:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_EventMissionReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24103, RmiName_REQ_EventMissionReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24103;
							__summary.rmiName = RmiName_REQ_EventMissionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_EventMissionReward(remote, __rmiContext, accountIndex, heroIndex, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_EventMissionReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24103;
							__summary.rmiName = RmiName_REQ_EventMissionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24104:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_CDungeonEntrance);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24104, RmiName_REQ_CDungeonEntrance, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24104;
							__summary.rmiName = RmiName_REQ_CDungeonEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_CDungeonEntrance(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_CDungeonEntrance);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24104;
							__summary.rmiName = RmiName_REQ_CDungeonEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24105:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Daily_Dungeon_Info);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24105, RmiName_REQ_Daily_Dungeon_Info, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24105;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Info;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Daily_Dungeon_Info(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Daily_Dungeon_Info);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24105;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Info;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24106:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int nDay;
						Nettention.Proud.Marshaler.Read(__msg, out nDay);
						int nDailyGrade;
						Nettention.Proud.Marshaler.Read(__msg, out nDailyGrade);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Daily_Dungeon_Enter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + nDay.ToString() + ",";
							__strNotify = __strNotify + nDailyGrade.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24106, RmiName_REQ_Daily_Dungeon_Enter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24106;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Enter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Daily_Dungeon_Enter(remote, __rmiContext, nDay, nDailyGrade);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Daily_Dungeon_Enter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24106;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Enter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24107:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Daily_Dungeon_Fail);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24107, RmiName_REQ_Daily_Dungeon_Fail, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24107;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Fail;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Daily_Dungeon_Fail(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Daily_Dungeon_Fail);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24107;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Fail;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24108:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_Daily_Dungeon_Succ);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24108, RmiName_REQ_Daily_Dungeon_Succ, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24108;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Succ;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_Daily_Dungeon_Succ(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_Daily_Dungeon_Succ);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24108;
							__summary.rmiName = RmiName_REQ_Daily_Dungeon_Succ;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24200:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string guildName;
						Nettention.Proud.Marshaler.Read(__msg, out guildName);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildNameOverlapCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildName.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24200, RmiName_REQ_GuildNameOverlapCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24200;
							__summary.rmiName = RmiName_REQ_GuildNameOverlapCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildNameOverlapCheck(remote, __rmiContext, guildName);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildNameOverlapCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24200;
							__summary.rmiName = RmiName_REQ_GuildNameOverlapCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24201:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						string guildName;
						Nettention.Proud.Marshaler.Read(__msg, out guildName);
						string guildNotice;
						Nettention.Proud.Marshaler.Read(__msg, out guildNotice);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildMake);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildName.ToString() + ",";
							__strNotify = __strNotify + guildNotice.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24201, RmiName_REQ_GuildMake, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24201;
							__summary.rmiName = RmiName_REQ_GuildMake;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildMake(remote, __rmiContext, accountIndex, heroIndex, guildName, guildNotice);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildMake);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24201;
							__summary.rmiName = RmiName_REQ_GuildMake;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24202:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						string guildName;
						Nettention.Proud.Marshaler.Read(__msg, out guildName);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildSearch);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildName.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24202, RmiName_REQ_GuildSearch, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24202;
							__summary.rmiName = RmiName_REQ_GuildSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildSearch(remote, __rmiContext, accountIndex, heroIndex, guildName);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildSearch);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24202;
							__summary.rmiName = RmiName_REQ_GuildSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24203:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildRequestJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24203, RmiName_REQ_GuildRequestJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24203;
							__summary.rmiName = RmiName_REQ_GuildRequestJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildRequestJoin(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildRequestJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24203;
							__summary.rmiName = RmiName_REQ_GuildRequestJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24204:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildCancelJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24204, RmiName_REQ_GuildCancelJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24204;
							__summary.rmiName = RmiName_REQ_GuildCancelJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildCancelJoin(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildCancelJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24204;
							__summary.rmiName = RmiName_REQ_GuildCancelJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24205:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildJoinStatus);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24205, RmiName_REQ_GuildJoinStatus, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24205;
							__summary.rmiName = RmiName_REQ_GuildJoinStatus;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildJoinStatus(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildJoinStatus);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24205;
							__summary.rmiName = RmiName_REQ_GuildJoinStatus;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24206:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildMembers);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24206, RmiName_REQ_GuildMembers, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24206;
							__summary.rmiName = RmiName_REQ_GuildMembers;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildMembers(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildMembers);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24206;
							__summary.rmiName = RmiName_REQ_GuildMembers;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24207:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildRequestJoinHeros);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24207, RmiName_REQ_GuildRequestJoinHeros, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24207;
							__summary.rmiName = RmiName_REQ_GuildRequestJoinHeros;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildRequestJoinHeros(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildRequestJoinHeros);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24207;
							__summary.rmiName = RmiName_REQ_GuildRequestJoinHeros;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24208:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildWithdrawal);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24208, RmiName_REQ_GuildWithdrawal, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24208;
							__summary.rmiName = RmiName_REQ_GuildWithdrawal;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildWithdrawal(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildWithdrawal);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24208;
							__summary.rmiName = RmiName_REQ_GuildWithdrawal;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24209:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24209, RmiName_REQ_GuildInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24209;
							__summary.rmiName = RmiName_REQ_GuildInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildInfo(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24209;
							__summary.rmiName = RmiName_REQ_GuildInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24210:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long allowHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out allowHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildAllowJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + allowHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24210, RmiName_REQ_GuildAllowJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24210;
							__summary.rmiName = RmiName_REQ_GuildAllowJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildAllowJoin(remote, __rmiContext, accountIndex, heroIndex, allowHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildAllowJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24210;
							__summary.rmiName = RmiName_REQ_GuildAllowJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24211:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long denyHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out denyHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildDenyJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + denyHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24211, RmiName_REQ_GuildDenyJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24211;
							__summary.rmiName = RmiName_REQ_GuildDenyJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildDenyJoin(remote, __rmiContext, accountIndex, heroIndex, denyHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildDenyJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24211;
							__summary.rmiName = RmiName_REQ_GuildDenyJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24212:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						bool isAutoJoin;
						Nettention.Proud.Marshaler.Read(__msg, out isAutoJoin);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildChangeAutoJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + isAutoJoin.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24212, RmiName_REQ_GuildChangeAutoJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24212;
							__summary.rmiName = RmiName_REQ_GuildChangeAutoJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildChangeAutoJoin(remote, __rmiContext, accountIndex, heroIndex, isAutoJoin);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildChangeAutoJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24212;
							__summary.rmiName = RmiName_REQ_GuildChangeAutoJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24213:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long expulsionIndex;
						Nettention.Proud.Marshaler.Read(__msg, out expulsionIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildMemberExpulsion);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + expulsionIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24213, RmiName_REQ_GuildMemberExpulsion, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24213;
							__summary.rmiName = RmiName_REQ_GuildMemberExpulsion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildMemberExpulsion(remote, __rmiContext, accountIndex, heroIndex, expulsionIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildMemberExpulsion);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24213;
							__summary.rmiName = RmiName_REQ_GuildMemberExpulsion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24214:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24214, RmiName_REQ_GuildState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24214;
							__summary.rmiName = RmiName_REQ_GuildState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildState(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24214;
							__summary.rmiName = RmiName_REQ_GuildState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24215:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long memberIndex;
						Nettention.Proud.Marshaler.Read(__msg, out memberIndex);
						int grade;
						Nettention.Proud.Marshaler.Read(__msg, out grade);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildChangeMemberGrade);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + memberIndex.ToString() + ",";
							__strNotify = __strNotify + grade.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24215, RmiName_REQ_GuildChangeMemberGrade, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24215;
							__summary.rmiName = RmiName_REQ_GuildChangeMemberGrade;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildChangeMemberGrade(remote, __rmiContext, accountIndex, heroIndex, memberIndex, grade);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildChangeMemberGrade);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24215;
							__summary.rmiName = RmiName_REQ_GuildChangeMemberGrade;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24216:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CGuildSetting guildsetting;
						QuavaRen.MyMarshaler.Read(__msg, out guildsetting);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildSaveSetting);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildsetting.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24216, RmiName_REQ_GuildSaveSetting, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24216;
							__summary.rmiName = RmiName_REQ_GuildSaveSetting;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildSaveSetting(remote, __rmiContext, accountIndex, heroIndex, guildsetting);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildSaveSetting);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24216;
							__summary.rmiName = RmiName_REQ_GuildSaveSetting;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24217:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long donateGold;
						Nettention.Proud.Marshaler.Read(__msg, out donateGold);
						int donateIndex;
						Nettention.Proud.Marshaler.Read(__msg, out donateIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildMemberDonate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + donateGold.ToString() + ",";
							__strNotify = __strNotify + donateIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24217, RmiName_REQ_GuildMemberDonate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24217;
							__summary.rmiName = RmiName_REQ_GuildMemberDonate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildMemberDonate(remote, __rmiContext, accountIndex, heroIndex, donateGold, donateIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildMemberDonate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24217;
							__summary.rmiName = RmiName_REQ_GuildMemberDonate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24218:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildMemberDonateState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24218, RmiName_REQ_GuildMemberDonateState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24218;
							__summary.rmiName = RmiName_REQ_GuildMemberDonateState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildMemberDonateState(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildMemberDonateState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24218;
							__summary.rmiName = RmiName_REQ_GuildMemberDonateState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24219:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int guildLevel;
						Nettention.Proud.Marshaler.Read(__msg, out guildLevel);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildLevelup);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildLevel.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24219, RmiName_REQ_GuildLevelup, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24219;
							__summary.rmiName = RmiName_REQ_GuildLevelup;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildLevelup(remote, __rmiContext, accountIndex, heroIndex, guildLevel);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildLevelup);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24219;
							__summary.rmiName = RmiName_REQ_GuildLevelup;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24300:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildEmblemAuctionMyInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24300, RmiName_REQ_GuildEmblemAuctionMyInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24300;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuctionMyInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildEmblemAuctionMyInfo(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildEmblemAuctionMyInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24300;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuctionMyInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24301:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildEmblemAuctionList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24301, RmiName_REQ_GuildEmblemAuctionList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24301;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuctionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildEmblemAuctionList(remote, __rmiContext, accountIndex, heroIndex, week);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildEmblemAuctionList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24301;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuctionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24302:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						long gold;
						Nettention.Proud.Marshaler.Read(__msg, out gold);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildEmblemAuction);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							__strNotify = __strNotify + gold.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24302, RmiName_REQ_GuildEmblemAuction, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24302;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildEmblemAuction(remote, __rmiContext, accountIndex, heroIndex, guildID, week, gold);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildEmblemAuction);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24302;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24303:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildEmblemAuctionReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24303, RmiName_REQ_GuildEmblemAuctionReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24303;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuctionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildEmblemAuctionReward(remote, __rmiContext, accountIndex, heroIndex, guildID, week);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildEmblemAuctionReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24303;
							__summary.rmiName = RmiName_REQ_GuildEmblemAuctionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24304:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreeReceive);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24304, RmiName_REQ_GuildTreeReceive, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24304;
							__summary.rmiName = RmiName_REQ_GuildTreeReceive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreeReceive(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreeReceive);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24304;
							__summary.rmiName = RmiName_REQ_GuildTreeReceive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24305:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreeState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24305, RmiName_REQ_GuildTreeState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24305;
							__summary.rmiName = RmiName_REQ_GuildTreeState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreeState(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreeState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24305;
							__summary.rmiName = RmiName_REQ_GuildTreeState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24306:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreeGiveLove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24306, RmiName_REQ_GuildTreeGiveLove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24306;
							__summary.rmiName = RmiName_REQ_GuildTreeGiveLove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreeGiveLove(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreeGiveLove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24306;
							__summary.rmiName = RmiName_REQ_GuildTreeGiveLove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24307:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						System.Collections.Generic.List<int> index_list;
						QuavaRen.MyMarshaler.Read(__msg, out index_list);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreeGiveItem);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							__strNotify = __strNotify + index_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24307, RmiName_REQ_GuildTreeGiveItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24307;
							__summary.rmiName = RmiName_REQ_GuildTreeGiveItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreeGiveItem(remote, __rmiContext, accountIndex, heroIndex, guildID, index_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreeGiveItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24307;
							__summary.rmiName = RmiName_REQ_GuildTreeGiveItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24308:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreeGradeUp);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24308, RmiName_REQ_GuildTreeGradeUp, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24308;
							__summary.rmiName = RmiName_REQ_GuildTreeGradeUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreeGradeUp(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreeGradeUp);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24308;
							__summary.rmiName = RmiName_REQ_GuildTreeGradeUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24309:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreeMemberReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24309, RmiName_REQ_GuildTreeMemberReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24309;
							__summary.rmiName = RmiName_REQ_GuildTreeMemberReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreeMemberReward(remote, __rmiContext, accountIndex, heroIndex, guildID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreeMemberReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24309;
							__summary.rmiName = RmiName_REQ_GuildTreeMemberReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24310:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute> dist_list;
						QuavaRen.MyMarshaler.Read(__msg, out dist_list);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_GuildTreePrismDistribute);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							__strNotify = __strNotify + dist_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24310, RmiName_REQ_GuildTreePrismDistribute, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24310;
							__summary.rmiName = RmiName_REQ_GuildTreePrismDistribute;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_GuildTreePrismDistribute(remote, __rmiContext, accountIndex, heroIndex, guildID, dist_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_GuildTreePrismDistribute);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24310;
							__summary.rmiName = RmiName_REQ_GuildTreePrismDistribute;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24801:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_MyRankingInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24801, RmiName_REQ_PvP_MyRankingInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24801;
							__summary.rmiName = RmiName_REQ_PvP_MyRankingInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP_MyRankingInfo(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_MyRankingInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24801;
							__summary.rmiName = RmiName_REQ_PvP_MyRankingInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24802:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_Matching);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24802, RmiName_REQ_PvP1_Matching, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24802;
							__summary.rmiName = RmiName_REQ_PvP1_Matching;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP1_Matching(remote, __rmiContext, type);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_Matching);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24802;
							__summary.rmiName = RmiName_REQ_PvP1_Matching;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24803:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP1_MatchingCancel);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24803, RmiName_REQ_PvP1_MatchingCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24803;
							__summary.rmiName = RmiName_REQ_PvP1_MatchingCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP1_MatchingCancel(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP1_MatchingCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24803;
							__summary.rmiName = RmiName_REQ_PvP1_MatchingCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24804:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int start_waiting_room_index;
						Nettention.Proud.Marshaler.Read(__msg, out start_waiting_room_index);
						int count;
						Nettention.Proud.Marshaler.Read(__msg, out count);
						string search_string;
						Nettention.Proud.Marshaler.Read(__msg, out search_string);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + start_waiting_room_index.ToString() + ",";
							__strNotify = __strNotify + count.ToString() + ",";
							__strNotify = __strNotify + search_string.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24804, RmiName_REQ_PvP3_WaitingRoomList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24804;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomList(remote, __rmiContext, start_waiting_room_index, count, search_string);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24804;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24805:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string title;
						Nettention.Proud.Marshaler.Read(__msg, out title);
						bool secret;
						Nettention.Proud.Marshaler.Read(__msg, out secret);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomCreate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + title.ToString() + ",";
							__strNotify = __strNotify + secret.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24805, RmiName_REQ_PvP3_WaitingRoomCreate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24805;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomCreate(remote, __rmiContext, title, secret);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomCreate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24805;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24806:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomEntranceQuick);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24806, RmiName_REQ_PvP3_WaitingRoomEntranceQuick, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24806;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomEntranceQuick;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomEntranceQuick(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomEntranceQuick);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24806;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomEntranceQuick;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24807:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int waiting_room_index;
						Nettention.Proud.Marshaler.Read(__msg, out waiting_room_index);
						bool is_comeback;
						Nettention.Proud.Marshaler.Read(__msg, out is_comeback);
						bool is_condition_check;
						Nettention.Proud.Marshaler.Read(__msg, out is_condition_check);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomEntrance);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + waiting_room_index.ToString() + ",";
							__strNotify = __strNotify + is_comeback.ToString() + ",";
							__strNotify = __strNotify + is_condition_check.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24807, RmiName_REQ_PvP3_WaitingRoomEntrance, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24807;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomEntrance(remote, __rmiContext, waiting_room_index, is_comeback, is_condition_check);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomEntrance);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24807;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24808:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomExit);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24808, RmiName_REQ_PvP3_WaitingRoomExit, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24808;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomExit(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomExit);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24808;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24809:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool secret;
						Nettention.Proud.Marshaler.Read(__msg, out secret);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomSecretChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + secret.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24809, RmiName_REQ_PvP3_WaitingRoomSecretChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24809;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomSecretChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomSecretChange(remote, __rmiContext, secret);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomSecretChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24809;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomSecretChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24810:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool open;
						Nettention.Proud.Marshaler.Read(__msg, out open);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomShopOpen);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24810, RmiName_REQ_PvP3_WaitingRoomShopOpen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24810;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomShopOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomShopOpen(remote, __rmiContext, open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomShopOpen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24810;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomShopOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24811:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool open;
						Nettention.Proud.Marshaler.Read(__msg, out open);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomInventoryOpen);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24811, RmiName_REQ_PvP3_WaitingRoomInventoryOpen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24811;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomInventoryOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomInventoryOpen(remote, __rmiContext, open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomInventoryOpen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24811;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomInventoryOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24812:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool ready;
						Nettention.Proud.Marshaler.Read(__msg, out ready);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomReady);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + ready.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24812, RmiName_REQ_PvP3_WaitingRoomReady, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24812;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomReady(remote, __rmiContext, ready);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomReady);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24812;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24813:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long account_index;
						Nettention.Proud.Marshaler.Read(__msg, out account_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						string title;
						Nettention.Proud.Marshaler.Read(__msg, out title);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomTitleChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + account_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + title.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24813, RmiName_REQ_PvP3_WaitingRoomTitleChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24813;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomTitleChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomTitleChange(remote, __rmiContext, account_index, hero_index, title);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomTitleChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24813;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomTitleChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24823:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvpRankingList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24823, RmiName_REQ_PvpRankingList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24823;
							__summary.rmiName = RmiName_REQ_PvpRankingList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvpRankingList(remote, __rmiContext, accountIndex, heroIndex, week);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvpRankingList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24823;
							__summary.rmiName = RmiName_REQ_PvpRankingList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24824:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvpRankingReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24824, RmiName_REQ_PvpRankingReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24824;
							__summary.rmiName = RmiName_REQ_PvpRankingReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvpRankingReward(remote, __rmiContext, accountIndex, heroIndex, week);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvpRankingReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24824;
							__summary.rmiName = RmiName_REQ_PvpRankingReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24825:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.PvpPlayType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_Enter_withRubby);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24825, RmiName_REQ_PvP_Enter_withRubby, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24825;
							__summary.rmiName = RmiName_REQ_PvP_Enter_withRubby;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP_Enter_withRubby(remote, __rmiContext, accountIndex, heroIndex, type);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_Enter_withRubby);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24825;
							__summary.rmiName = RmiName_REQ_PvP_Enter_withRubby;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24826:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long account_index;
						Nettention.Proud.Marshaler.Read(__msg, out account_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						long invite_hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out invite_hero_index);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP3_WaitingRoomInvite);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + account_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + invite_hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24826, RmiName_REQ_PvP3_WaitingRoomInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24826;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP3_WaitingRoomInvite(remote, __rmiContext, account_index, hero_index, invite_hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP3_WaitingRoomInvite);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24826;
							__summary.rmiName = RmiName_REQ_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24990:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_TEST_ChargeActionPoint);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24990, RmiName_REQ_TEST_ChargeActionPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24990;
							__summary.rmiName = RmiName_REQ_TEST_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_TEST_ChargeActionPoint(remote, __rmiContext, accountIndex, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_TEST_ChargeActionPoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24990;
							__summary.rmiName = RmiName_REQ_TEST_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24991:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidGroupList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)24991, RmiName_REQ_RaidGroupList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24991;
							__summary.rmiName = RmiName_REQ_RaidGroupList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidGroupList(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidGroupList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24991;
							__summary.rmiName = RmiName_REQ_RaidGroupList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24992:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int raid_id;
						Nettention.Proud.Marshaler.Read(__msg, out raid_id);
						int start_room_id;
						Nettention.Proud.Marshaler.Read(__msg, out start_room_id);
						int count;
						Nettention.Proud.Marshaler.Read(__msg, out count);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidRoomList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + raid_id.ToString() + ",";
							__strNotify = __strNotify + start_room_id.ToString() + ",";
							__strNotify = __strNotify + count.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24992, RmiName_REQ_RaidRoomList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24992;
							__summary.rmiName = RmiName_REQ_RaidRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidRoomList(remote, __rmiContext, raid_id, start_room_id, count);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidRoomList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24992;
							__summary.rmiName = RmiName_REQ_RaidRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24993:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long room_uid;
						Nettention.Proud.Marshaler.Read(__msg, out room_uid);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidRoomAddr);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + room_uid.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24993, RmiName_REQ_RaidRoomAddr, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24993;
							__summary.rmiName = RmiName_REQ_RaidRoomAddr;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidRoomAddr(remote, __rmiContext, room_uid);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidRoomAddr);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24993;
							__summary.rmiName = RmiName_REQ_RaidRoomAddr;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24994:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int raid_id;
						Nettention.Proud.Marshaler.Read(__msg, out raid_id);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidRoomEnterQuick);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + raid_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24994, RmiName_REQ_RaidRoomEnterQuick, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24994;
							__summary.rmiName = RmiName_REQ_RaidRoomEnterQuick;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidRoomEnterQuick(remote, __rmiContext, raid_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidRoomEnterQuick);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24994;
							__summary.rmiName = RmiName_REQ_RaidRoomEnterQuick;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24995:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int raid_id;
						Nettention.Proud.Marshaler.Read(__msg, out raid_id);
						string roomTitle;
						Nettention.Proud.Marshaler.Read(__msg, out roomTitle);
						bool bSecret;
						Nettention.Proud.Marshaler.Read(__msg, out bSecret);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidMakeRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + raid_id.ToString() + ",";
							__strNotify = __strNotify + roomTitle.ToString() + ",";
							__strNotify = __strNotify + bSecret.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24995, RmiName_REQ_RaidMakeRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24995;
							__summary.rmiName = RmiName_REQ_RaidMakeRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidMakeRoom(remote, __rmiContext, raid_id, roomTitle, bSecret);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidMakeRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24995;
							__summary.rmiName = RmiName_REQ_RaidMakeRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24996:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long room_uid;
						Nettention.Proud.Marshaler.Read(__msg, out room_uid);
						int raidInviteID;
						Nettention.Proud.Marshaler.Read(__msg, out raidInviteID);
						long checkHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out checkHeroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidSelectRoomEnter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + room_uid.ToString() + ",";
							__strNotify = __strNotify + raidInviteID.ToString() + ",";
							__strNotify = __strNotify + checkHeroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24996, RmiName_REQ_RaidSelectRoomEnter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24996;
							__summary.rmiName = RmiName_REQ_RaidSelectRoomEnter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidSelectRoomEnter(remote, __rmiContext, room_uid, raidInviteID, checkHeroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidSelectRoomEnter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24996;
							__summary.rmiName = RmiName_REQ_RaidSelectRoomEnter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24997:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int raid_id;
						Nettention.Proud.Marshaler.Read(__msg, out raid_id);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RaidEnterConditionCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + raid_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24997, RmiName_REQ_RaidEnterConditionCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24997;
							__summary.rmiName = RmiName_REQ_RaidEnterConditionCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RaidEnterConditionCheck(remote, __rmiContext, raid_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RaidEnterConditionCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24997;
							__summary.rmiName = RmiName_REQ_RaidEnterConditionCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24998:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.PvpPlayType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_PvP_KeepWinningStreak);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24998, RmiName_REQ_PvP_KeepWinningStreak, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24998;
							__summary.rmiName = RmiName_REQ_PvP_KeepWinningStreak;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_PvP_KeepWinningStreak(remote, __rmiContext, accountIndex, heroIndex, type);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_PvP_KeepWinningStreak);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24998;
							__summary.rmiName = RmiName_REQ_PvP_KeepWinningStreak;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 24999:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int playcount;
						Nettention.Proud.Marshaler.Read(__msg, out playcount);
						long win_heroindex;
						Nettention.Proud.Marshaler.Read(__msg, out win_heroindex);
						long lose_heroindex;
						Nettention.Proud.Marshaler.Read(__msg, out lose_heroindex);
						base.core.PostCheckReadMessage(__msg, RmiName_REQ_RandomPvp);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + playcount.ToString() + ",";
							__strNotify = __strNotify + win_heroindex.ToString() + ",";
							__strNotify = __strNotify + lose_heroindex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)24999, RmiName_REQ_RandomPvp, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24999;
							__summary.rmiName = RmiName_REQ_RandomPvp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = REQ_RandomPvp(remote, __rmiContext, playcount, win_heroindex, lose_heroindex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_REQ_RandomPvp);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)24999;
							__summary.rmiName = RmiName_REQ_RandomPvp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				default:
					{
						__msg.ReadOffset = __applicationMessageReadOffset;
						return false;
					}
			}
			return true;
		}

		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }

		public delegate bool REQ_CredentialCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential);
		public delegate bool REQ_HeroInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential);
		public delegate bool REQ_ItemMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex);
		public delegate bool REQ_ItemSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo> sellList);
		public delegate bool REQ_ItemInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
		public delegate bool REQ_CardMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex);
		public delegate bool REQ_CardInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
		public delegate bool REQ_QuickEnterRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_EnterRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int roomID);
		public delegate bool NOTI_EndLoadingTownDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTI_EndLoadingDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_OutRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_Address_byRoominfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRoomInfo info);
		public delegate bool REQ_MoveRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int roomID);
		public delegate bool REQ_StringDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string str);
		public delegate bool REQ_HeroMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity);
		public delegate bool REQ_ItemStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
		public delegate bool REQ_CardStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount);
		public delegate bool REQ_ItemCreateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int templateID, int count);
		public delegate bool REQ_CardCreateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int templateID, int level);
		public delegate bool REQ_CardGrowthDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory targetInven, int targetIndex, System.Collections.Generic.List<int> materialIndex);
		public delegate bool REQ_AddGoldDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long gold);
		public delegate bool REQ_CardSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> indexSet);
		public delegate bool REQ_LogoutDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_EnterSingleChapterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int nEpisodeIndex, int nChapterIndex);
		public delegate bool REQ_Enable_EpisodeInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex);
		public delegate bool REQ_Enable_ChapterListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int episodeID);
		public delegate bool REQ_ResultSingleChapterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CSendResultChapter chapterResult);
		public delegate bool REQ_GetReward_Chapter_FirstClearDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int chapterID);
		public delegate bool REQ_GetReward_Episode_FullStarDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int episode);
		public delegate bool REQ_PingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tick);
		public delegate bool REQ_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type, string text);
		public delegate bool REQ_GetShopInfoListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_BuyShopItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken);
		public delegate bool REQ_GetMailListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_GetMailItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long mailIndex);
		public delegate bool REQ_GetMailItemAllDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_EpisodeQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int episodeID);
		public delegate bool REQ_RewardQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int questID);
		public delegate bool REQ_SkillResetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID);
		public delegate bool REQ_SkillLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID, int level);
		public delegate bool REQ_NewUnlockSkillConfirmDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID);
		public delegate bool REQ_MissionListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_RewardMissionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int missionID);
		public delegate bool REQ_ResultSingleChapter_atOnceDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int episodeID, int chapterID, int clearCount);
		public delegate bool REQ_JobResetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_JobChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int job_type, int job_level);
		public delegate bool REQ_SdkConnectDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, string id, string accessToken, QuavaRen.PlatformBindState type, string deviceID);
		public delegate bool REQ_RevivalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex);
		public delegate bool REQ_Reconnect_UserDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, Nettention.Proud.HostID dstHostID);
		public delegate bool REQ_ChallengeListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_ChallengeStageStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int templateID, int stage);
		public delegate bool REQ_ChallengeStageEndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int templateID, int stage, int heroHP, int heroOverDrivePoint, bool isClear, System.Collections.Generic.List<int> arrayObjectHP);
		public delegate bool REQ_AttendanceEventStampCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_AttendanceStampCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_Move_ServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ServerMode targetServerMode);
		public delegate bool REQ_UsePotionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int equip_slot, int templateID);
		public delegate bool REQ_FriendListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_FriendRequestReceiveListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_FriendRequestSendListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_FriendRequestSearchDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string heroName);
		public delegate bool REQ_FriendRequestSuggestListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_OtherHeroBlockListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_OtherHeroRelationDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex);
		public delegate bool REQ_OtherHeroInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex);
		public delegate bool REQ_FriendRequestSendDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex);
		public delegate bool REQ_FriendRequestDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex);
		public delegate bool REQ_FriendRequestAcceptDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex);
		public delegate bool REQ_FriendRequestDenyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex);
		public delegate bool REQ_FriendGiftDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<long> friendHeroIndexList);
		public delegate bool REQ_FriendDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex);
		public delegate bool REQ_OtherHeroBlockAddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex);
		public delegate bool REQ_OtherHeroBlockDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex);
		public delegate bool REQ_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg);
		public delegate bool REQ_CardAlbumListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex);
		public delegate bool REQ_CardAlbumRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int albumIndex);
		public delegate bool REQ_NewIconDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool NOTI_CardAlbumViewDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int albumIndex);
		public delegate bool REQ_FriendCountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_ServerTimeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_CardEvolutionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isUseKeyItem, QuavaRen.CardInventory targetInven, int targetIndex);
		public delegate bool REQ_MonthlyPremiumInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_FixedAmountPackageInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_ItemCraftDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int itemCraftID, int craftCount);
		public delegate bool REQ_ItemExtractionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<int> arrItemIndex);
		public delegate bool REQ_CostumeSkinCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin);
		public delegate bool REQ_GetShopInfoByBillingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int marketType);
		public delegate bool NOTI_PlayStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state);
		public delegate bool NOTI_EmothionIconDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int emothionIndex);
		public delegate bool REQ_ItemLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock);
		public delegate bool REQ_CardLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock);
		public delegate bool REQ_Enable_EpisodeListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_EpisodeQuestListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_TutorialCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tutorialIndex, bool isSkip);
		public delegate bool REQ_EmblemTimeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex);
		public delegate bool REQ_OptionChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive);
		public delegate bool REQ_InviteDenyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_SendDeviceInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID);
		public delegate bool REQ_EventBannerInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex);
		public delegate bool REQ_ProbabilityEventInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroindex, int ui_id);
		public delegate bool REQ_CardCombineDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex);
		public delegate bool REQ_EventMissionListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_EventMissionRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int index);
		public delegate bool REQ_CDungeonEntranceDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_Daily_Dungeon_InfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_Daily_Dungeon_EnterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int nDay, int nDailyGrade);
		public delegate bool REQ_Daily_Dungeon_FailDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_Daily_Dungeon_SuccDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_GuildNameOverlapCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string guildName);
		public delegate bool REQ_GuildMakeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string guildName, string guildNotice);
		public delegate bool REQ_GuildSearchDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string guildName);
		public delegate bool REQ_GuildRequestJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildCancelJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildJoinStatusDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_GuildMembersDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildRequestJoinHerosDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildWithdrawalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildAllowJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long allowHeroIndex);
		public delegate bool REQ_GuildDenyJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long denyHeroIndex);
		public delegate bool REQ_GuildChangeAutoJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isAutoJoin);
		public delegate bool REQ_GuildMemberExpulsionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long expulsionIndex);
		public delegate bool REQ_GuildStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_GuildChangeMemberGradeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long memberIndex, int grade);
		public delegate bool REQ_GuildSaveSettingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CGuildSetting guildsetting);
		public delegate bool REQ_GuildMemberDonateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long donateGold, int donateIndex);
		public delegate bool REQ_GuildMemberDonateStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_GuildLevelupDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int guildLevel);
		public delegate bool REQ_GuildEmblemAuctionMyInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildEmblemAuctionListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int week);
		public delegate bool REQ_GuildEmblemAuctionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, int week, long gold);
		public delegate bool REQ_GuildEmblemAuctionRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, int week);
		public delegate bool REQ_GuildTreeReceiveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildTreeStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildTreeGiveLoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildTreeGiveItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, System.Collections.Generic.List<int> index_list);
		public delegate bool REQ_GuildTreeGradeUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildTreeMemberRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID);
		public delegate bool REQ_GuildTreePrismDistributeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long guildID, System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute> dist_list);
		public delegate bool REQ_PvP_MyRankingInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_PvP1_MatchingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type);
		public delegate bool REQ_PvP1_MatchingCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_PvP3_WaitingRoomListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int start_waiting_room_index, int count, string search_string);
		public delegate bool REQ_PvP3_WaitingRoomCreateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string title, bool secret);
		public delegate bool REQ_PvP3_WaitingRoomEntranceQuickDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_PvP3_WaitingRoomEntranceDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int waiting_room_index, bool is_comeback, bool is_condition_check);
		public delegate bool REQ_PvP3_WaitingRoomExitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_PvP3_WaitingRoomSecretChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool secret);
		public delegate bool REQ_PvP3_WaitingRoomShopOpenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open);
		public delegate bool REQ_PvP3_WaitingRoomInventoryOpenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open);
		public delegate bool REQ_PvP3_WaitingRoomReadyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ready);
		public delegate bool REQ_PvP3_WaitingRoomTitleChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long hero_index, string title);
		public delegate bool REQ_PvpRankingListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int week);
		public delegate bool REQ_PvpRankingRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int week);
		public delegate bool REQ_PvP_Enter_withRubbyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type);
		public delegate bool REQ_PvP3_WaitingRoomInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long hero_index, long invite_hero_index);
		public delegate bool REQ_TEST_ChargeActionPointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex);
		public delegate bool REQ_RaidGroupListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool REQ_RaidRoomListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id, int start_room_id, int count);
		public delegate bool REQ_RaidRoomAddrDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long room_uid);
		public delegate bool REQ_RaidRoomEnterQuickDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id);
		public delegate bool REQ_RaidMakeRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id, string roomTitle, bool bSecret);
		public delegate bool REQ_RaidSelectRoomEnterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long room_uid, int raidInviteID, long checkHeroIndex);
		public delegate bool REQ_RaidEnterConditionCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int raid_id);
		public delegate bool REQ_PvP_KeepWinningStreakDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type);
		public delegate bool REQ_RandomPvpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int playcount, long win_heroindex, long lose_heroindex);
	}
}
