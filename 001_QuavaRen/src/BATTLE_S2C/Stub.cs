/*
 * Holds the per-message callback slots for one part of the partial class Stub, a subclass of the
 * ProudNet RmiStub. There are two static hooks typed as before- and after-invocation delegates,
 * then one private static delegate field per RES_ or NOTI_ message name, then one private string
 * constant per message whose text equals that name. Because the fields are static, the process has
 * exactly one slot per message however many Stub objects exist, and a value stored there is seen
 * by all of them. The constants repeat the handler list in the same order, so each slot lines up
 * with its message name.
 */
using Nettention.Proud;

namespace BATTLE_S2C
{
	public partial class Stub : RmiStub
	{
		//--- delegate 선언
		private static Stub.AfterRmiInvocationDelegate afterRmiInvocation;
		/// <summary>
		/// This field and afterRmiInvocation just above are the only two fields here not named
		/// after a single message. They use Stub's nested BeforeRmiInvocationDelegate and
		/// AfterRmiInvocationDelegate types, are private static like the rest, and hold null until
		/// code inside Stub, in any of its partial parts, assigns them.
		/// </summary>
		private static Stub.BeforeRmiInvocationDelegate beforeRmiInvocation;

		/// <summary>
		/// Every handler field from here on follows one pattern: a private static slot whose type
		/// is a delegate nested in Stub and named after the message, and whose field name is that
		/// message name plus Handler. Delegates are immutable, so += on such a field builds a new
		/// combined delegate that keeps earlier callbacks, while plain assignment replaces whatever
		/// was stored before.
		/// </summary>
		private static Stub.RES_CredentialCheckDelegate RES_CredentialCheckHandler;
		/// <summary>
		/// RES_HeroMove here and NOTI_HeroMove further down share a suffix but differ in prefix,
		/// field and delegate type, so storing a callback in one leaves the other unchanged; the
		/// same holds for the other RES_/NOTI_ pairs below, such as ItemMove, CardMove, Wisper and
		/// EmothionIcon.
		/// </summary>
		private static Stub.RES_HeroMoveDelegate RES_HeroMoveHandler;
		private static Stub.RES_HeroInfoDelegate RES_HeroInfoHandler;
		/// <summary>
		/// RES_ItemMove starts the item-named fields, but others such as RES_ItemCreate,
		/// NOTI_ItemMove, RES_ItemCraft, RES_ItemExtraction, RES_ItemLock and NOTI_ItemsTakeOff sit
		/// much lower, so a search on the Item substring finds them better than reading nearby
		/// lines; note that NOTI_ItemsTakeOff spells Items with an s.
		/// </summary>
		private static Stub.RES_ItemMoveDelegate RES_ItemMoveHandler;
		private static Stub.RES_ItemChangeDelegate RES_ItemChangeHandler;
		private static Stub.RES_ItemSellDelegate RES_ItemSellHandler;
		/// <summary>
		/// RES_ItemInventoryExpand here and RES_ItemStorageExpand below are distinct slots with
		/// distinct delegate types, as are RES_CardInventoryExpand and RES_CardStorageExpand; a
		/// callback stored for one kind of expansion is not stored for the other.
		/// </summary>
		private static Stub.RES_ItemInventoryExpandDelegate RES_ItemInventoryExpandHandler;
		private static Stub.RES_CardMoveDelegate RES_CardMoveHandler;
		private static Stub.RES_CardChangeDelegate RES_CardChangeHandler;
		private static Stub.RES_CardInventoryExpandDelegate RES_CardInventoryExpandHandler;
		private static Stub.RES_QuickEnterRoomDelegate RES_QuickEnterRoomHandler;
		private static Stub.RES_EnterRoomDelegate RES_EnterRoomHandler;
		private static Stub.NOTI_EnterHeroDelegate NOTI_EnterHeroHandler;
		private static Stub.NOTI_OutHeroDelegate NOTI_OutHeroHandler;
		private static Stub.RES_OutRoomDelegate RES_OutRoomHandler;
		/// <summary>
		/// NOTI_HeroList_Begin, NOTI_HeroList_Add and NOTI_HeroList_End are three independent
		/// slots; nothing in the fields ties them together, so assigning only the Add slot leaves
		/// the Begin and End slots null.
		/// </summary>
		private static Stub.NOTI_HeroList_BeginDelegate NOTI_HeroList_BeginHandler;
		private static Stub.NOTI_HeroList_AddDelegate NOTI_HeroList_AddHandler;
		private static Stub.NOTI_HeroList_EndDelegate NOTI_HeroList_EndHandler;
		/// <summary>
		/// RES_Address_byRoominfo has mixed capitalisation inside the name, and its constant below
		/// repeats it exactly. C# identifiers and ordinal string comparison are case-sensitive, so
		/// a spelling such as RES_Address_ByRoomInfo would name a different member and a different
		/// string.
		/// </summary>
		private static Stub.RES_Address_byRoominfoDelegate RES_Address_byRoominfoHandler;
		private static Stub.RES_MoveRoomDelegate RES_MoveRoomHandler;
		private static Stub.RES_StringDelegate RES_StringHandler;
		private static Stub.NOTI_HeroMoveDelegate NOTI_HeroMoveHandler;
		private static Stub.RES_ItemStorageExpandDelegate RES_ItemStorageExpandHandler;
		private static Stub.RES_CardStorageExpandDelegate RES_CardStorageExpandHandler;
		private static Stub.RES_ItemCreateDelegate RES_ItemCreateHandler;
		private static Stub.RES_CardCreateDelegate RES_CardCreateHandler;
		private static Stub.RES_CardGrowthDelegate RES_CardGrowthHandler;
		private static Stub.RES_AddGoldDelegate RES_AddGoldHandler;
		private static Stub.RES_CardSellDelegate RES_CardSellHandler;
		private static Stub.RES_LogoutDelegate RES_LogoutHandler;
		private static Stub.NOTI_ItemMoveDelegate NOTI_ItemMoveHandler;
		/// <summary>
		/// NOTI_ChargeActionPoint and RES_TEST_ChargeActionPoint, far below, share the
		/// ChargeActionPoint part but are separate slots with separate delegate types; a callback
		/// stored for one is not stored for the other.
		/// </summary>
		private static Stub.NOTI_ChargeActionPointDelegate NOTI_ChargeActionPointHandler;
		private static Stub.RES_EnterSingleChapterDelegate RES_EnterSingleChapterHandler;
		/// <summary>
		/// The list is neither alphabetical nor grouped by name: RES_Enable_EpisodeInfo is here
		/// while RES_Enable_EpisodeList and RES_EpisodeQuestList appear near the end. The constants
		/// follow this same order, so a new message belongs at matching positions in both lists to
		/// keep them paired.
		/// </summary>
		private static Stub.RES_Enable_EpisodeInfoDelegate RES_Enable_EpisodeInfoHandler;
		private static Stub.RES_Enable_ChapterListDelegate RES_Enable_ChapterListHandler;
		private static Stub.RES_ResultSingleChapterDelegate RES_ResultSingleChapterHandler;
		private static Stub.RES_GetReward_Chapter_FirstClearDelegate RES_GetReward_Chapter_FirstClearHandler;
		private static Stub.RES_GetReward_Episode_FullStarDelegate RES_GetReward_Episode_FullStarHandler;
		/// <summary>
		/// Static fields last as long as the application domain, and a delegate to an instance
		/// method holds its target object. A callback stored in RES_PingHandler or any other slot
		/// therefore keeps that object reachable by the garbage collector until the slot is cleared
		/// or overwritten.
		/// </summary>
		private static Stub.RES_PingDelegate RES_PingHandler;
		private static Stub.RES_ChatAllDelegate RES_ChatAllHandler;
		private static Stub.RES_GetShopInfoListDelegate RES_GetShopInfoListHandler;
		private static Stub.RES_BuyShopItemDelegate RES_BuyShopItemHandler;
		private static Stub.RES_GetMailListDelegate RES_GetMailListHandler;
		private static Stub.RES_EpisodeQuestDelegate RES_EpisodeQuestHandler;
		private static Stub.RES_RewardQuestDelegate RES_RewardQuestHandler;
		private static Stub.RES_GetMailItemDelegate RES_GetMailItemHandler;
		private static Stub.RES_GetMailItemAllDelegate RES_GetMailItemAllHandler;
		private static Stub.RES_SkillResetDelegate RES_SkillResetHandler;
		private static Stub.RES_SkillLevelUpDelegate RES_SkillLevelUpHandler;
		private static Stub.RES_NewUnlockSkillConfirmDelegate RES_NewUnlockSkillConfirmHandler;
		/// <summary>
		/// RES_MissionList, NOTI_UserMissionChange and RES_RewardMission form one mission-named
		/// group. NOTI_GameMissionChange, NOTI_MissionInfo, NOTI_MissionInfoChange and the three
		/// EventMission fields further down are separate slots with their own delegate types.
		/// </summary>
		private static Stub.RES_MissionListDelegate RES_MissionListHandler;
		private static Stub.NOTI_UserMissionChangeDelegate NOTI_UserMissionChangeHandler;
		private static Stub.RES_RewardMissionDelegate RES_RewardMissionHandler;
		/// <summary>
		/// RES_ResultSingleChapter_atOnce is its own slot, not a variant that shares the
		/// RES_ResultSingleChapter field, so code that needs both results must assign both fields.
		/// </summary>
		private static Stub.RES_ResultSingleChapter_atOnceDelegate RES_ResultSingleChapter_atOnceHandler;
		private static Stub.RES_JobResetDelegate RES_JobResetHandler;
		private static Stub.RES_JobChangeDelegate RES_JobChangeHandler;
		private static Stub.RES_SdkConnectDelegate RES_SdkConnectHandler;
		private static Stub.NOTI_GameMissionChangeDelegate NOTI_GameMissionChangeHandler;
		private static Stub.RES_RevivalDelegate RES_RevivalHandler;
		private static Stub.RES_Reconnect_UserDelegate RES_Reconnect_UserHandler;
		private static Stub.RES_ChallengeListDelegate RES_ChallengeListHandler;
		private static Stub.RES_ChallengeStageStartDelegate RES_ChallengeStageStartHandler;
		private static Stub.RES_ChallengeStageEndDelegate RES_ChallengeStageEndHandler;
		private static Stub.RES_AttendanceEventStampCheckDelegate RES_AttendanceEventStampCheckHandler;
		private static Stub.RES_AttendanceStampCheckDelegate RES_AttendanceStampCheckHandler;
		private static Stub.RES_Move_ServerDelegate RES_Move_ServerHandler;
		private static Stub.NOTI_ActiveSkillChangeDelegate NOTI_ActiveSkillChangeHandler;
		private static Stub.RES_UsePotionDelegate RES_UsePotionHandler;
		/// <summary>
		/// From RES_FriendList through NOTI_FriendRequestReceive the list mixes Friend, OtherHero,
		/// Wisper, CardAlbum, NewIcon and FriendCount names. Only NOTI_Wisper and
		/// NOTI_FriendRequestReceive in that stretch carry the NOTI_ prefix; the rest are RES_
		/// slots.
		/// </summary>
		private static Stub.RES_FriendListDelegate RES_FriendListHandler;
		private static Stub.RES_FriendRequestReceiveListDelegate RES_FriendRequestReceiveListHandler;
		private static Stub.RES_FriendRequestSendListDelegate RES_FriendRequestSendListHandler;
		private static Stub.RES_FriendRequestSearchDelegate RES_FriendRequestSearchHandler;
		private static Stub.RES_FriendRequestSuggestListDelegate RES_FriendRequestSuggestListHandler;
		private static Stub.RES_OtherHeroBlockListDelegate RES_OtherHeroBlockListHandler;
		private static Stub.RES_OtherHeroRelationDelegate RES_OtherHeroRelationHandler;
		private static Stub.RES_OtherHeroInfoDelegate RES_OtherHeroInfoHandler;
		private static Stub.RES_FriendRequestSendDelegate RES_FriendRequestSendHandler;
		private static Stub.RES_FriendRequestDeleteDelegate RES_FriendRequestDeleteHandler;
		private static Stub.RES_FriendRequestAcceptDelegate RES_FriendRequestAcceptHandler;
		private static Stub.RES_FriendRequestDenyDelegate RES_FriendRequestDenyHandler;
		private static Stub.RES_FriendGiftDelegate RES_FriendGiftHandler;
		private static Stub.RES_FriendDeleteDelegate RES_FriendDeleteHandler;
		private static Stub.RES_OtherHeroBlockAddDelegate RES_OtherHeroBlockAddHandler;
		private static Stub.RES_OtherHeroBlockDeleteDelegate RES_OtherHeroBlockDeleteHandler;
		/// <summary>
		/// RES_Wisper and NOTI_Wisper sit on adjacent lines with RES_ first; the name is used as it
		/// stands here and in its constants, and both spellings must match for each field to line
		/// up with its constant.
		/// </summary>
		private static Stub.RES_WisperDelegate RES_WisperHandler;
		private static Stub.NOTI_WisperDelegate NOTI_WisperHandler;
		private static Stub.RES_CardAlbumListDelegate RES_CardAlbumListHandler;
		private static Stub.RES_CardAlbumRewardDelegate RES_CardAlbumRewardHandler;
		private static Stub.RES_NewIconDelegate RES_NewIconHandler;
		private static Stub.RES_FriendCountDelegate RES_FriendCountHandler;
		private static Stub.NOTI_FriendRequestReceiveDelegate NOTI_FriendRequestReceiveHandler;
		private static Stub.RES_CardEvolutionDelegate RES_CardEvolutionHandler;
		/// <summary>
		/// The 32 fields from here through RES_GuildTreePrismDistributeHandler all carry Guild in
		/// their names, and only one of them, NOTI_GuildShortInfo, uses the NOTI_ prefix.
		/// </summary>
		private static Stub.RES_GuildNameOverlapCheckDelegate RES_GuildNameOverlapCheckHandler;
		private static Stub.RES_GuildMakeDelegate RES_GuildMakeHandler;
		private static Stub.RES_GuildSearchDelegate RES_GuildSearchHandler;
		private static Stub.RES_GuildRequestJoinDelegate RES_GuildRequestJoinHandler;
		private static Stub.RES_GuildCancelJoinDelegate RES_GuildCancelJoinHandler;
		private static Stub.RES_GuildJoinStatusDelegate RES_GuildJoinStatusHandler;
		private static Stub.RES_GuildMembersDelegate RES_GuildMembersHandler;
		private static Stub.RES_GuildRequestJoinHerosDelegate RES_GuildRequestJoinHerosHandler;
		private static Stub.RES_GuildWithdrawalDelegate RES_GuildWithdrawalHandler;
		private static Stub.RES_GuildInfoDelegate RES_GuildInfoHandler;
		private static Stub.RES_GuildAllowJoinDelegate RES_GuildAllowJoinHandler;
		private static Stub.RES_GuildDenyJoinDelegate RES_GuildDenyJoinHandler;
		private static Stub.RES_GuildChangeAutoJoinDelegate RES_GuildChangeAutoJoinHandler;
		private static Stub.RES_GuildMemberExpulsionDelegate RES_GuildMemberExpulsionHandler;
		private static Stub.RES_GuildStateDelegate RES_GuildStateHandler;
		private static Stub.RES_GuildChangeMemberGradeDelegate RES_GuildChangeMemberGradeHandler;
		private static Stub.RES_GuildSaveSettingDelegate RES_GuildSaveSettingHandler;
		private static Stub.RES_GuildMemberDonateDelegate RES_GuildMemberDonateHandler;
		private static Stub.RES_GuildMemberDonateStateDelegate RES_GuildMemberDonateStateHandler;
		private static Stub.RES_GuildLevelupDelegate RES_GuildLevelupHandler;
		private static Stub.NOTI_GuildShortInfoDelegate NOTI_GuildShortInfoHandler;
		private static Stub.RES_GuildEmblemAuctionMyInfoDelegate RES_GuildEmblemAuctionMyInfoHandler;
		private static Stub.RES_GuildEmblemAuctionListDelegate RES_GuildEmblemAuctionListHandler;
		/// <summary>
		/// RES_GuildEmblemAuction without a suffix is its own slot, distinct from the MyInfo, List
		/// and Reward variants around it, even though its name is a prefix of theirs; a prefix
		/// search on it matches all four.
		/// </summary>
		private static Stub.RES_GuildEmblemAuctionDelegate RES_GuildEmblemAuctionHandler;
		private static Stub.RES_GuildEmblemAuctionRewardDelegate RES_GuildEmblemAuctionRewardHandler;
		private static Stub.RES_GuildTreeReceiveDelegate RES_GuildTreeReceiveHandler;
		private static Stub.RES_GuildTreeStateDelegate RES_GuildTreeStateHandler;
		private static Stub.RES_GuildTreeGiveLoveDelegate RES_GuildTreeGiveLoveHandler;
		private static Stub.RES_GuildTreeGiveItemDelegate RES_GuildTreeGiveItemHandler;
		private static Stub.RES_GuildTreeGradeUpDelegate RES_GuildTreeGradeUpHandler;
		private static Stub.RES_GuildTreeMemberRewardDelegate RES_GuildTreeMemberRewardHandler;
		private static Stub.RES_GuildTreePrismDistributeDelegate RES_GuildTreePrismDistributeHandler;
		/// <summary>
		/// A delegate field holds one delegate object, so several listeners share the
		/// RES_CommonError slot only by combining with +=. Removing the last remaining callback
		/// with -= leaves the field null again, the same state as before any assignment.
		/// </summary>
		private static Stub.RES_CommonErrorDelegate RES_CommonErrorHandler;
		private static Stub.RES_ServerTimeDelegate RES_ServerTimeHandler;
		private static Stub.RES_ItemCraftDelegate RES_ItemCraftHandler;
		private static Stub.RES_ItemExtractionDelegate RES_ItemExtractionHandler;
		private static Stub.RES_CostumeSkinCheckDelegate RES_CostumeSkinCheckHandler;
		private static Stub.NOTI_CostumeSkinChangeDelegate NOTI_CostumeSkinChangeHandler;
		private static Stub.RES_GetShopInfoByBillingDelegate RES_GetShopInfoByBillingHandler;
		/// <summary>
		/// The eight fields from RES_RaidGroupList through NOTI_RaidInvite all carry Raid in their
		/// names, and NOTI_RaidInvite is the only one of them with the NOTI_ prefix.
		/// </summary>
		private static Stub.RES_RaidGroupListDelegate RES_RaidGroupListHandler;
		private static Stub.RES_RaidRoomListDelegate RES_RaidRoomListHandler;
		private static Stub.RES_RaidRoomAddrDelegate RES_RaidRoomAddrHandler;
		private static Stub.RES_RaidRoomEnterQuickDelegate RES_RaidRoomEnterQuickHandler;
		private static Stub.RES_RaidMakeRoomDelegate RES_RaidMakeRoomHandler;
		private static Stub.RES_RaidSelectRoomEnterDelegate RES_RaidSelectRoomEnterHandler;
		private static Stub.RES_RaidEnterConditionCheckDelegate RES_RaidEnterConditionCheckHandler;
		private static Stub.NOTI_RaidInviteDelegate NOTI_RaidInviteHandler;
		/// <summary>
		/// The 26 fields from NOTI_PvP_Tickets through NOTI_PvP3_WaitingRoomInvite all belong to
		/// PvP-named messages, split into PvP_, PvP1_, PvP3_ and Pvp forms. A case-sensitive search
		/// for PvP misses RES_PvpRankingList and RES_PvpRankingReward.
		/// </summary>
		private static Stub.NOTI_PvP_TicketsDelegate NOTI_PvP_TicketsHandler;
		private static Stub.RES_PvP_MyRankingInfoDelegate RES_PvP_MyRankingInfoHandler;
		private static Stub.RES_PvP1_MatchingStartDelegate RES_PvP1_MatchingStartHandler;
		private static Stub.RES_PvP1_MatchingCancelDelegate RES_PvP1_MatchingCancelHandler;
		private static Stub.RES_PvP1_MatchingResultDelegate RES_PvP1_MatchingResultHandler;
		private static Stub.RES_PvP3_WaitingRoomListDelegate RES_PvP3_WaitingRoomListHandler;
		private static Stub.RES_PvP3_WaitingRoomCreateDelegate RES_PvP3_WaitingRoomCreateHandler;
		private static Stub.RES_PvP3_WaitingRoomEntranceDelegate RES_PvP3_WaitingRoomEntranceHandler;
		private static Stub.NOTI_PvP3_WaitingRoomEntranceDelegate NOTI_PvP3_WaitingRoomEntranceHandler;
		private static Stub.RES_PvP3_WaitingRoomExitDelegate RES_PvP3_WaitingRoomExitHandler;
		private static Stub.NOTI_PvP3_WaitingRoomExitDelegate NOTI_PvP3_WaitingRoomExitHandler;
		private static Stub.NOTI_PvP3_WaitingRoomOwnerChangeDelegate NOTI_PvP3_WaitingRoomOwnerChangeHandler;
		private static Stub.RES_PvP3_WaitingRoomSecretChangeDelegate RES_PvP3_WaitingRoomSecretChangeHandler;
		private static Stub.NOTI_PvP3_WaitingRoomSecretChangeDelegate NOTI_PvP3_WaitingRoomSecretChangeHandler;
		/// <summary>
		/// NOTI_PvP3_WaitingRoomShopOpen, NOTI_PvP3_WaitingRoomInventoryOpen,
		/// NOTI_PvP3_WaitingRoomReady and NOTI_PvP3_WaitingRoomOwnerChange have no RES_ slot with
		/// the same suffix, unlike Entrance, Exit, SecretChange, TitleChange and Invite, which come
		/// in RES_/NOTI_ pairs.
		/// </summary>
		private static Stub.NOTI_PvP3_WaitingRoomShopOpenDelegate NOTI_PvP3_WaitingRoomShopOpenHandler;
		private static Stub.NOTI_PvP3_WaitingRoomInventoryOpenDelegate NOTI_PvP3_WaitingRoomInventoryOpenHandler;
		private static Stub.NOTI_PvP3_WaitingRoomReadyDelegate NOTI_PvP3_WaitingRoomReadyHandler;
		private static Stub.NOTI_PvP3_MatchingStartDelegate NOTI_PvP3_MatchingStartHandler;
		private static Stub.NOTI_PvP3_MatchingResultDelegate NOTI_PvP3_MatchingResultHandler;
		private static Stub.RES_PvP3_WaitingRoomTitleChangeDelegate RES_PvP3_WaitingRoomTitleChangeHandler;
		private static Stub.NOTI_PvP3_WaitingRoomTitleChangeDelegate NOTI_PvP3_WaitingRoomTitleChangeHandler;
		/// <summary>
		/// These two names use Pvp with a lower-case p, unlike the PvP fields around them; their
		/// constants keep the same casing, and changing it in only one place would break the match
		/// between field name and string.
		/// </summary>
		private static Stub.RES_PvpRankingListDelegate RES_PvpRankingListHandler;
		private static Stub.RES_PvpRankingRewardDelegate RES_PvpRankingRewardHandler;
		private static Stub.RES_PvP_Enter_withRubbyDelegate RES_PvP_Enter_withRubbyHandler;
		private static Stub.RES_PvP3_WaitingRoomInviteDelegate RES_PvP3_WaitingRoomInviteHandler;
		private static Stub.NOTI_PvP3_WaitingRoomInviteDelegate NOTI_PvP3_WaitingRoomInviteHandler;
		private static Stub.RES_MonthlyPremiumInfoDelegate RES_MonthlyPremiumInfoHandler;
		private static Stub.RES_FixedAmountPackageInfoDelegate RES_FixedAmountPackageInfoHandler;
		private static Stub.NOTI_PlayStateDelegate NOTI_PlayStateHandler;
		private static Stub.NOTI_SignboardDelegate NOTI_SignboardHandler;
		/// <summary>
		/// NOTI_EmothionIcon comes before RES_EmothionIcon, the reverse of pairs such as RES_Wisper
		/// and NOTI_Wisper; declaration order has no effect on the slots themselves, only on their
		/// pairing with the constants by position.
		/// </summary>
		private static Stub.NOTI_EmothionIconDelegate NOTI_EmothionIconHandler;
		private static Stub.RES_EmothionIconDelegate RES_EmothionIconHandler;
		private static Stub.NOTI_RollingNoticeDelegate NOTI_RollingNoticeHandler;
		private static Stub.RES_ItemLockDelegate RES_ItemLockHandler;
		private static Stub.RES_CardLockDelegate RES_CardLockHandler;
		private static Stub.RES_Enable_EpisodeListDelegate RES_Enable_EpisodeListHandler;
		private static Stub.RES_EpisodeQuestListDelegate RES_EpisodeQuestListHandler;
		private static Stub.RES_TutorialCheckDelegate RES_TutorialCheckHandler;
		private static Stub.NOTI_ItemsTakeOffDelegate NOTI_ItemsTakeOffHandler;
		private static Stub.RES_EmblemTimeDelegate RES_EmblemTimeHandler;
		private static Stub.RES_OptionChangeDelegate RES_OptionChangeHandler;
		private static Stub.RES_InviteDenyDelegate RES_InviteDenyHandler;
		private static Stub.RES_SendDeviceInfoDelegate RES_SendDeviceInfoHandler;
		/// <summary>
		/// RES_TEST_ChargeActionPoint is an ordinary private static slot like the others; the TEST
		/// part of the name changes nothing about how the field behaves.
		/// </summary>
		private static Stub.RES_TEST_ChargeActionPointDelegate RES_TEST_ChargeActionPointHandler;
		private static Stub.NOTI_MissionInfoDelegate NOTI_MissionInfoHandler;
		private static Stub.NOTI_MissionInfoChangeDelegate NOTI_MissionInfoChangeHandler;
		/// <summary>
		/// NOTI_CardMove pairs by suffix with RES_CardMove near the top of the list; the two are
		/// separate slots with separate delegate types, so each must be assigned on its own.
		/// </summary>
		private static Stub.NOTI_CardMoveDelegate NOTI_CardMoveHandler;
		private static Stub.RES_EventBannerInfoDelegate RES_EventBannerInfoHandler;
		private static Stub.RES_ProbabilityEventInfoDelegate RES_ProbabilityEventInfoHandler;
		private static Stub.RES_CardCombineDelegate RES_CardCombineHandler;
		/// <summary>
		/// RES_EventMissionList, RES_EventMissionReward and NOTI_EventMissionChanged are separate
		/// from the earlier RES_MissionList, RES_RewardMission and NOTI_UserMissionChange, even
		/// though their names overlap in part.
		/// </summary>
		private static Stub.RES_EventMissionListDelegate RES_EventMissionListHandler;
		private static Stub.RES_EventMissionRewardDelegate RES_EventMissionRewardHandler;
		private static Stub.NOTI_EventMissionChangedDelegate NOTI_EventMissionChangedHandler;
		private static Stub.RES_CDungeonEntranceDelegate RES_CDungeonEntranceHandler;
		/// <summary>
		/// The four Daily_Dungeon fields share a prefix, while RES_CDungeonEntrance just above has
		/// a different name and its own delegate type.
		/// </summary>
		private static Stub.RES_Daily_Dungeon_InfoDelegate RES_Daily_Dungeon_InfoHandler;
		private static Stub.RES_Daily_Dungeon_EnterDelegate RES_Daily_Dungeon_EnterHandler;
		private static Stub.RES_Daily_Dungeon_FailDelegate RES_Daily_Dungeon_FailHandler;
		/// <summary>
		/// The handler list ends here with 197 message slots. The constant list below has the same
		/// count and order, so adding a message means one field here and one constant at the
		/// matching place there.
		/// </summary>
		private static Stub.RES_Daily_Dungeon_SuccDelegate RES_Daily_Dungeon_SuccHandler;


