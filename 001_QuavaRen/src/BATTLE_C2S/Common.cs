/*
 * Defines the numeric message identifiers for the BATTLE_C2S group of remote calls, typed as the
 * RmiID of the Nettention ProudNet library, and gathers them into one public array. Because C#
 * allows const fields only of primitive, string or enum types, RmiID here is an enum, and each
 * identifier is an int literal cast to it. The IDs sit in separate numeric blocks, such as
 * 24001–24108 for general requests, 24200s and 24300s for guild calls, 24800s for PvP and 24990s
 * for raid and a few others. The array and the constants must be kept in step by hand, since the
 * array names each constant explicitly rather than being built from them.
 */
using Nettention.Proud;

namespace BATTLE_C2S
{
	/// <summary>
	/// Holds only static members, so callers read it as Common.RmiIDList or Common.REQ_xxx and
	/// never need an instance.
	/// </summary>
	public class Common {

		/// <summary>
		/// Lists the constants in the order they are declared below, not in numeric order, so 24200
		/// (REQ_GuildNameOverlapCheck) comes before 24084 (REQ_ItemCraft). Code that needs
		/// ascending IDs must sort a copy. Although the array appears above the constants, its
		/// initializer is safe because const values are fixed at compile time and need no runtime
		/// initialization. A new constant is not picked up here automatically and must also be
		/// appended to this list. The field is public, static and not readonly, so any code can
		/// replace it or change its elements.
		/// </summary>
		public static RmiID[] RmiIDList = {REQ_CredentialCheck, REQ_HeroInfo, REQ_ItemMove, REQ_ItemSell, REQ_ItemInventoryExpand, REQ_CardMove, REQ_CardInventoryExpand, REQ_QuickEnterRoom, REQ_EnterRoom, NOTI_EndLoadingTown, NOTI_EndLoadingDungeon, REQ_OutRoom, REQ_Address_byRoominfo, REQ_MoveRoom, REQ_String, REQ_HeroMove, REQ_ItemStorageExpand, REQ_CardStorageExpand, REQ_ItemCreate, REQ_CardCreate, REQ_CardGrowth, REQ_AddGold, REQ_CardSell, REQ_Logout, REQ_EnterSingleChapter, REQ_Enable_EpisodeInfo, REQ_Enable_ChapterList, REQ_ResultSingleChapter, REQ_GetReward_Chapter_FirstClear, REQ_GetReward_Episode_FullStar, REQ_Ping, REQ_Chat, REQ_GetShopInfoList, REQ_BuyShopItem, REQ_GetMailList, REQ_GetMailItem, REQ_GetMailItemAll, REQ_EpisodeQuest, REQ_RewardQuest, REQ_SkillReset, REQ_SkillLevelUp, REQ_NewUnlockSkillConfirm, REQ_MissionList, REQ_RewardMission, REQ_ResultSingleChapter_atOnce, REQ_JobReset, REQ_JobChange, REQ_SdkConnect, REQ_Revival, REQ_Reconnect_User, REQ_ChallengeList, REQ_ChallengeStageStart, REQ_ChallengeStageEnd, REQ_AttendanceEventStampCheck, REQ_AttendanceStampCheck, REQ_Move_Server, REQ_UsePotion, REQ_FriendList, REQ_FriendRequestReceiveList, REQ_FriendRequestSendList, REQ_FriendRequestSearch, REQ_FriendRequestSuggestList, REQ_OtherHeroBlockList, REQ_OtherHeroRelation, REQ_OtherHeroInfo, REQ_FriendRequestSend, REQ_FriendRequestDelete, REQ_FriendRequestAccept, REQ_FriendRequestDeny, REQ_FriendGift, REQ_FriendDelete, REQ_OtherHeroBlockAdd, REQ_OtherHeroBlockDelete, REQ_Wisper, REQ_CardAlbumList, REQ_CardAlbumReward, REQ_NewIcon, NOTI_CardAlbumView, REQ_FriendCount, REQ_ServerTime, REQ_CardEvolution, REQ_MonthlyPremiumInfo, REQ_FixedAmountPackageInfo, REQ_GuildNameOverlapCheck, REQ_GuildMake, REQ_GuildSearch, REQ_GuildRequestJoin, REQ_GuildCancelJoin, REQ_GuildJoinStatus, REQ_GuildMembers, REQ_GuildRequestJoinHeros, REQ_GuildWithdrawal, REQ_GuildInfo, REQ_GuildAllowJoin, REQ_GuildDenyJoin, REQ_GuildChangeAutoJoin, REQ_GuildMemberExpulsion, REQ_GuildState, REQ_GuildChangeMemberGrade, REQ_GuildSaveSetting, REQ_GuildMemberDonate, REQ_GuildMemberDonateState, REQ_GuildLevelup, REQ_GuildEmblemAuctionMyInfo, REQ_GuildEmblemAuctionList, REQ_GuildEmblemAuction, REQ_GuildEmblemAuctionReward, REQ_GuildTreeReceive, REQ_GuildTreeState, REQ_GuildTreeGiveLove, REQ_GuildTreeGiveItem, REQ_GuildTreeGradeUp, REQ_GuildTreeMemberReward, REQ_GuildTreePrismDistribute, REQ_ItemCraft, REQ_ItemExtraction, REQ_CostumeSkinCheck, REQ_GetShopInfoByBilling, REQ_RaidGroupList, REQ_RaidRoomList, REQ_RaidRoomAddr, REQ_RaidRoomEnterQuick, REQ_RaidMakeRoom, REQ_RaidSelectRoomEnter, REQ_RaidEnterConditionCheck, REQ_PvP_MyRankingInfo, REQ_PvP1_Matching, REQ_PvP1_MatchingCancel, REQ_PvP3_WaitingRoomList, REQ_PvP3_WaitingRoomCreate, REQ_PvP3_WaitingRoomEntranceQuick, REQ_PvP3_WaitingRoomEntrance, REQ_PvP3_WaitingRoomExit, REQ_PvP3_WaitingRoomSecretChange, REQ_PvP3_WaitingRoomShopOpen, REQ_PvP3_WaitingRoomInventoryOpen, REQ_PvP3_WaitingRoomReady, REQ_PvP3_WaitingRoomTitleChange, REQ_PvpRankingList, REQ_PvpRankingReward, REQ_PvP_Enter_withRubby, REQ_PvP3_WaitingRoomInvite, NOTI_PlayState, NOTI_EmothionIcon, REQ_TEST_ChargeActionPoint, REQ_PvP_KeepWinningStreak, REQ_RandomPvp, REQ_ItemLock, REQ_CardLock, REQ_Enable_EpisodeList, REQ_EpisodeQuestList, REQ_TutorialCheck, REQ_EmblemTime, REQ_OptionChange, REQ_InviteDeny, REQ_SendDeviceInfo, REQ_EventBannerInfo, REQ_ProbabilityEventInfo, REQ_CardCombine, REQ_EventMissionList, REQ_EventMissionReward, REQ_CDungeonEntrance, REQ_Daily_Dungeon_Info, REQ_Daily_Dungeon_Enter, REQ_Daily_Dungeon_Fail, REQ_Daily_Dungeon_Succ};

