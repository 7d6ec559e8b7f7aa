/*
 * Declares the Stub class, which derives from the Nettention.Proud RmiStub base, in two halves.
 * The first half is a set of private string constants, one for each message name. The second half
 * is a set of private static delegate fields, one for each message, plus two fields typed by
 * delegates that the base class declares. Both halves list the 166 messages in the same order, so
 * the nth name constant and the nth handler field belong to the same message. Every delegate field
 * is static and starts at null.
 */
namespace BATTLE_C2S
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Each constant's text equals its identifier with the RmiName_ prefix removed. For
		/// example, RmiName_REQ_HeroInfo holds "REQ_HeroInfo". The identifier and the text are
		/// written separately, so editing one leaves the other unchanged and the two can drift
		/// apart. Because the constants are private const, their values are fixed at compile time
		/// and can be read only from within Stub. Of the 166 message texts, 161 begin with REQ_ and
		/// 5 begin with NOTI_.
		/// </summary>
		private const string RmiName_REQ_CredentialCheck = "REQ_CredentialCheck";
		private const string RmiName_REQ_HeroInfo = "REQ_HeroInfo";
		private const string RmiName_REQ_ItemMove = "REQ_ItemMove";
		private const string RmiName_REQ_ItemSell = "REQ_ItemSell";
		private const string RmiName_REQ_ItemInventoryExpand = "REQ_ItemInventoryExpand";
		private const string RmiName_REQ_CardMove = "REQ_CardMove";
		private const string RmiName_REQ_CardInventoryExpand = "REQ_CardInventoryExpand";
		private const string RmiName_REQ_QuickEnterRoom = "REQ_QuickEnterRoom";
		private const string RmiName_REQ_EnterRoom = "REQ_EnterRoom";
		/// <summary>
		/// This is the first of the five NOTI_ texts. The others are NOTI_EndLoadingDungeon just
		/// below, then NOTI_CardAlbumView, NOTI_PlayState and NOTI_EmothionIcon further down. They
		/// are mixed in among the REQ_ texts rather than grouped together, so only the prefix tells
		/// the two kinds apart.
		/// </summary>
		private const string RmiName_NOTI_EndLoadingTown = "NOTI_EndLoadingTown";
		private const string RmiName_NOTI_EndLoadingDungeon = "NOTI_EndLoadingDungeon";
		private const string RmiName_REQ_OutRoom = "REQ_OutRoom";
		private const string RmiName_REQ_Address_byRoominfo = "REQ_Address_byRoominfo";
		private const string RmiName_REQ_MoveRoom = "REQ_MoveRoom";
		private const string RmiName_REQ_String = "REQ_String";
		private const string RmiName_REQ_HeroMove = "REQ_HeroMove";
		private const string RmiName_REQ_ItemStorageExpand = "REQ_ItemStorageExpand";
		private const string RmiName_REQ_CardStorageExpand = "REQ_CardStorageExpand";
		private const string RmiName_REQ_ItemCreate = "REQ_ItemCreate";
		private const string RmiName_REQ_CardCreate = "REQ_CardCreate";
		private const string RmiName_REQ_CardGrowth = "REQ_CardGrowth";
		private const string RmiName_REQ_AddGold = "REQ_AddGold";
		private const string RmiName_REQ_CardSell = "REQ_CardSell";
		private const string RmiName_REQ_Logout = "REQ_Logout";
		private const string RmiName_REQ_EnterSingleChapter = "REQ_EnterSingleChapter";
		private const string RmiName_REQ_Enable_EpisodeInfo = "REQ_Enable_EpisodeInfo";
		private const string RmiName_REQ_Enable_ChapterList = "REQ_Enable_ChapterList";
		private const string RmiName_REQ_ResultSingleChapter = "REQ_ResultSingleChapter";
		private const string RmiName_REQ_GetReward_Chapter_FirstClear = "REQ_GetReward_Chapter_FirstClear";
		private const string RmiName_REQ_GetReward_Episode_FullStar = "REQ_GetReward_Episode_FullStar";
		private const string RmiName_REQ_Ping = "REQ_Ping";
		private const string RmiName_REQ_Chat = "REQ_Chat";
		private const string RmiName_REQ_GetShopInfoList = "REQ_GetShopInfoList";
		private const string RmiName_REQ_BuyShopItem = "REQ_BuyShopItem";
		private const string RmiName_REQ_GetMailList = "REQ_GetMailList";
		private const string RmiName_REQ_GetMailItem = "REQ_GetMailItem";
		private const string RmiName_REQ_GetMailItemAll = "REQ_GetMailItemAll";
		private const string RmiName_REQ_EpisodeQuest = "REQ_EpisodeQuest";
		private const string RmiName_REQ_RewardQuest = "REQ_RewardQuest";
		private const string RmiName_REQ_SkillReset = "REQ_SkillReset";
		private const string RmiName_REQ_SkillLevelUp = "REQ_SkillLevelUp";
		private const string RmiName_REQ_NewUnlockSkillConfirm = "REQ_NewUnlockSkillConfirm";
		private const string RmiName_REQ_MissionList = "REQ_MissionList";
		private const string RmiName_REQ_RewardMission = "REQ_RewardMission";
		private const string RmiName_REQ_ResultSingleChapter_atOnce = "REQ_ResultSingleChapter_atOnce";
		private const string RmiName_REQ_JobReset = "REQ_JobReset";
		private const string RmiName_REQ_JobChange = "REQ_JobChange";
		private const string RmiName_REQ_SdkConnect = "REQ_SdkConnect";
		private const string RmiName_REQ_Revival = "REQ_Revival";
		private const string RmiName_REQ_Reconnect_User = "REQ_Reconnect_User";
		private const string RmiName_REQ_ChallengeList = "REQ_ChallengeList";
		private const string RmiName_REQ_ChallengeStageStart = "REQ_ChallengeStageStart";
		private const string RmiName_REQ_ChallengeStageEnd = "REQ_ChallengeStageEnd";
		private const string RmiName_REQ_AttendanceEventStampCheck = "REQ_AttendanceEventStampCheck";
		private const string RmiName_REQ_AttendanceStampCheck = "REQ_AttendanceStampCheck";
		private const string RmiName_REQ_Move_Server = "REQ_Move_Server";
		private const string RmiName_REQ_UsePotion = "REQ_UsePotion";
		/// <summary>
		/// The texts beginning REQ_Friend are split into three places. Five start here. Six more
		/// start at REQ_FriendRequestSend, after three REQ_OtherHero texts. REQ_FriendCount comes
		/// later on its own. The handler fields below keep exactly this interleaving.
		/// </summary>
		private const string RmiName_REQ_FriendList = "REQ_FriendList";
		private const string RmiName_REQ_FriendRequestReceiveList = "REQ_FriendRequestReceiveList";
		private const string RmiName_REQ_FriendRequestSendList = "REQ_FriendRequestSendList";
		private const string RmiName_REQ_FriendRequestSearch = "REQ_FriendRequestSearch";
		private const string RmiName_REQ_FriendRequestSuggestList = "REQ_FriendRequestSuggestList";
		private const string RmiName_REQ_OtherHeroBlockList = "REQ_OtherHeroBlockList";
		private const string RmiName_REQ_OtherHeroRelation = "REQ_OtherHeroRelation";
		private const string RmiName_REQ_OtherHeroInfo = "REQ_OtherHeroInfo";
		private const string RmiName_REQ_FriendRequestSend = "REQ_FriendRequestSend";
		private const string RmiName_REQ_FriendRequestDelete = "REQ_FriendRequestDelete";
		private const string RmiName_REQ_FriendRequestAccept = "REQ_FriendRequestAccept";
		private const string RmiName_REQ_FriendRequestDeny = "REQ_FriendRequestDeny";
		private const string RmiName_REQ_FriendGift = "REQ_FriendGift";
		private const string RmiName_REQ_FriendDelete = "REQ_FriendDelete";
		private const string RmiName_REQ_OtherHeroBlockAdd = "REQ_OtherHeroBlockAdd";
		private const string RmiName_REQ_OtherHeroBlockDelete = "REQ_OtherHeroBlockDelete";
		private const string RmiName_REQ_Wisper = "REQ_Wisper";
		private const string RmiName_REQ_CardAlbumList = "REQ_CardAlbumList";
		private const string RmiName_REQ_CardAlbumReward = "REQ_CardAlbumReward";
		private const string RmiName_REQ_NewIcon = "REQ_NewIcon";
		private const string RmiName_NOTI_CardAlbumView = "NOTI_CardAlbumView";
		private const string RmiName_REQ_FriendCount = "REQ_FriendCount";
		private const string RmiName_REQ_ServerTime = "REQ_ServerTime";
		private const string RmiName_REQ_CardEvolution = "REQ_CardEvolution";
		private const string RmiName_REQ_MonthlyPremiumInfo = "REQ_MonthlyPremiumInfo";
		private const string RmiName_REQ_FixedAmountPackageInfo = "REQ_FixedAmountPackageInfo";
		/// <summary>
		/// From here through REQ_GuildTreePrismDistribute, 31 constants in a row begin with
		/// REQ_Guild. Their handler fields form the same unbroken run, from
		/// fnREQ_GuildNameOverlapCheck to fnREQ_GuildTreePrismDistribute.
		/// </summary>
		private const string RmiName_REQ_GuildNameOverlapCheck = "REQ_GuildNameOverlapCheck";
		private const string RmiName_REQ_GuildMake = "REQ_GuildMake";
		private const string RmiName_REQ_GuildSearch = "REQ_GuildSearch";
		private const string RmiName_REQ_GuildRequestJoin = "REQ_GuildRequestJoin";
		private const string RmiName_REQ_GuildCancelJoin = "REQ_GuildCancelJoin";
		private const string RmiName_REQ_GuildJoinStatus = "REQ_GuildJoinStatus";
		private const string RmiName_REQ_GuildMembers = "REQ_GuildMembers";
		private const string RmiName_REQ_GuildRequestJoinHeros = "REQ_GuildRequestJoinHeros";
		private const string RmiName_REQ_GuildWithdrawal = "REQ_GuildWithdrawal";
		private const string RmiName_REQ_GuildInfo = "REQ_GuildInfo";
		private const string RmiName_REQ_GuildAllowJoin = "REQ_GuildAllowJoin";
		private const string RmiName_REQ_GuildDenyJoin = "REQ_GuildDenyJoin";
		private const string RmiName_REQ_GuildChangeAutoJoin = "REQ_GuildChangeAutoJoin";
		private const string RmiName_REQ_GuildMemberExpulsion = "REQ_GuildMemberExpulsion";
		private const string RmiName_REQ_GuildState = "REQ_GuildState";
		private const string RmiName_REQ_GuildChangeMemberGrade = "REQ_GuildChangeMemberGrade";
		private const string RmiName_REQ_GuildSaveSetting = "REQ_GuildSaveSetting";
		private const string RmiName_REQ_GuildMemberDonate = "REQ_GuildMemberDonate";
		private const string RmiName_REQ_GuildMemberDonateState = "REQ_GuildMemberDonateState";
		private const string RmiName_REQ_GuildLevelup = "REQ_GuildLevelup";
		private const string RmiName_REQ_GuildEmblemAuctionMyInfo = "REQ_GuildEmblemAuctionMyInfo";
		private const string RmiName_REQ_GuildEmblemAuctionList = "REQ_GuildEmblemAuctionList";
		private const string RmiName_REQ_GuildEmblemAuction = "REQ_GuildEmblemAuction";
		private const string RmiName_REQ_GuildEmblemAuctionReward = "REQ_GuildEmblemAuctionReward";
		private const string RmiName_REQ_GuildTreeReceive = "REQ_GuildTreeReceive";
		private const string RmiName_REQ_GuildTreeState = "REQ_GuildTreeState";
		private const string RmiName_REQ_GuildTreeGiveLove = "REQ_GuildTreeGiveLove";
		private const string RmiName_REQ_GuildTreeGiveItem = "REQ_GuildTreeGiveItem";
		private const string RmiName_REQ_GuildTreeGradeUp = "REQ_GuildTreeGradeUp";
		private const string RmiName_REQ_GuildTreeMemberReward = "REQ_GuildTreeMemberReward";
		private const string RmiName_REQ_GuildTreePrismDistribute = "REQ_GuildTreePrismDistribute";
		private const string RmiName_REQ_ItemCraft = "REQ_ItemCraft";
		private const string RmiName_REQ_ItemExtraction = "REQ_ItemExtraction";
		private const string RmiName_REQ_CostumeSkinCheck = "REQ_CostumeSkinCheck";
		private const string RmiName_REQ_GetShopInfoByBilling = "REQ_GetShopInfoByBilling";
		private const string RmiName_REQ_RaidGroupList = "REQ_RaidGroupList";
		private const string RmiName_REQ_RaidRoomList = "REQ_RaidRoomList";
		private const string RmiName_REQ_RaidRoomAddr = "REQ_RaidRoomAddr";
		private const string RmiName_REQ_RaidRoomEnterQuick = "REQ_RaidRoomEnterQuick";
		private const string RmiName_REQ_RaidMakeRoom = "REQ_RaidMakeRoom";
		private const string RmiName_REQ_RaidSelectRoomEnter = "REQ_RaidSelectRoomEnter";
		private const string RmiName_REQ_RaidEnterConditionCheck = "REQ_RaidEnterConditionCheck";
		/// <summary>
		/// The run from REQ_PvP_MyRankingInfo to REQ_PvP3_WaitingRoomInvite holds 17 texts.
		/// REQ_PvP_KeepWinningStreak and REQ_RandomPvp come later, after the NOTI_ pair. The
		/// letters are cased both as PvP and as Pvp, so a case-sensitive search for one spelling
		/// misses the other.
		/// </summary>
		private const string RmiName_REQ_PvP_MyRankingInfo = "REQ_PvP_MyRankingInfo";
		private const string RmiName_REQ_PvP1_Matching = "REQ_PvP1_Matching";
		private const string RmiName_REQ_PvP1_MatchingCancel = "REQ_PvP1_MatchingCancel";
		private const string RmiName_REQ_PvP3_WaitingRoomList = "REQ_PvP3_WaitingRoomList";
		private const string RmiName_REQ_PvP3_WaitingRoomCreate = "REQ_PvP3_WaitingRoomCreate";
		private const string RmiName_REQ_PvP3_WaitingRoomEntranceQuick = "REQ_PvP3_WaitingRoomEntranceQuick";
		private const string RmiName_REQ_PvP3_WaitingRoomEntrance = "REQ_PvP3_WaitingRoomEntrance";
		private const string RmiName_REQ_PvP3_WaitingRoomExit = "REQ_PvP3_WaitingRoomExit";
		private const string RmiName_REQ_PvP3_WaitingRoomSecretChange = "REQ_PvP3_WaitingRoomSecretChange";
		private const string RmiName_REQ_PvP3_WaitingRoomShopOpen = "REQ_PvP3_WaitingRoomShopOpen";
		private const string RmiName_REQ_PvP3_WaitingRoomInventoryOpen = "REQ_PvP3_WaitingRoomInventoryOpen";
		private const string RmiName_REQ_PvP3_WaitingRoomReady = "REQ_PvP3_WaitingRoomReady";
		private const string RmiName_REQ_PvP3_WaitingRoomTitleChange = "REQ_PvP3_WaitingRoomTitleChange";
		private const string RmiName_REQ_PvpRankingList = "REQ_PvpRankingList";
		private const string RmiName_REQ_PvpRankingReward = "REQ_PvpRankingReward";
		private const string RmiName_REQ_PvP_Enter_withRubby = "REQ_PvP_Enter_withRubby";
		private const string RmiName_REQ_PvP3_WaitingRoomInvite = "REQ_PvP3_WaitingRoomInvite";
		/// <summary>
		/// This holds the same text as RmiName_First, so the two constants compare equal. Changing
		/// only one of them would make them differ.
		/// </summary>
		private const string RmiName_NOTI_PlayState = "NOTI_PlayState";
		private const string RmiName_NOTI_EmothionIcon = "NOTI_EmothionIcon";
		private const string RmiName_REQ_TEST_ChargeActionPoint = "REQ_TEST_ChargeActionPoint";
		private const string RmiName_REQ_PvP_KeepWinningStreak = "REQ_PvP_KeepWinningStreak";
		private const string RmiName_REQ_RandomPvp = "REQ_RandomPvp";
		private const string RmiName_REQ_ItemLock = "REQ_ItemLock";
		private const string RmiName_REQ_CardLock = "REQ_CardLock";
		private const string RmiName_REQ_Enable_EpisodeList = "REQ_Enable_EpisodeList";
		private const string RmiName_REQ_EpisodeQuestList = "REQ_EpisodeQuestList";
		private const string RmiName_REQ_TutorialCheck = "REQ_TutorialCheck";
		private const string RmiName_REQ_EmblemTime = "REQ_EmblemTime";
		private const string RmiName_REQ_OptionChange = "REQ_OptionChange";
		private const string RmiName_REQ_InviteDeny = "REQ_InviteDeny";
		private const string RmiName_REQ_SendDeviceInfo = "REQ_SendDeviceInfo";
		private const string RmiName_REQ_EventBannerInfo = "REQ_EventBannerInfo";
		private const string RmiName_REQ_ProbabilityEventInfo = "REQ_ProbabilityEventInfo";
		private const string RmiName_REQ_CardCombine = "REQ_CardCombine";
		private const string RmiName_REQ_EventMissionList = "REQ_EventMissionList";
		private const string RmiName_REQ_EventMissionReward = "REQ_EventMissionReward";
		private const string RmiName_REQ_CDungeonEntrance = "REQ_CDungeonEntrance";
		private const string RmiName_REQ_Daily_Dungeon_Info = "REQ_Daily_Dungeon_Info";
		private const string RmiName_REQ_Daily_Dungeon_Enter = "REQ_Daily_Dungeon_Enter";
		private const string RmiName_REQ_Daily_Dungeon_Fail = "REQ_Daily_Dungeon_Fail";
		/// <summary>
		/// This is the last constant and the 166th name. REQ_Daily_Dungeon_Succ pairs with the
		/// 166th and last handler field, fnREQ_Daily_Dungeon_Succ.
		/// </summary>
		private const string RmiName_REQ_Daily_Dungeon_Succ = "REQ_Daily_Dungeon_Succ";

		/// <summary>
		/// Holds "NOTI_PlayState", which is the 143rd name in the list above, not the
		/// first-declared REQ_CredentialCheck. The order in which C# constants are declared carries
		/// no meaning, so this value depends only on the string written here. Because both this
		/// constant and RmiName_NOTI_PlayState are private const holding the same literal, any
		/// comparison inside Stub treats them as identical text.
		/// </summary>
		private const string RmiName_First = "NOTI_PlayState";

		/// <summary>
		/// This field is typed by AfterRmiInvocationDelegate from the Nettention.Proud base class,
		/// not by a delegate nested in Stub, so its signature is fixed by the base type. It starts
		/// at null. Because it is static, a single assignment affects every Stub instance in the
		/// process.
		/// </summary>
		private static Nettention.Proud.RmiStub.AfterRmiInvocationDelegate fnAfter = null;
		/// <summary>
		/// This pairs with fnAfter and is typed by the base class's BeforeRmiInvocationDelegate. It
		/// is also static and also starts at null. The two are independent fields, so assigning one
		/// leaves the other null.
		/// </summary>
		private static Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate fnBefore = null;

		/// <summary>
		/// These are the per-message handler fields, one for each name constant and in the same
		/// order. Each is typed by a delegate nested in Stub, named after the message with Delegate
		/// appended. For example, fnREQ_HeroInfo has type Stub.REQ_HeroInfoDelegate. The explicit
		/// null matches the default that a static reference field already gets. Static initializers
		/// run in textual order, but since every one here is null, reordering these lines changes
		/// nothing at run time. A handler stored here replaces the previous one for all instances,
		/// not just one Stub.
		/// </summary>
		private static Stub.REQ_CredentialCheckDelegate fnREQ_CredentialCheck = null;
		private static Stub.REQ_HeroInfoDelegate fnREQ_HeroInfo = null;
		private static Stub.REQ_ItemMoveDelegate fnREQ_ItemMove = null;
		private static Stub.REQ_ItemSellDelegate fnREQ_ItemSell = null;
		private static Stub.REQ_ItemInventoryExpandDelegate fnREQ_ItemInventoryExpand = null;
		private static Stub.REQ_CardMoveDelegate fnREQ_CardMove = null;
		private static Stub.REQ_CardInventoryExpandDelegate fnREQ_CardInventoryExpand = null;
		private static Stub.REQ_QuickEnterRoomDelegate fnREQ_QuickEnterRoom = null;
		private static Stub.REQ_EnterRoomDelegate fnREQ_EnterRoom = null;
		/// <summary>
		/// This is the first of the five NOTI_ handler fields. Like the REQ_ fields, it starts at
		/// null and has its own nested delegate type, so in this list the two prefixes differ only
		/// in name.
		/// </summary>
		private static Stub.NOTI_EndLoadingTownDelegate fnNOTI_EndLoadingTown = null;
		private static Stub.NOTI_EndLoadingDungeonDelegate fnNOTI_EndLoadingDungeon = null;
		private static Stub.REQ_OutRoomDelegate fnREQ_OutRoom = null;
		private static Stub.REQ_Address_byRoominfoDelegate fnREQ_Address_byRoominfo = null;
		private static Stub.REQ_MoveRoomDelegate fnREQ_MoveRoom = null;
		private static Stub.REQ_StringDelegate fnREQ_String = null;
		private static Stub.REQ_HeroMoveDelegate fnREQ_HeroMove = null;
		private static Stub.REQ_ItemStorageExpandDelegate fnREQ_ItemStorageExpand = null;
		private static Stub.REQ_CardStorageExpandDelegate fnREQ_CardStorageExpand = null;
		private static Stub.REQ_ItemCreateDelegate fnREQ_ItemCreate = null;
		private static Stub.REQ_CardCreateDelegate fnREQ_CardCreate = null;
		private static Stub.REQ_CardGrowthDelegate fnREQ_CardGrowth = null;
		private static Stub.REQ_AddGoldDelegate fnREQ_AddGold = null;
		private static Stub.REQ_CardSellDelegate fnREQ_CardSell = null;
		private static Stub.REQ_LogoutDelegate fnREQ_Logout = null;
		private static Stub.REQ_EnterSingleChapterDelegate fnREQ_EnterSingleChapter = null;
		private static Stub.REQ_Enable_EpisodeInfoDelegate fnREQ_Enable_EpisodeInfo = null;
		private static Stub.REQ_Enable_ChapterListDelegate fnREQ_Enable_ChapterList = null;
		private static Stub.REQ_ResultSingleChapterDelegate fnREQ_ResultSingleChapter = null;
		private static Stub.REQ_GetReward_Chapter_FirstClearDelegate fnREQ_GetReward_Chapter_FirstClear = null;
		private static Stub.REQ_GetReward_Episode_FullStarDelegate fnREQ_GetReward_Episode_FullStar = null;
		private static Stub.REQ_PingDelegate fnREQ_Ping = null;
		private static Stub.REQ_ChatDelegate fnREQ_Chat = null;
		private static Stub.REQ_GetShopInfoListDelegate fnREQ_GetShopInfoList = null;
		private static Stub.REQ_BuyShopItemDelegate fnREQ_BuyShopItem = null;
		private static Stub.REQ_GetMailListDelegate fnREQ_GetMailList = null;
		private static Stub.REQ_GetMailItemDelegate fnREQ_GetMailItem = null;
		private static Stub.REQ_GetMailItemAllDelegate fnREQ_GetMailItemAll = null;
		private static Stub.REQ_EpisodeQuestDelegate fnREQ_EpisodeQuest = null;
		private static Stub.REQ_RewardQuestDelegate fnREQ_RewardQuest = null;
		private static Stub.REQ_SkillResetDelegate fnREQ_SkillReset = null;
		private static Stub.REQ_SkillLevelUpDelegate fnREQ_SkillLevelUp = null;
		private static Stub.REQ_NewUnlockSkillConfirmDelegate fnREQ_NewUnlockSkillConfirm = null;
		private static Stub.REQ_MissionListDelegate fnREQ_MissionList = null;
		private static Stub.REQ_RewardMissionDelegate fnREQ_RewardMission = null;
		private static Stub.REQ_ResultSingleChapter_atOnceDelegate fnREQ_ResultSingleChapter_atOnce = null;
		private static Stub.REQ_JobResetDelegate fnREQ_JobReset = null;
		private static Stub.REQ_JobChangeDelegate fnREQ_JobChange = null;
		private static Stub.REQ_SdkConnectDelegate fnREQ_SdkConnect = null;
		private static Stub.REQ_RevivalDelegate fnREQ_Revival = null;
		private static Stub.REQ_Reconnect_UserDelegate fnREQ_Reconnect_User = null;
		private static Stub.REQ_ChallengeListDelegate fnREQ_ChallengeList = null;
		private static Stub.REQ_ChallengeStageStartDelegate fnREQ_ChallengeStageStart = null;
		private static Stub.REQ_ChallengeStageEndDelegate fnREQ_ChallengeStageEnd = null;
		private static Stub.REQ_AttendanceEventStampCheckDelegate fnREQ_AttendanceEventStampCheck = null;
		private static Stub.REQ_AttendanceStampCheckDelegate fnREQ_AttendanceStampCheck = null;
		private static Stub.REQ_Move_ServerDelegate fnREQ_Move_Server = null;
		private static Stub.REQ_UsePotionDelegate fnREQ_UsePotion = null;
		private static Stub.REQ_FriendListDelegate fnREQ_FriendList = null;
		private static Stub.REQ_FriendRequestReceiveListDelegate fnREQ_FriendRequestReceiveList = null;
		private static Stub.REQ_FriendRequestSendListDelegate fnREQ_FriendRequestSendList = null;
		private static Stub.REQ_FriendRequestSearchDelegate fnREQ_FriendRequestSearch = null;
		private static Stub.REQ_FriendRequestSuggestListDelegate fnREQ_FriendRequestSuggestList = null;
		private static Stub.REQ_OtherHeroBlockListDelegate fnREQ_OtherHeroBlockList = null;
		private static Stub.REQ_OtherHeroRelationDelegate fnREQ_OtherHeroRelation = null;
		private static Stub.REQ_OtherHeroInfoDelegate fnREQ_OtherHeroInfo = null;
		private static Stub.REQ_FriendRequestSendDelegate fnREQ_FriendRequestSend = null;
		private static Stub.REQ_FriendRequestDeleteDelegate fnREQ_FriendRequestDelete = null;
		private static Stub.REQ_FriendRequestAcceptDelegate fnREQ_FriendRequestAccept = null;
		private static Stub.REQ_FriendRequestDenyDelegate fnREQ_FriendRequestDeny = null;
		private static Stub.REQ_FriendGiftDelegate fnREQ_FriendGift = null;
		private static Stub.REQ_FriendDeleteDelegate fnREQ_FriendDelete = null;
		private static Stub.REQ_OtherHeroBlockAddDelegate fnREQ_OtherHeroBlockAdd = null;
		private static Stub.REQ_OtherHeroBlockDeleteDelegate fnREQ_OtherHeroBlockDelete = null;
		private static Stub.REQ_WisperDelegate fnREQ_Wisper = null;
		private static Stub.REQ_CardAlbumListDelegate fnREQ_CardAlbumList = null;
		private static Stub.REQ_CardAlbumRewardDelegate fnREQ_CardAlbumReward = null;
		private static Stub.REQ_NewIconDelegate fnREQ_NewIcon = null;
		private static Stub.NOTI_CardAlbumViewDelegate fnNOTI_CardAlbumView = null;
		private static Stub.REQ_FriendCountDelegate fnREQ_FriendCount = null;
		private static Stub.REQ_ServerTimeDelegate fnREQ_ServerTime = null;
		private static Stub.REQ_CardEvolutionDelegate fnREQ_CardEvolution = null;
		private static Stub.REQ_MonthlyPremiumInfoDelegate fnREQ_MonthlyPremiumInfo = null;
		private static Stub.REQ_FixedAmountPackageInfoDelegate fnREQ_FixedAmountPackageInfo = null;
		/// <summary>
		/// This begins the run of 31 guild handler fields, which mirrors the contiguous REQ_Guild
		/// name constants in order and in count.
		/// </summary>
		private static Stub.REQ_GuildNameOverlapCheckDelegate fnREQ_GuildNameOverlapCheck = null;
		private static Stub.REQ_GuildMakeDelegate fnREQ_GuildMake = null;
		private static Stub.REQ_GuildSearchDelegate fnREQ_GuildSearch = null;
		private static Stub.REQ_GuildRequestJoinDelegate fnREQ_GuildRequestJoin = null;
		private static Stub.REQ_GuildCancelJoinDelegate fnREQ_GuildCancelJoin = null;
		private static Stub.REQ_GuildJoinStatusDelegate fnREQ_GuildJoinStatus = null;
		private static Stub.REQ_GuildMembersDelegate fnREQ_GuildMembers = null;
		private static Stub.REQ_GuildRequestJoinHerosDelegate fnREQ_GuildRequestJoinHeros = null;
		private static Stub.REQ_GuildWithdrawalDelegate fnREQ_GuildWithdrawal = null;
		private static Stub.REQ_GuildInfoDelegate fnREQ_GuildInfo = null;
		private static Stub.REQ_GuildAllowJoinDelegate fnREQ_GuildAllowJoin = null;
		private static Stub.REQ_GuildDenyJoinDelegate fnREQ_GuildDenyJoin = null;
		private static Stub.REQ_GuildChangeAutoJoinDelegate fnREQ_GuildChangeAutoJoin = null;
		private static Stub.REQ_GuildMemberExpulsionDelegate fnREQ_GuildMemberExpulsion = null;
		private static Stub.REQ_GuildStateDelegate fnREQ_GuildState = null;
		private static Stub.REQ_GuildChangeMemberGradeDelegate fnREQ_GuildChangeMemberGrade = null;
		private static Stub.REQ_GuildSaveSettingDelegate fnREQ_GuildSaveSetting = null;
		private static Stub.REQ_GuildMemberDonateDelegate fnREQ_GuildMemberDonate = null;
		private static Stub.REQ_GuildMemberDonateStateDelegate fnREQ_GuildMemberDonateState = null;
		private static Stub.REQ_GuildLevelupDelegate fnREQ_GuildLevelup = null;
		private static Stub.REQ_GuildEmblemAuctionMyInfoDelegate fnREQ_GuildEmblemAuctionMyInfo = null;
		private static Stub.REQ_GuildEmblemAuctionListDelegate fnREQ_GuildEmblemAuctionList = null;
		private static Stub.REQ_GuildEmblemAuctionDelegate fnREQ_GuildEmblemAuction = null;
		private static Stub.REQ_GuildEmblemAuctionRewardDelegate fnREQ_GuildEmblemAuctionReward = null;
		private static Stub.REQ_GuildTreeReceiveDelegate fnREQ_GuildTreeReceive = null;
		private static Stub.REQ_GuildTreeStateDelegate fnREQ_GuildTreeState = null;
		private static Stub.REQ_GuildTreeGiveLoveDelegate fnREQ_GuildTreeGiveLove = null;
		private static Stub.REQ_GuildTreeGiveItemDelegate fnREQ_GuildTreeGiveItem = null;
		private static Stub.REQ_GuildTreeGradeUpDelegate fnREQ_GuildTreeGradeUp = null;
		private static Stub.REQ_GuildTreeMemberRewardDelegate fnREQ_GuildTreeMemberReward = null;
		private static Stub.REQ_GuildTreePrismDistributeDelegate fnREQ_GuildTreePrismDistribute = null;
		private static Stub.REQ_ItemCraftDelegate fnREQ_ItemCraft = null;
		private static Stub.REQ_ItemExtractionDelegate fnREQ_ItemExtraction = null;
		private static Stub.REQ_CostumeSkinCheckDelegate fnREQ_CostumeSkinCheck = null;
		private static Stub.REQ_GetShopInfoByBillingDelegate fnREQ_GetShopInfoByBilling = null;
		private static Stub.REQ_RaidGroupListDelegate fnREQ_RaidGroupList = null;
		private static Stub.REQ_RaidRoomListDelegate fnREQ_RaidRoomList = null;
		private static Stub.REQ_RaidRoomAddrDelegate fnREQ_RaidRoomAddr = null;
		private static Stub.REQ_RaidRoomEnterQuickDelegate fnREQ_RaidRoomEnterQuick = null;
		private static Stub.REQ_RaidMakeRoomDelegate fnREQ_RaidMakeRoom = null;
		private static Stub.REQ_RaidSelectRoomEnterDelegate fnREQ_RaidSelectRoomEnter = null;
		private static Stub.REQ_RaidEnterConditionCheckDelegate fnREQ_RaidEnterConditionCheck = null;
		private static Stub.REQ_PvP_MyRankingInfoDelegate fnREQ_PvP_MyRankingInfo = null;
		private static Stub.REQ_PvP1_MatchingDelegate fnREQ_PvP1_Matching = null;
		private static Stub.REQ_PvP1_MatchingCancelDelegate fnREQ_PvP1_MatchingCancel = null;
		private static Stub.REQ_PvP3_WaitingRoomListDelegate fnREQ_PvP3_WaitingRoomList = null;
		private static Stub.REQ_PvP3_WaitingRoomCreateDelegate fnREQ_PvP3_WaitingRoomCreate = null;
		private static Stub.REQ_PvP3_WaitingRoomEntranceQuickDelegate fnREQ_PvP3_WaitingRoomEntranceQuick = null;
		private static Stub.REQ_PvP3_WaitingRoomEntranceDelegate fnREQ_PvP3_WaitingRoomEntrance = null;
		private static Stub.REQ_PvP3_WaitingRoomExitDelegate fnREQ_PvP3_WaitingRoomExit = null;
		private static Stub.REQ_PvP3_WaitingRoomSecretChangeDelegate fnREQ_PvP3_WaitingRoomSecretChange = null;
		private static Stub.REQ_PvP3_WaitingRoomShopOpenDelegate fnREQ_PvP3_WaitingRoomShopOpen = null;
		private static Stub.REQ_PvP3_WaitingRoomInventoryOpenDelegate fnREQ_PvP3_WaitingRoomInventoryOpen = null;
		private static Stub.REQ_PvP3_WaitingRoomReadyDelegate fnREQ_PvP3_WaitingRoomReady = null;
		private static Stub.REQ_PvP3_WaitingRoomTitleChangeDelegate fnREQ_PvP3_WaitingRoomTitleChange = null;
		private static Stub.REQ_PvpRankingListDelegate fnREQ_PvpRankingList = null;
		private static Stub.REQ_PvpRankingRewardDelegate fnREQ_PvpRankingReward = null;
		private static Stub.REQ_PvP_Enter_withRubbyDelegate fnREQ_PvP_Enter_withRubby = null;
		private static Stub.REQ_PvP3_WaitingRoomInviteDelegate fnREQ_PvP3_WaitingRoomInvite = null;
		/// <summary>
		/// This is the 143rd handler field. It pairs with RmiName_NOTI_PlayState and therefore also
		/// with RmiName_First, which holds the same text.
		/// </summary>
		private static Stub.NOTI_PlayStateDelegate fnNOTI_PlayState = null;
		private static Stub.NOTI_EmothionIconDelegate fnNOTI_EmothionIcon = null;
		private static Stub.REQ_TEST_ChargeActionPointDelegate fnREQ_TEST_ChargeActionPoint = null;
		private static Stub.REQ_PvP_KeepWinningStreakDelegate fnREQ_PvP_KeepWinningStreak = null;
		private static Stub.REQ_RandomPvpDelegate fnREQ_RandomPvp = null;
		private static Stub.REQ_ItemLockDelegate fnREQ_ItemLock = null;
		private static Stub.REQ_CardLockDelegate fnREQ_CardLock = null;
		private static Stub.REQ_Enable_EpisodeListDelegate fnREQ_Enable_EpisodeList = null;
		private static Stub.REQ_EpisodeQuestListDelegate fnREQ_EpisodeQuestList = null;
		private static Stub.REQ_TutorialCheckDelegate fnREQ_TutorialCheck = null;
		private static Stub.REQ_EmblemTimeDelegate fnREQ_EmblemTime = null;
		private static Stub.REQ_OptionChangeDelegate fnREQ_OptionChange = null;
		private static Stub.REQ_InviteDenyDelegate fnREQ_InviteDeny = null;
		private static Stub.REQ_SendDeviceInfoDelegate fnREQ_SendDeviceInfo = null;
		private static Stub.REQ_EventBannerInfoDelegate fnREQ_EventBannerInfo = null;
		private static Stub.REQ_ProbabilityEventInfoDelegate fnREQ_ProbabilityEventInfo = null;
		private static Stub.REQ_CardCombineDelegate fnREQ_CardCombine = null;
		private static Stub.REQ_EventMissionListDelegate fnREQ_EventMissionList = null;
		private static Stub.REQ_EventMissionRewardDelegate fnREQ_EventMissionReward = null;
		private static Stub.REQ_CDungeonEntranceDelegate fnREQ_CDungeonEntrance = null;
		private static Stub.REQ_Daily_Dungeon_InfoDelegate fnREQ_Daily_Dungeon_Info = null;
		private static Stub.REQ_Daily_Dungeon_EnterDelegate fnREQ_Daily_Dungeon_Enter = null;
		private static Stub.REQ_Daily_Dungeon_FailDelegate fnREQ_Daily_Dungeon_Fail = null;
		/// <summary>
		/// This is the last handler field. Counting from fnREQ_CredentialCheck, the list holds 166
		/// per-message fields, which together with fnAfter and fnBefore makes 168 static delegate
		/// fields, each starting at null.
		/// </summary>
		private static Stub.REQ_Daily_Dungeon_SuccDelegate fnREQ_Daily_Dungeon_Succ = null;
	}
}