		//--- RmiID,Name 선언
		private const string RmiName_RES_CredentialCheck = "RES_CredentialCheck";
		/// <summary>
		/// Each constant's text is exactly its name with the RmiName_ prefix removed; for example
		/// RmiName_RES_HeroMove holds the characters RES_HeroMove, the same as the message part of
		/// RES_HeroMoveHandler. The compiler does not link a string to an identifier, so a typo in
		/// either breaks that match without any error.
		/// </summary>
		private const string RmiName_RES_HeroMove = "RES_HeroMove";
		private const string RmiName_RES_HeroInfo = "RES_HeroInfo";
		private const string RmiName_RES_ItemMove = "RES_ItemMove";
		private const string RmiName_RES_ItemChange = "RES_ItemChange";
		private const string RmiName_RES_ItemSell = "RES_ItemSell";
		private const string RmiName_RES_ItemInventoryExpand = "RES_ItemInventoryExpand";
		private const string RmiName_RES_CardMove = "RES_CardMove";
		private const string RmiName_RES_CardChange = "RES_CardChange";
		private const string RmiName_RES_CardInventoryExpand = "RES_CardInventoryExpand";
		private const string RmiName_RES_QuickEnterRoom = "RES_QuickEnterRoom";
		private const string RmiName_RES_EnterRoom = "RES_EnterRoom";
		private const string RmiName_NOTI_EnterHero = "NOTI_EnterHero";
		private const string RmiName_NOTI_OutHero = "NOTI_OutHero";
		private const string RmiName_RES_OutRoom = "RES_OutRoom";
		private const string RmiName_NOTI_HeroList_Begin = "NOTI_HeroList_Begin";
		private const string RmiName_NOTI_HeroList_Add = "NOTI_HeroList_Add";
		private const string RmiName_NOTI_HeroList_End = "NOTI_HeroList_End";
		private const string RmiName_RES_Address_byRoominfo = "RES_Address_byRoominfo";
		private const string RmiName_RES_MoveRoom = "RES_MoveRoom";
		private const string RmiName_RES_String = "RES_String";
		private const string RmiName_NOTI_HeroMove = "NOTI_HeroMove";
		private const string RmiName_RES_ItemStorageExpand = "RES_ItemStorageExpand";
		private const string RmiName_RES_CardStorageExpand = "RES_CardStorageExpand";
		private const string RmiName_RES_ItemCreate = "RES_ItemCreate";
		private const string RmiName_RES_CardCreate = "RES_CardCreate";
		private const string RmiName_RES_CardGrowth = "RES_CardGrowth";
		private const string RmiName_RES_AddGold = "RES_AddGold";
		private const string RmiName_RES_CardSell = "RES_CardSell";
		private const string RmiName_RES_Logout = "RES_Logout";
		private const string RmiName_NOTI_ItemMove = "NOTI_ItemMove";
		private const string RmiName_NOTI_ChargeActionPoint = "NOTI_ChargeActionPoint";
		private const string RmiName_RES_EnterSingleChapter = "RES_EnterSingleChapter";
		private const string RmiName_RES_Enable_EpisodeInfo = "RES_Enable_EpisodeInfo";
		private const string RmiName_RES_Enable_ChapterList = "RES_Enable_ChapterList";
		private const string RmiName_RES_ResultSingleChapter = "RES_ResultSingleChapter";
		private const string RmiName_RES_GetReward_Chapter_FirstClear = "RES_GetReward_Chapter_FirstClear";
		private const string RmiName_RES_GetReward_Episode_FullStar = "RES_GetReward_Episode_FullStar";
		/// <summary>
		/// A const string is a compile-time literal copied into each place that uses it and cannot
		/// change at run time. Being private, these constants can be referred to only from code
		/// inside Stub, in any of its partial parts.
		/// </summary>
		private const string RmiName_RES_Ping = "RES_Ping";
		private const string RmiName_RES_ChatAll = "RES_ChatAll";
		private const string RmiName_RES_GetShopInfoList = "RES_GetShopInfoList";
		private const string RmiName_RES_BuyShopItem = "RES_BuyShopItem";
		private const string RmiName_RES_GetMailList = "RES_GetMailList";
		private const string RmiName_RES_EpisodeQuest = "RES_EpisodeQuest";
		private const string RmiName_RES_RewardQuest = "RES_RewardQuest";
		private const string RmiName_RES_GetMailItem = "RES_GetMailItem";
		private const string RmiName_RES_GetMailItemAll = "RES_GetMailItemAll";
		private const string RmiName_RES_SkillReset = "RES_SkillReset";
		private const string RmiName_RES_SkillLevelUp = "RES_SkillLevelUp";
		private const string RmiName_RES_NewUnlockSkillConfirm = "RES_NewUnlockSkillConfirm";
		private const string RmiName_RES_MissionList = "RES_MissionList";
		private const string RmiName_NOTI_UserMissionChange = "NOTI_UserMissionChange";
		private const string RmiName_RES_RewardMission = "RES_RewardMission";
		private const string RmiName_RES_ResultSingleChapter_atOnce = "RES_ResultSingleChapter_atOnce";
		private const string RmiName_RES_JobReset = "RES_JobReset";
		private const string RmiName_RES_JobChange = "RES_JobChange";
		private const string RmiName_RES_SdkConnect = "RES_SdkConnect";
		private const string RmiName_NOTI_GameMissionChange = "NOTI_GameMissionChange";
		private const string RmiName_RES_Revival = "RES_Revival";
		private const string RmiName_RES_Reconnect_User = "RES_Reconnect_User";
		private const string RmiName_RES_ChallengeList = "RES_ChallengeList";
		private const string RmiName_RES_ChallengeStageStart = "RES_ChallengeStageStart";
		private const string RmiName_RES_ChallengeStageEnd = "RES_ChallengeStageEnd";
		private const string RmiName_RES_AttendanceEventStampCheck = "RES_AttendanceEventStampCheck";
		private const string RmiName_RES_AttendanceStampCheck = "RES_AttendanceStampCheck";
		private const string RmiName_RES_Move_Server = "RES_Move_Server";
		private const string RmiName_NOTI_ActiveSkillChange = "NOTI_ActiveSkillChange";
		private const string RmiName_RES_UsePotion = "RES_UsePotion";
		private const string RmiName_RES_FriendList = "RES_FriendList";
		private const string RmiName_RES_FriendRequestReceiveList = "RES_FriendRequestReceiveList";
		private const string RmiName_RES_FriendRequestSendList = "RES_FriendRequestSendList";
		private const string RmiName_RES_FriendRequestSearch = "RES_FriendRequestSearch";
		private const string RmiName_RES_FriendRequestSuggestList = "RES_FriendRequestSuggestList";
		private const string RmiName_RES_OtherHeroBlockList = "RES_OtherHeroBlockList";
		private const string RmiName_RES_OtherHeroRelation = "RES_OtherHeroRelation";
		private const string RmiName_RES_OtherHeroInfo = "RES_OtherHeroInfo";
		private const string RmiName_RES_FriendRequestSend = "RES_FriendRequestSend";
		private const string RmiName_RES_FriendRequestDelete = "RES_FriendRequestDelete";
		private const string RmiName_RES_FriendRequestAccept = "RES_FriendRequestAccept";
		private const string RmiName_RES_FriendRequestDeny = "RES_FriendRequestDeny";
		private const string RmiName_RES_FriendGift = "RES_FriendGift";
		private const string RmiName_RES_FriendDelete = "RES_FriendDelete";
		private const string RmiName_RES_OtherHeroBlockAdd = "RES_OtherHeroBlockAdd";
		private const string RmiName_RES_OtherHeroBlockDelete = "RES_OtherHeroBlockDelete";
		private const string RmiName_RES_Wisper = "RES_Wisper";
		private const string RmiName_NOTI_Wisper = "NOTI_Wisper";
		private const string RmiName_RES_CardAlbumList = "RES_CardAlbumList";
		private const string RmiName_RES_CardAlbumReward = "RES_CardAlbumReward";
		private const string RmiName_RES_NewIcon = "RES_NewIcon";
		private const string RmiName_RES_FriendCount = "RES_FriendCount";
		private const string RmiName_NOTI_FriendRequestReceive = "NOTI_FriendRequestReceive";
		private const string RmiName_RES_CardEvolution = "RES_CardEvolution";
		/// <summary>
		/// The guild constants from RmiName_RES_GuildNameOverlapCheck through
		/// RmiName_RES_GuildTreePrismDistribute mirror the 32 guild handler fields in the same
		/// order, including the single NOTI_GuildShortInfo entry.
		/// </summary>
		private const string RmiName_RES_GuildNameOverlapCheck = "RES_GuildNameOverlapCheck";
		private const string RmiName_RES_GuildMake = "RES_GuildMake";
		private const string RmiName_RES_GuildSearch = "RES_GuildSearch";
		private const string RmiName_RES_GuildRequestJoin = "RES_GuildRequestJoin";
		private const string RmiName_RES_GuildCancelJoin = "RES_GuildCancelJoin";
		private const string RmiName_RES_GuildJoinStatus = "RES_GuildJoinStatus";
		private const string RmiName_RES_GuildMembers = "RES_GuildMembers";
		private const string RmiName_RES_GuildRequestJoinHeros = "RES_GuildRequestJoinHeros";
		private const string RmiName_RES_GuildWithdrawal = "RES_GuildWithdrawal";
		private const string RmiName_RES_GuildInfo = "RES_GuildInfo";
		private const string RmiName_RES_GuildAllowJoin = "RES_GuildAllowJoin";
		private const string RmiName_RES_GuildDenyJoin = "RES_GuildDenyJoin";
		private const string RmiName_RES_GuildChangeAutoJoin = "RES_GuildChangeAutoJoin";
		private const string RmiName_RES_GuildMemberExpulsion = "RES_GuildMemberExpulsion";
		private const string RmiName_RES_GuildState = "RES_GuildState";
		private const string RmiName_RES_GuildChangeMemberGrade = "RES_GuildChangeMemberGrade";
		private const string RmiName_RES_GuildSaveSetting = "RES_GuildSaveSetting";
		private const string RmiName_RES_GuildMemberDonate = "RES_GuildMemberDonate";
		private const string RmiName_RES_GuildMemberDonateState = "RES_GuildMemberDonateState";
		private const string RmiName_RES_GuildLevelup = "RES_GuildLevelup";
		private const string RmiName_NOTI_GuildShortInfo = "NOTI_GuildShortInfo";
		private const string RmiName_RES_GuildEmblemAuctionMyInfo = "RES_GuildEmblemAuctionMyInfo";
		private const string RmiName_RES_GuildEmblemAuctionList = "RES_GuildEmblemAuctionList";
		private const string RmiName_RES_GuildEmblemAuction = "RES_GuildEmblemAuction";
		private const string RmiName_RES_GuildEmblemAuctionReward = "RES_GuildEmblemAuctionReward";
		private const string RmiName_RES_GuildTreeReceive = "RES_GuildTreeReceive";
		private const string RmiName_RES_GuildTreeState = "RES_GuildTreeState";
		private const string RmiName_RES_GuildTreeGiveLove = "RES_GuildTreeGiveLove";
		private const string RmiName_RES_GuildTreeGiveItem = "RES_GuildTreeGiveItem";
		private const string RmiName_RES_GuildTreeGradeUp = "RES_GuildTreeGradeUp";
		private const string RmiName_RES_GuildTreeMemberReward = "RES_GuildTreeMemberReward";
		private const string RmiName_RES_GuildTreePrismDistribute = "RES_GuildTreePrismDistribute";
		private const string RmiName_RES_CommonError = "RES_CommonError";
		private const string RmiName_RES_ServerTime = "RES_ServerTime";
		private const string RmiName_RES_ItemCraft = "RES_ItemCraft";
		private const string RmiName_RES_ItemExtraction = "RES_ItemExtraction";
		private const string RmiName_RES_CostumeSkinCheck = "RES_CostumeSkinCheck";
		private const string RmiName_NOTI_CostumeSkinChange = "NOTI_CostumeSkinChange";
		private const string RmiName_RES_GetShopInfoByBilling = "RES_GetShopInfoByBilling";
		private const string RmiName_RES_RaidGroupList = "RES_RaidGroupList";
		private const string RmiName_RES_RaidRoomList = "RES_RaidRoomList";
		private const string RmiName_RES_RaidRoomAddr = "RES_RaidRoomAddr";
		private const string RmiName_RES_RaidRoomEnterQuick = "RES_RaidRoomEnterQuick";
		private const string RmiName_RES_RaidMakeRoom = "RES_RaidMakeRoom";
		private const string RmiName_RES_RaidSelectRoomEnter = "RES_RaidSelectRoomEnter";
		private const string RmiName_RES_RaidEnterConditionCheck = "RES_RaidEnterConditionCheck";
		private const string RmiName_NOTI_RaidInvite = "NOTI_RaidInvite";
		/// <summary>
		/// The PvP constants keep the PvP_, PvP1_, PvP3_ and Pvp spellings of their handler fields,
		/// because string equality in .NET compares characters ordinally and exactly.
		/// </summary>
		private const string RmiName_NOTI_PvP_Tickets = "NOTI_PvP_Tickets";
		private const string RmiName_RES_PvP_MyRankingInfo = "RES_PvP_MyRankingInfo";
		private const string RmiName_RES_PvP1_MatchingStart = "RES_PvP1_MatchingStart";
		private const string RmiName_RES_PvP1_MatchingCancel = "RES_PvP1_MatchingCancel";
		private const string RmiName_RES_PvP1_MatchingResult = "RES_PvP1_MatchingResult";
		private const string RmiName_RES_PvP3_WaitingRoomList = "RES_PvP3_WaitingRoomList";
		private const string RmiName_RES_PvP3_WaitingRoomCreate = "RES_PvP3_WaitingRoomCreate";
		private const string RmiName_RES_PvP3_WaitingRoomEntrance = "RES_PvP3_WaitingRoomEntrance";
		private const string RmiName_NOTI_PvP3_WaitingRoomEntrance = "NOTI_PvP3_WaitingRoomEntrance";
		private const string RmiName_RES_PvP3_WaitingRoomExit = "RES_PvP3_WaitingRoomExit";
		private const string RmiName_NOTI_PvP3_WaitingRoomExit = "NOTI_PvP3_WaitingRoomExit";
		private const string RmiName_NOTI_PvP3_WaitingRoomOwnerChange = "NOTI_PvP3_WaitingRoomOwnerChange";
		private const string RmiName_RES_PvP3_WaitingRoomSecretChange = "RES_PvP3_WaitingRoomSecretChange";
		private const string RmiName_NOTI_PvP3_WaitingRoomSecretChange = "NOTI_PvP3_WaitingRoomSecretChange";
		private const string RmiName_NOTI_PvP3_WaitingRoomShopOpen = "NOTI_PvP3_WaitingRoomShopOpen";
		private const string RmiName_NOTI_PvP3_WaitingRoomInventoryOpen = "NOTI_PvP3_WaitingRoomInventoryOpen";
		private const string RmiName_NOTI_PvP3_WaitingRoomReady = "NOTI_PvP3_WaitingRoomReady";
		private const string RmiName_NOTI_PvP3_MatchingStart = "NOTI_PvP3_MatchingStart";
		private const string RmiName_NOTI_PvP3_MatchingResult = "NOTI_PvP3_MatchingResult";
		private const string RmiName_RES_PvP3_WaitingRoomTitleChange = "RES_PvP3_WaitingRoomTitleChange";
		private const string RmiName_NOTI_PvP3_WaitingRoomTitleChange = "NOTI_PvP3_WaitingRoomTitleChange";
		/// <summary>
		/// These two strings use lower-case Pvp, so a comparison with a PvP spelling, such as
		/// RES_PvPRankingList, returns false.
		/// </summary>
		private const string RmiName_RES_PvpRankingList = "RES_PvpRankingList";
		private const string RmiName_RES_PvpRankingReward = "RES_PvpRankingReward";
		private const string RmiName_RES_PvP_Enter_withRubby = "RES_PvP_Enter_withRubby";
		private const string RmiName_RES_PvP3_WaitingRoomInvite = "RES_PvP3_WaitingRoomInvite";
		private const string RmiName_NOTI_PvP3_WaitingRoomInvite = "NOTI_PvP3_WaitingRoomInvite";
		private const string RmiName_RES_MonthlyPremiumInfo = "RES_MonthlyPremiumInfo";
		private const string RmiName_RES_FixedAmountPackageInfo = "RES_FixedAmountPackageInfo";
		private const string RmiName_NOTI_PlayState = "NOTI_PlayState";
		private const string RmiName_NOTI_Signboard = "NOTI_Signboard";
		private const string RmiName_NOTI_EmothionIcon = "NOTI_EmothionIcon";
		private const string RmiName_RES_EmothionIcon = "RES_EmothionIcon";
		private const string RmiName_NOTI_RollingNotice = "NOTI_RollingNotice";
		private const string RmiName_RES_ItemLock = "RES_ItemLock";
		private const string RmiName_RES_CardLock = "RES_CardLock";
		private const string RmiName_RES_Enable_EpisodeList = "RES_Enable_EpisodeList";
		private const string RmiName_RES_EpisodeQuestList = "RES_EpisodeQuestList";
		private const string RmiName_RES_TutorialCheck = "RES_TutorialCheck";
		private const string RmiName_NOTI_ItemsTakeOff = "NOTI_ItemsTakeOff";
		private const string RmiName_RES_EmblemTime = "RES_EmblemTime";
		private const string RmiName_RES_OptionChange = "RES_OptionChange";
		private const string RmiName_RES_InviteDeny = "RES_InviteDeny";
		private const string RmiName_RES_SendDeviceInfo = "RES_SendDeviceInfo";
		/// <summary>
		/// Like its handler field, this constant keeps the TEST part verbatim in both the name and
		/// the string.
		/// </summary>
		private const string RmiName_RES_TEST_ChargeActionPoint = "RES_TEST_ChargeActionPoint";
		private const string RmiName_NOTI_MissionInfo = "NOTI_MissionInfo";
		private const string RmiName_NOTI_MissionInfoChange = "NOTI_MissionInfoChange";
		private const string RmiName_NOTI_CardMove = "NOTI_CardMove";
		private const string RmiName_RES_EventBannerInfo = "RES_EventBannerInfo";
		private const string RmiName_RES_ProbabilityEventInfo = "RES_ProbabilityEventInfo";
		private const string RmiName_RES_CardCombine = "RES_CardCombine";
		private const string RmiName_RES_EventMissionList = "RES_EventMissionList";
		private const string RmiName_RES_EventMissionReward = "RES_EventMissionReward";
		private const string RmiName_NOTI_EventMissionChanged = "NOTI_EventMissionChanged";
		private const string RmiName_RES_CDungeonEntrance = "RES_CDungeonEntrance";
		/// <summary>
		/// The four Daily_Dungeon constants close the message list in the same order as their
		/// handler fields, after RmiName_RES_CDungeonEntrance.
		/// </summary>
		private const string RmiName_RES_Daily_Dungeon_Info = "RES_Daily_Dungeon_Info";
		private const string RmiName_RES_Daily_Dungeon_Enter = "RES_Daily_Dungeon_Enter";
		private const string RmiName_RES_Daily_Dungeon_Fail = "RES_Daily_Dungeon_Fail";
		private const string RmiName_RES_Daily_Dungeon_Succ = "RES_Daily_Dungeon_Succ";
		private const string RmiName_First = "";
	}
}