		/// <summary>
		/// The general block starts at 24001 and counts up by one per message, so a constant's
		/// position in the block is its value minus 24000, for example 24010 - 24000 = 10 for
		/// NOTI_EndLoadingTown.
		/// </summary>
		public const RmiID REQ_CredentialCheck = (RmiID)24001;
		public const RmiID REQ_HeroInfo = (RmiID)24002;
		public const RmiID REQ_ItemMove = (RmiID)24003;
		public const RmiID REQ_ItemSell = (RmiID)24004;
		public const RmiID REQ_ItemInventoryExpand = (RmiID)24005;
		public const RmiID REQ_CardMove = (RmiID)24006;
		public const RmiID REQ_CardInventoryExpand = (RmiID)24007;
		public const RmiID REQ_QuickEnterRoom = (RmiID)24008;
		public const RmiID REQ_EnterRoom = (RmiID)24009;
		/// <summary>
		/// The next two names use a NOTI_ prefix instead of REQ_ but share the same numbering
		/// sequence, so the prefix has no effect on the value.
		/// </summary>
		public const RmiID NOTI_EndLoadingTown = (RmiID)24010;
		public const RmiID NOTI_EndLoadingDungeon = (RmiID)24011;
		public const RmiID REQ_OutRoom = (RmiID)24012;
		public const RmiID REQ_Address_byRoominfo = (RmiID)24013;
		public const RmiID REQ_MoveRoom = (RmiID)24014;
		public const RmiID REQ_String = (RmiID)24015;
		public const RmiID REQ_HeroMove = (RmiID)24016;
		public const RmiID REQ_ItemStorageExpand = (RmiID)24017;
		public const RmiID REQ_CardStorageExpand = (RmiID)24018;
		public const RmiID REQ_ItemCreate = (RmiID)24019;
		public const RmiID REQ_CardCreate = (RmiID)24020;
		public const RmiID REQ_CardGrowth = (RmiID)24021;
		public const RmiID REQ_AddGold = (RmiID)24022;
		public const RmiID REQ_CardSell = (RmiID)24023;
		public const RmiID REQ_Logout = (RmiID)24024;
		public const RmiID REQ_EnterSingleChapter = (RmiID)24025;
		public const RmiID REQ_Enable_EpisodeInfo = (RmiID)24026;
		public const RmiID REQ_Enable_ChapterList = (RmiID)24027;
		public const RmiID REQ_ResultSingleChapter = (RmiID)24028;
		public const RmiID REQ_GetReward_Chapter_FirstClear = (RmiID)24029;
		public const RmiID REQ_GetReward_Episode_FullStar = (RmiID)24030;
		/// <summary>
		/// Each value in this class has to stay distinct. If two constants shared a number, they
		/// could not be told apart as RmiID values.
		/// </summary>
		public const RmiID REQ_Ping = (RmiID)24031;
		public const RmiID REQ_Chat = (RmiID)24032;
		public const RmiID REQ_GetShopInfoList = (RmiID)24033;
		public const RmiID REQ_BuyShopItem = (RmiID)24034;
		public const RmiID REQ_GetMailList = (RmiID)24035;
		public const RmiID REQ_GetMailItem = (RmiID)24036;
		public const RmiID REQ_GetMailItemAll = (RmiID)24037;
		public const RmiID REQ_EpisodeQuest = (RmiID)24038;
		public const RmiID REQ_RewardQuest = (RmiID)24039;
		public const RmiID REQ_SkillReset = (RmiID)24040;
		public const RmiID REQ_SkillLevelUp = (RmiID)24041;
		public const RmiID REQ_NewUnlockSkillConfirm = (RmiID)24042;
		public const RmiID REQ_MissionList = (RmiID)24043;
		public const RmiID REQ_RewardMission = (RmiID)24044;
		public const RmiID REQ_ResultSingleChapter_atOnce = (RmiID)24045;
		public const RmiID REQ_JobReset = (RmiID)24046;
		public const RmiID REQ_JobChange = (RmiID)24047;
		public const RmiID REQ_SdkConnect = (RmiID)24048;
		public const RmiID REQ_Revival = (RmiID)24049;
		public const RmiID REQ_Reconnect_User = (RmiID)24050;
		public const RmiID REQ_ChallengeList = (RmiID)24051;
		public const RmiID REQ_ChallengeStageStart = (RmiID)24052;
		public const RmiID REQ_ChallengeStageEnd = (RmiID)24053;
		public const RmiID REQ_AttendanceEventStampCheck = (RmiID)24054;
		public const RmiID REQ_AttendanceStampCheck = (RmiID)24055;
		public const RmiID REQ_Move_Server = (RmiID)24056;
		public const RmiID REQ_UsePotion = (RmiID)24057;
		public const RmiID REQ_FriendList = (RmiID)24058;
		public const RmiID REQ_FriendRequestReceiveList = (RmiID)24059;
		public const RmiID REQ_FriendRequestSendList = (RmiID)24060;
		public const RmiID REQ_FriendRequestSearch = (RmiID)24061;
		public const RmiID REQ_FriendRequestSuggestList = (RmiID)24062;
		public const RmiID REQ_OtherHeroBlockList = (RmiID)24063;
		public const RmiID REQ_OtherHeroRelation = (RmiID)24064;
		public const RmiID REQ_OtherHeroInfo = (RmiID)24065;
		public const RmiID REQ_FriendRequestSend = (RmiID)24066;
		public const RmiID REQ_FriendRequestDelete = (RmiID)24067;
		public const RmiID REQ_FriendRequestAccept = (RmiID)24068;
		public const RmiID REQ_FriendRequestDeny = (RmiID)24069;
		public const RmiID REQ_FriendGift = (RmiID)24070;
		public const RmiID REQ_FriendDelete = (RmiID)24071;
		public const RmiID REQ_OtherHeroBlockAdd = (RmiID)24072;
		public const RmiID REQ_OtherHeroBlockDelete = (RmiID)24073;
		/// <summary>
		/// The name is kept exactly as spelled, because it is referenced by that spelling wherever
		/// this constant is used.
		/// </summary>
		public const RmiID REQ_Wisper = (RmiID)24074;
		public const RmiID REQ_CardAlbumList = (RmiID)24075;
		public const RmiID REQ_CardAlbumReward = (RmiID)24076;
		public const RmiID REQ_NewIcon = (RmiID)24077;
		public const RmiID NOTI_CardAlbumView = (RmiID)24078;
		public const RmiID REQ_FriendCount = (RmiID)24079;
		public const RmiID REQ_ServerTime = (RmiID)24080;
		public const RmiID REQ_CardEvolution = (RmiID)24081;
		public const RmiID REQ_MonthlyPremiumInfo = (RmiID)24082;
		/// <summary>
		/// The general sequence pauses here at 24083. It continues at 24084 with REQ_ItemCraft
		/// further down, after the guild, raid and PvP blocks.
		/// </summary>
		public const RmiID REQ_FixedAmountPackageInfo = (RmiID)24083;
		/// <summary>
		/// Guild calls begin a separate block at 24200, and REQ_GuildLevelup ends it at 24219. The
		/// values 24109–24199 between the general block and this one are not used in this class.
		/// </summary>
		public const RmiID REQ_GuildNameOverlapCheck = (RmiID)24200;
		public const RmiID REQ_GuildMake = (RmiID)24201;
		public const RmiID REQ_GuildSearch = (RmiID)24202;
		public const RmiID REQ_GuildRequestJoin = (RmiID)24203;
		public const RmiID REQ_GuildCancelJoin = (RmiID)24204;
		public const RmiID REQ_GuildJoinStatus = (RmiID)24205;
		public const RmiID REQ_GuildMembers = (RmiID)24206;
		public const RmiID REQ_GuildRequestJoinHeros = (RmiID)24207;
		public const RmiID REQ_GuildWithdrawal = (RmiID)24208;
		public const RmiID REQ_GuildInfo = (RmiID)24209;
		public const RmiID REQ_GuildAllowJoin = (RmiID)24210;
		public const RmiID REQ_GuildDenyJoin = (RmiID)24211;
		public const RmiID REQ_GuildChangeAutoJoin = (RmiID)24212;
		public const RmiID REQ_GuildMemberExpulsion = (RmiID)24213;
		public const RmiID REQ_GuildState = (RmiID)24214;
		public const RmiID REQ_GuildChangeMemberGrade = (RmiID)24215;
		public const RmiID REQ_GuildSaveSetting = (RmiID)24216;
		public const RmiID REQ_GuildMemberDonate = (RmiID)24217;
		public const RmiID REQ_GuildMemberDonateState = (RmiID)24218;
		public const RmiID REQ_GuildLevelup = (RmiID)24219;
		/// <summary>
		/// A second guild block starts at 24300, and REQ_GuildTreePrismDistribute ends it at 24310,
		/// the eleventh value counting from 24300.
		/// </summary>
		public const RmiID REQ_GuildEmblemAuctionMyInfo = (RmiID)24300;
		public const RmiID REQ_GuildEmblemAuctionList = (RmiID)24301;
		public const RmiID REQ_GuildEmblemAuction = (RmiID)24302;
		public const RmiID REQ_GuildEmblemAuctionReward = (RmiID)24303;
		public const RmiID REQ_GuildTreeReceive = (RmiID)24304;
		public const RmiID REQ_GuildTreeState = (RmiID)24305;
		public const RmiID REQ_GuildTreeGiveLove = (RmiID)24306;
		public const RmiID REQ_GuildTreeGiveItem = (RmiID)24307;
		public const RmiID REQ_GuildTreeGradeUp = (RmiID)24308;
		public const RmiID REQ_GuildTreeMemberReward = (RmiID)24309;
		public const RmiID REQ_GuildTreePrismDistribute = (RmiID)24310;
		/// <summary>
		/// These four resume the general sequence at 24084–24087, right after
		/// REQ_FixedAmountPackageInfo at 24083, even though they are declared after the guild
		/// blocks.
		/// </summary>
		public const RmiID REQ_ItemCraft = (RmiID)24084;
		public const RmiID REQ_ItemExtraction = (RmiID)24085;
		public const RmiID REQ_CostumeSkinCheck = (RmiID)24086;
		public const RmiID REQ_GetShopInfoByBilling = (RmiID)24087;
		/// <summary>
		/// The raid calls occupy 24991–24997. REQ_TEST_ChargeActionPoint at 24990 and the two
		/// PvP-related IDs at 24998 and 24999 fill in around them.
		/// </summary>
		public const RmiID REQ_RaidGroupList = (RmiID)24991;
		public const RmiID REQ_RaidRoomList = (RmiID)24992;
		public const RmiID REQ_RaidRoomAddr = (RmiID)24993;
		public const RmiID REQ_RaidRoomEnterQuick = (RmiID)24994;
		public const RmiID REQ_RaidMakeRoom = (RmiID)24995;
		public const RmiID REQ_RaidSelectRoomEnter = (RmiID)24996;
		public const RmiID REQ_RaidEnterConditionCheck = (RmiID)24997;
		/// <summary>
		/// The PvP block runs from 24801 to 24813. It then jumps to 24823 for REQ_PvpRankingList,
		/// so 24814–24822 (nine values) are not used in this class.
		/// </summary>
		public const RmiID REQ_PvP_MyRankingInfo = (RmiID)24801;
		public const RmiID REQ_PvP1_Matching = (RmiID)24802;
		public const RmiID REQ_PvP1_MatchingCancel = (RmiID)24803;
		public const RmiID REQ_PvP3_WaitingRoomList = (RmiID)24804;
		public const RmiID REQ_PvP3_WaitingRoomCreate = (RmiID)24805;
		public const RmiID REQ_PvP3_WaitingRoomEntranceQuick = (RmiID)24806;
		public const RmiID REQ_PvP3_WaitingRoomEntrance = (RmiID)24807;
		public const RmiID REQ_PvP3_WaitingRoomExit = (RmiID)24808;
		public const RmiID REQ_PvP3_WaitingRoomSecretChange = (RmiID)24809;
		public const RmiID REQ_PvP3_WaitingRoomShopOpen = (RmiID)24810;
		public const RmiID REQ_PvP3_WaitingRoomInventoryOpen = (RmiID)24811;
		public const RmiID REQ_PvP3_WaitingRoomReady = (RmiID)24812;
		public const RmiID REQ_PvP3_WaitingRoomTitleChange = (RmiID)24813;
		public const RmiID REQ_PvpRankingList = (RmiID)24823;
		public const RmiID REQ_PvpRankingReward = (RmiID)24824;
		public const RmiID REQ_PvP_Enter_withRubby = (RmiID)24825;
		public const RmiID REQ_PvP3_WaitingRoomInvite = (RmiID)24826;
		/// <summary>
		/// This resumes the general sequence at 24088. These two NOTI_ values take 24088 and 24089,
		/// and the run continues at REQ_ItemLock.
		/// </summary>
		public const RmiID NOTI_PlayState = (RmiID)24088;
		public const RmiID NOTI_EmothionIcon = (RmiID)24089;
		/// <summary>
		/// This value sits at 24990, one below the raid block, rather than in the general range.
		/// </summary>
		public const RmiID REQ_TEST_ChargeActionPoint = (RmiID)24990;
		public const RmiID REQ_PvP_KeepWinningStreak = (RmiID)24998;
		/// <summary>
		/// At 24999, this is the highest identifier in the class.
		/// </summary>
		public const RmiID REQ_RandomPvp = (RmiID)24999;
		/// <summary>
		/// The general sequence picks up again at 24090 and runs without gaps through 24108, giving
		/// 19 consecutive values.
		/// </summary>
		public const RmiID REQ_ItemLock = (RmiID)24090;
		public const RmiID REQ_CardLock = (RmiID)24091;
		public const RmiID REQ_Enable_EpisodeList = (RmiID)24092;
		public const RmiID REQ_EpisodeQuestList = (RmiID)24093;
		public const RmiID REQ_TutorialCheck = (RmiID)24094;
		public const RmiID REQ_EmblemTime = (RmiID)24095;
		public const RmiID REQ_OptionChange = (RmiID)24096;
		public const RmiID REQ_InviteDeny = (RmiID)24097;
		public const RmiID REQ_SendDeviceInfo = (RmiID)24098;
		public const RmiID REQ_EventBannerInfo = (RmiID)24099;
		public const RmiID REQ_ProbabilityEventInfo = (RmiID)24100;
		public const RmiID REQ_CardCombine = (RmiID)24101;
		public const RmiID REQ_EventMissionList = (RmiID)24102;
		public const RmiID REQ_EventMissionReward = (RmiID)24103;
		public const RmiID REQ_CDungeonEntrance = (RmiID)24104;
		public const RmiID REQ_Daily_Dungeon_Info = (RmiID)24105;
		public const RmiID REQ_Daily_Dungeon_Enter = (RmiID)24106;
		public const RmiID REQ_Daily_Dungeon_Fail = (RmiID)24107;
		/// <summary>
		/// At 24108, this is the last value of the general sequence. A new general message appended
		/// after it would take 24109, provided no other block already uses that number, and must
		/// also be added to the end of the array above.
		/// </summary>
		public const RmiID REQ_Daily_Dungeon_Succ = (RmiID)24108;
	}
}
