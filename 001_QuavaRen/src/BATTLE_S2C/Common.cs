/*
 * Names the numeric message IDs of a Nettention.Proud remote-call interface as constants, so code
 * can refer to each call by name instead of by a raw number. Every constant is an int literal
 * between 25001 and 25997 cast to Nettention.Proud.RmiID. The numbers fall into blocks that are
 * declared out of numeric order. One static array, RmiIDList, repeats all 197 numbers in the same
 * order as the constants, for code that needs the whole set at once. There is no other state and
 * no required call order; the one rule is that the constants and the list stay in step.
 */
namespace BATTLE_S2C
{

    /// <summary>
    /// Has no instance members; C# lets const fields be read only through the type name, so users
    /// write Common.RES_Ping and never create an instance. Each const value is copied by the
    /// compiler into every assembly that reads it. Renumbering an entry therefore means rebuilding
    /// every user as well, or the sender and receiver will disagree on the ID.
    /// </summary>
    public class Common
    {

        /// <summary>
        /// A const field can only hold a built-in or enum value, so RmiID must be an enum, and the
        /// explicit cast turns each int literal into it. Because every constant here has a distinct
        /// number, all of them can serve together as case labels in one switch on RmiID without a
        /// duplicate-label error. Any other int also casts to RmiID without error, but it simply
        /// matches none of these names. The first block runs without gaps from 25001 to 25092 in
        /// declaration order. For these entries the index in RmiIDList equals the value minus
        /// 25001.
        /// </summary>
        public const Nettention.Proud.RmiID RES_CredentialCheck = (Nettention.Proud.RmiID)25001;
        public const Nettention.Proud.RmiID RES_HeroMove = (Nettention.Proud.RmiID)25002;
        public const Nettention.Proud.RmiID RES_HeroInfo = (Nettention.Proud.RmiID)25003;
        public const Nettention.Proud.RmiID RES_ItemMove = (Nettention.Proud.RmiID)25004;
        public const Nettention.Proud.RmiID RES_ItemChange = (Nettention.Proud.RmiID)25005;
        public const Nettention.Proud.RmiID RES_ItemSell = (Nettention.Proud.RmiID)25006;
        public const Nettention.Proud.RmiID RES_ItemInventoryExpand = (Nettention.Proud.RmiID)25007;
        public const Nettention.Proud.RmiID RES_CardMove = (Nettention.Proud.RmiID)25008;
        public const Nettention.Proud.RmiID RES_CardChange = (Nettention.Proud.RmiID)25009;
        public const Nettention.Proud.RmiID RES_CardInventoryExpand = (Nettention.Proud.RmiID)25010;
        public const Nettention.Proud.RmiID RES_QuickEnterRoom = (Nettention.Proud.RmiID)25011;
        public const Nettention.Proud.RmiID RES_EnterRoom = (Nettention.Proud.RmiID)25012;
        public const Nettention.Proud.RmiID NOTI_EnterHero = (Nettention.Proud.RmiID)25013;
        public const Nettention.Proud.RmiID NOTI_OutHero = (Nettention.Proud.RmiID)25014;
        public const Nettention.Proud.RmiID RES_OutRoom = (Nettention.Proud.RmiID)25015;
        /// <summary>
        /// The hero list uses three neighbouring IDs, 25016, 25017 and 25018, one per stage named
        /// in the constants. A receiver can therefore tell the begin, add and end messages apart by
        /// ID alone.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_HeroList_Begin = (Nettention.Proud.RmiID)25016;
        public const Nettention.Proud.RmiID NOTI_HeroList_Add = (Nettention.Proud.RmiID)25017;
        public const Nettention.Proud.RmiID NOTI_HeroList_End = (Nettention.Proud.RmiID)25018;
        public const Nettention.Proud.RmiID RES_Address_byRoominfo = (Nettention.Proud.RmiID)25019;
        public const Nettention.Proud.RmiID RES_MoveRoom = (Nettention.Proud.RmiID)25020;
        public const Nettention.Proud.RmiID RES_String = (Nettention.Proud.RmiID)25021;
        /// <summary>
        /// RES_ and NOTI_ forms of the same action get separate numbers, here 25022 against
        /// RES_HeroMove at 25002. Neither is derived from the other, so each name needs its own
        /// case wherever IDs are dispatched.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_HeroMove = (Nettention.Proud.RmiID)25022;
        public const Nettention.Proud.RmiID RES_ItemStorageExpand = (Nettention.Proud.RmiID)25023;
        public const Nettention.Proud.RmiID RES_CardStorageExpand = (Nettention.Proud.RmiID)25024;
        public const Nettention.Proud.RmiID RES_ItemCreate = (Nettention.Proud.RmiID)25025;
        public const Nettention.Proud.RmiID RES_CardCreate = (Nettention.Proud.RmiID)25026;
        public const Nettention.Proud.RmiID RES_CardGrowth = (Nettention.Proud.RmiID)25027;
        public const Nettention.Proud.RmiID RES_AddGold = (Nettention.Proud.RmiID)25028;
        public const Nettention.Proud.RmiID RES_CardSell = (Nettention.Proud.RmiID)25029;
        public const Nettention.Proud.RmiID RES_Logout = (Nettention.Proud.RmiID)25030;
        public const Nettention.Proud.RmiID NOTI_ItemMove = (Nettention.Proud.RmiID)25031;
        public const Nettention.Proud.RmiID NOTI_ChargeActionPoint = (Nettention.Proud.RmiID)25032;
        public const Nettention.Proud.RmiID RES_EnterSingleChapter = (Nettention.Proud.RmiID)25033;
        public const Nettention.Proud.RmiID RES_Enable_EpisodeInfo = (Nettention.Proud.RmiID)25034;
        public const Nettention.Proud.RmiID RES_Enable_ChapterList = (Nettention.Proud.RmiID)25035;
        public const Nettention.Proud.RmiID RES_ResultSingleChapter = (Nettention.Proud.RmiID)25036;
        public const Nettention.Proud.RmiID RES_GetReward_Chapter_FirstClear = (Nettention.Proud.RmiID)25037;
        public const Nettention.Proud.RmiID RES_GetReward_Episode_FullStar = (Nettention.Proud.RmiID)25038;
        /// <summary>
        /// Worked example of the first block's index rule: RES_Ping is 25039, and 25039 minus 25001
        /// gives index 38 in RmiIDList.
        /// </summary>
        public const Nettention.Proud.RmiID RES_Ping = (Nettention.Proud.RmiID)25039;
        public const Nettention.Proud.RmiID RES_ChatAll = (Nettention.Proud.RmiID)25040;
        public const Nettention.Proud.RmiID RES_GetShopInfoList = (Nettention.Proud.RmiID)25041;
        public const Nettention.Proud.RmiID RES_BuyShopItem = (Nettention.Proud.RmiID)25042;
        public const Nettention.Proud.RmiID RES_GetMailList = (Nettention.Proud.RmiID)25043;
        public const Nettention.Proud.RmiID RES_EpisodeQuest = (Nettention.Proud.RmiID)25044;
        public const Nettention.Proud.RmiID RES_RewardQuest = (Nettention.Proud.RmiID)25045;
        public const Nettention.Proud.RmiID RES_GetMailItem = (Nettention.Proud.RmiID)25046;
        public const Nettention.Proud.RmiID RES_GetMailItemAll = (Nettention.Proud.RmiID)25047;
        public const Nettention.Proud.RmiID RES_SkillReset = (Nettention.Proud.RmiID)25048;
        public const Nettention.Proud.RmiID RES_SkillLevelUp = (Nettention.Proud.RmiID)25049;
        public const Nettention.Proud.RmiID RES_NewUnlockSkillConfirm = (Nettention.Proud.RmiID)25050;
        public const Nettention.Proud.RmiID RES_MissionList = (Nettention.Proud.RmiID)25051;
        public const Nettention.Proud.RmiID NOTI_UserMissionChange = (Nettention.Proud.RmiID)25052;
        public const Nettention.Proud.RmiID RES_RewardMission = (Nettention.Proud.RmiID)25053;
        public const Nettention.Proud.RmiID RES_ResultSingleChapter_atOnce = (Nettention.Proud.RmiID)25054;
        public const Nettention.Proud.RmiID RES_JobReset = (Nettention.Proud.RmiID)25055;
        public const Nettention.Proud.RmiID RES_JobChange = (Nettention.Proud.RmiID)25056;
        public const Nettention.Proud.RmiID RES_SdkConnect = (Nettention.Proud.RmiID)25057;
        public const Nettention.Proud.RmiID NOTI_GameMissionChange = (Nettention.Proud.RmiID)25058;
        public const Nettention.Proud.RmiID RES_Revival = (Nettention.Proud.RmiID)25059;
        public const Nettention.Proud.RmiID RES_Reconnect_User = (Nettention.Proud.RmiID)25060;
        public const Nettention.Proud.RmiID RES_ChallengeList = (Nettention.Proud.RmiID)25061;
        public const Nettention.Proud.RmiID RES_ChallengeStageStart = (Nettention.Proud.RmiID)25062;
        public const Nettention.Proud.RmiID RES_ChallengeStageEnd = (Nettention.Proud.RmiID)25063;
        public const Nettention.Proud.RmiID RES_AttendanceEventStampCheck = (Nettention.Proud.RmiID)25064;
        public const Nettention.Proud.RmiID RES_AttendanceStampCheck = (Nettention.Proud.RmiID)25065;
        public const Nettention.Proud.RmiID RES_Move_Server = (Nettention.Proud.RmiID)25066;
        public const Nettention.Proud.RmiID NOTI_ActiveSkillChange = (Nettention.Proud.RmiID)25067;
        public const Nettention.Proud.RmiID RES_UsePotion = (Nettention.Proud.RmiID)25068;
        public const Nettention.Proud.RmiID RES_FriendList = (Nettention.Proud.RmiID)25069;
        public const Nettention.Proud.RmiID RES_FriendRequestReceiveList = (Nettention.Proud.RmiID)25070;
        public const Nettention.Proud.RmiID RES_FriendRequestSendList = (Nettention.Proud.RmiID)25071;
        public const Nettention.Proud.RmiID RES_FriendRequestSearch = (Nettention.Proud.RmiID)25072;
        public const Nettention.Proud.RmiID RES_FriendRequestSuggestList = (Nettention.Proud.RmiID)25073;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockList = (Nettention.Proud.RmiID)25074;
        public const Nettention.Proud.RmiID RES_OtherHeroRelation = (Nettention.Proud.RmiID)25075;
        public const Nettention.Proud.RmiID RES_OtherHeroInfo = (Nettention.Proud.RmiID)25076;
        public const Nettention.Proud.RmiID RES_FriendRequestSend = (Nettention.Proud.RmiID)25077;
        public const Nettention.Proud.RmiID RES_FriendRequestDelete = (Nettention.Proud.RmiID)25078;
        public const Nettention.Proud.RmiID RES_FriendRequestAccept = (Nettention.Proud.RmiID)25079;
        public const Nettention.Proud.RmiID RES_FriendRequestDeny = (Nettention.Proud.RmiID)25080;
        public const Nettention.Proud.RmiID RES_FriendGift = (Nettention.Proud.RmiID)25081;
        public const Nettention.Proud.RmiID RES_FriendDelete = (Nettention.Proud.RmiID)25082;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockAdd = (Nettention.Proud.RmiID)25083;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockDelete = (Nettention.Proud.RmiID)25084;
        /// <summary>
        /// RES_Wisper takes 25085 and NOTI_Wisper the next number, 25086. The pair differs only in
        /// prefix, so the number is the only thing on the wire that separates them.
        /// </summary>
        public const Nettention.Proud.RmiID RES_Wisper = (Nettention.Proud.RmiID)25085;
        public const Nettention.Proud.RmiID NOTI_Wisper = (Nettention.Proud.RmiID)25086;
        public const Nettention.Proud.RmiID RES_CardAlbumList = (Nettention.Proud.RmiID)25087;
        public const Nettention.Proud.RmiID RES_CardAlbumReward = (Nettention.Proud.RmiID)25088;
        public const Nettention.Proud.RmiID RES_NewIcon = (Nettention.Proud.RmiID)25089;
        public const Nettention.Proud.RmiID RES_FriendCount = (Nettention.Proud.RmiID)25090;
        public const Nettention.Proud.RmiID NOTI_FriendRequestReceive = (Nettention.Proud.RmiID)25091;
        /// <summary>
        /// 25092 closes the first consecutive block, at index 91 of RmiIDList. The next constant
        /// jumps to 25200. 25093 to 25132 are declared further down, and no constant uses 25133 to
        /// 25199.
        /// </summary>
        public const Nettention.Proud.RmiID RES_CardEvolution = (Nettention.Proud.RmiID)25092;
        /// <summary>
        /// This block runs from 25200 to 25220, 21 entries. Ninety-two entries precede it in
        /// declaration order, so in RmiIDList it occupies indexes 92 to 112. For these entries the
        /// index is the value minus 25108.
        /// </summary>
        public const Nettention.Proud.RmiID RES_GuildNameOverlapCheck = (Nettention.Proud.RmiID)25200;
        public const Nettention.Proud.RmiID RES_GuildMake = (Nettention.Proud.RmiID)25201;
        public const Nettention.Proud.RmiID RES_GuildSearch = (Nettention.Proud.RmiID)25202;
        public const Nettention.Proud.RmiID RES_GuildRequestJoin = (Nettention.Proud.RmiID)25203;
        public const Nettention.Proud.RmiID RES_GuildCancelJoin = (Nettention.Proud.RmiID)25204;
        public const Nettention.Proud.RmiID RES_GuildJoinStatus = (Nettention.Proud.RmiID)25205;
        public const Nettention.Proud.RmiID RES_GuildMembers = (Nettention.Proud.RmiID)25206;
        public const Nettention.Proud.RmiID RES_GuildRequestJoinHeros = (Nettention.Proud.RmiID)25207;
        public const Nettention.Proud.RmiID RES_GuildWithdrawal = (Nettention.Proud.RmiID)25208;
        public const Nettention.Proud.RmiID RES_GuildInfo = (Nettention.Proud.RmiID)25209;
        public const Nettention.Proud.RmiID RES_GuildAllowJoin = (Nettention.Proud.RmiID)25210;
        public const Nettention.Proud.RmiID RES_GuildDenyJoin = (Nettention.Proud.RmiID)25211;
        public const Nettention.Proud.RmiID RES_GuildChangeAutoJoin = (Nettention.Proud.RmiID)25212;
        public const Nettention.Proud.RmiID RES_GuildMemberExpulsion = (Nettention.Proud.RmiID)25213;
        public const Nettention.Proud.RmiID RES_GuildState = (Nettention.Proud.RmiID)25214;
        public const Nettention.Proud.RmiID RES_GuildChangeMemberGrade = (Nettention.Proud.RmiID)25215;
        public const Nettention.Proud.RmiID RES_GuildSaveSetting = (Nettention.Proud.RmiID)25216;
        public const Nettention.Proud.RmiID RES_GuildMemberDonate = (Nettention.Proud.RmiID)25217;
        public const Nettention.Proud.RmiID RES_GuildMemberDonateState = (Nettention.Proud.RmiID)25218;
        public const Nettention.Proud.RmiID RES_GuildLevelup = (Nettention.Proud.RmiID)25219;
        public const Nettention.Proud.RmiID NOTI_GuildShortInfo = (Nettention.Proud.RmiID)25220;
        /// <summary>
        /// The numbering jumps to 25300, and no constant uses 25221 to 25299. These 11 entries, up
        /// to 25310, fill indexes 113 to 123 of RmiIDList.
        /// </summary>
        public const Nettention.Proud.RmiID RES_GuildEmblemAuctionMyInfo = (Nettention.Proud.RmiID)25300;
        public const Nettention.Proud.RmiID RES_GuildEmblemAuctionList = (Nettention.Proud.RmiID)25301;
        public const Nettention.Proud.RmiID RES_GuildEmblemAuction = (Nettention.Proud.RmiID)25302;
        public const Nettention.Proud.RmiID RES_GuildEmblemAuctionReward = (Nettention.Proud.RmiID)25303;
        public const Nettention.Proud.RmiID RES_GuildTreeReceive = (Nettention.Proud.RmiID)25304;
        public const Nettention.Proud.RmiID RES_GuildTreeState = (Nettention.Proud.RmiID)25305;
        public const Nettention.Proud.RmiID RES_GuildTreeGiveLove = (Nettention.Proud.RmiID)25306;
        public const Nettention.Proud.RmiID RES_GuildTreeGiveItem = (Nettention.Proud.RmiID)25307;
        public const Nettention.Proud.RmiID RES_GuildTreeGradeUp = (Nettention.Proud.RmiID)25308;
        public const Nettention.Proud.RmiID RES_GuildTreeMemberReward = (Nettention.Proud.RmiID)25309;
        public const Nettention.Proud.RmiID RES_GuildTreePrismDistribute = (Nettention.Proud.RmiID)25310;
        /// <summary>
        /// The numbering drops back to 25093, which follows 25092 in value but is declared after
        /// the 25300 block. Declaration order, not numeric order, decides positions in RmiIDList,
        /// so 25093 sits at index 124. Code that assumes the list is sorted, or that applies value
        /// minus 25001 past 25092, gets the wrong entry. For 25093 that rule would give index 92,
        /// which holds 25200.
        /// </summary>
        public const Nettention.Proud.RmiID RES_CommonError = (Nettention.Proud.RmiID)25093;
        public const Nettention.Proud.RmiID RES_ServerTime = (Nettention.Proud.RmiID)25094;
        public const Nettention.Proud.RmiID RES_ItemCraft = (Nettention.Proud.RmiID)25095;
        public const Nettention.Proud.RmiID RES_ItemExtraction = (Nettention.Proud.RmiID)25096;
        public const Nettention.Proud.RmiID RES_CostumeSkinCheck = (Nettention.Proud.RmiID)25097;
        public const Nettention.Proud.RmiID NOTI_CostumeSkinChange = (Nettention.Proud.RmiID)25098;
        /// <summary>
        /// 25099 ends the seven-entry block 25093 to 25099, at index 130. The next number, 25100,
        /// is not declared here but after the 2599x block.
        /// </summary>
        public const Nettention.Proud.RmiID RES_GetShopInfoByBilling = (Nettention.Proud.RmiID)25099;
        /// <summary>
        /// A separate block from 25991 to 25997, seven entries at indexes 131 to 137, far from
        /// every other number in use. No constant uses 25833 to 25990.
        /// </summary>
        public const Nettention.Proud.RmiID RES_RaidGroupList = (Nettention.Proud.RmiID)25991;
        public const Nettention.Proud.RmiID RES_RaidRoomList = (Nettention.Proud.RmiID)25992;
        public const Nettention.Proud.RmiID RES_RaidRoomAddr = (Nettention.Proud.RmiID)25993;
        public const Nettention.Proud.RmiID RES_RaidRoomEnterQuick = (Nettention.Proud.RmiID)25994;
        public const Nettention.Proud.RmiID RES_RaidMakeRoom = (Nettention.Proud.RmiID)25995;
        public const Nettention.Proud.RmiID RES_RaidSelectRoomEnter = (Nettention.Proud.RmiID)25996;
        public const Nettention.Proud.RmiID RES_RaidEnterConditionCheck = (Nettention.Proud.RmiID)25997;
        /// <summary>
        /// A lone 25100 at index 138, declared between the 2599x block and the 258xx block.
        /// Together with 25093 to 25099 above and 25101 to 25132 below, it closes the run 25093 to
        /// 25132 in value. Those three pieces sit in three separate places in the declarations.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_RaidInvite = (Nettention.Proud.RmiID)25100;
        /// <summary>
        /// The block from 25801 to 25821 has 21 entries at indexes 139 to 159, so here the index is
        /// the value minus 25662. For example, 25808 gives index 146.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_PvP_Tickets = (Nettention.Proud.RmiID)25801;
        public const Nettention.Proud.RmiID RES_PvP_MyRankingInfo = (Nettention.Proud.RmiID)25802;
        public const Nettention.Proud.RmiID RES_PvP1_MatchingStart = (Nettention.Proud.RmiID)25803;
        public const Nettention.Proud.RmiID RES_PvP1_MatchingCancel = (Nettention.Proud.RmiID)25804;
        public const Nettention.Proud.RmiID RES_PvP1_MatchingResult = (Nettention.Proud.RmiID)25805;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomList = (Nettention.Proud.RmiID)25806;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomCreate = (Nettention.Proud.RmiID)25807;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomEntrance = (Nettention.Proud.RmiID)25808;
        /// <summary>
        /// In this block RES_ and NOTI_ entries for the same action take neighbouring numbers, such
        /// as RES_PvP3_WaitingRoomEntrance at 25808 and this one at 25809. Some NOTI_ entries, such
        /// as 25815 to 25819, have no RES_ partner. The number alone does not say which kind a
        /// message is; only the name does.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomEntrance = (Nettention.Proud.RmiID)25809;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomExit = (Nettention.Proud.RmiID)25810;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomExit = (Nettention.Proud.RmiID)25811;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomOwnerChange = (Nettention.Proud.RmiID)25812;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomSecretChange = (Nettention.Proud.RmiID)25813;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomSecretChange = (Nettention.Proud.RmiID)25814;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomShopOpen = (Nettention.Proud.RmiID)25815;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomInventoryOpen = (Nettention.Proud.RmiID)25816;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomReady = (Nettention.Proud.RmiID)25817;
        public const Nettention.Proud.RmiID NOTI_PvP3_MatchingStart = (Nettention.Proud.RmiID)25818;
        public const Nettention.Proud.RmiID NOTI_PvP3_MatchingResult = (Nettention.Proud.RmiID)25819;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomTitleChange = (Nettention.Proud.RmiID)25820;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomTitleChange = (Nettention.Proud.RmiID)25821;
        /// <summary>
        /// The numbering skips 25822 to 25827, which no constant uses. The five entries 25828 to
        /// 25832 take indexes 160 to 164, so the formula of the 258xx block above no longer holds
        /// past the gap. 25828 minus 25662 would give 166, not 160.
        /// </summary>
        public const Nettention.Proud.RmiID RES_PvpRankingList = (Nettention.Proud.RmiID)25828;
        public const Nettention.Proud.RmiID RES_PvpRankingReward = (Nettention.Proud.RmiID)25829;
        public const Nettention.Proud.RmiID RES_PvP_Enter_withRubby = (Nettention.Proud.RmiID)25830;
        public const Nettention.Proud.RmiID RES_PvP3_WaitingRoomInvite = (Nettention.Proud.RmiID)25831;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomInvite = (Nettention.Proud.RmiID)25832;
        /// <summary>
        /// The numbering returns to 25101, continuing in value from the lone 25100 above. This last
        /// block runs without gaps to 25132: 32 entries at indexes 165 to 196, where the index is
        /// the value minus 24936.
        /// </summary>
        public const Nettention.Proud.RmiID RES_MonthlyPremiumInfo = (Nettention.Proud.RmiID)25101;
        public const Nettention.Proud.RmiID RES_FixedAmountPackageInfo = (Nettention.Proud.RmiID)25102;
        public const Nettention.Proud.RmiID NOTI_PlayState = (Nettention.Proud.RmiID)25103;
        public const Nettention.Proud.RmiID NOTI_Signboard = (Nettention.Proud.RmiID)25104;
        /// <summary>
        /// Here the NOTI_ entry takes the lower number, 25105, and RES_ the higher, 25106, the
        /// reverse of the Wisper pair. No rule ties a prefix to odd or even numbers, or to being
        /// first in a pair.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_EmothionIcon = (Nettention.Proud.RmiID)25105;
        public const Nettention.Proud.RmiID RES_EmothionIcon = (Nettention.Proud.RmiID)25106;
        public const Nettention.Proud.RmiID NOTI_RollingNotice = (Nettention.Proud.RmiID)25107;
        public const Nettention.Proud.RmiID RES_ItemLock = (Nettention.Proud.RmiID)25108;
        public const Nettention.Proud.RmiID RES_CardLock = (Nettention.Proud.RmiID)25109;
        public const Nettention.Proud.RmiID RES_Enable_EpisodeList = (Nettention.Proud.RmiID)25110;
        public const Nettention.Proud.RmiID RES_EpisodeQuestList = (Nettention.Proud.RmiID)25111;
        public const Nettention.Proud.RmiID RES_TutorialCheck = (Nettention.Proud.RmiID)25112;
        public const Nettention.Proud.RmiID NOTI_ItemsTakeOff = (Nettention.Proud.RmiID)25113;
        public const Nettention.Proud.RmiID RES_EmblemTime = (Nettention.Proud.RmiID)25114;
        public const Nettention.Proud.RmiID RES_OptionChange = (Nettention.Proud.RmiID)25115;
        public const Nettention.Proud.RmiID RES_InviteDeny = (Nettention.Proud.RmiID)25116;
        public const Nettention.Proud.RmiID RES_SendDeviceInfo = (Nettention.Proud.RmiID)25117;
        /// <summary>
        /// Declared and listed like every other entry, at 25118 and index 182, with no condition
        /// around it. It is part of RmiIDList in every build.
        /// </summary>
        public const Nettention.Proud.RmiID RES_TEST_ChargeActionPoint = (Nettention.Proud.RmiID)25118;
        public const Nettention.Proud.RmiID NOTI_MissionInfo = (Nettention.Proud.RmiID)25119;
        public const Nettention.Proud.RmiID NOTI_MissionInfoChange = (Nettention.Proud.RmiID)25120;
        public const Nettention.Proud.RmiID NOTI_CardMove = (Nettention.Proud.RmiID)25121;
        public const Nettention.Proud.RmiID RES_EventBannerInfo = (Nettention.Proud.RmiID)25122;
        public const Nettention.Proud.RmiID RES_ProbabilityEventInfo = (Nettention.Proud.RmiID)25123;
        public const Nettention.Proud.RmiID RES_CardCombine = (Nettention.Proud.RmiID)25124;
        public const Nettention.Proud.RmiID RES_EventMissionList = (Nettention.Proud.RmiID)25125;
        public const Nettention.Proud.RmiID RES_EventMissionReward = (Nettention.Proud.RmiID)25126;
        public const Nettention.Proud.RmiID NOTI_EventMissionChanged = (Nettention.Proud.RmiID)25127;
        public const Nettention.Proud.RmiID RES_CDungeonEntrance = (Nettention.Proud.RmiID)25128;
        public const Nettention.Proud.RmiID RES_Daily_Dungeon_Info = (Nettention.Proud.RmiID)25129;
        public const Nettention.Proud.RmiID RES_Daily_Dungeon_Enter = (Nettention.Proud.RmiID)25130;
        public const Nettention.Proud.RmiID RES_Daily_Dungeon_Fail = (Nettention.Proud.RmiID)25131;
        /// <summary>
        /// 25132 is the last constant and also the last element of RmiIDList, index 196. A constant
        /// added after it needs a matching element appended at the end of the list to keep the two
        /// in the same order. Both its number and its place in the list must be chosen by hand,
        /// because nothing here checks them.
        /// </summary>
        public const Nettention.Proud.RmiID RES_Daily_Dungeon_Succ = (Nettention.Proud.RmiID)25132;
        /// <summary>
        /// Holds 197 elements, one for each constant, with no duplicates, in declaration order. The
        /// elements are repeated as literals rather than taken from the constants, so the compiler
        /// does not link the two. Changing a constant's value leaves the list as it was, and a
        /// constant missing from the list still compiles. As a static field with an initializer,
        /// the array is created once, when the class is first used. Every later read sees that same
        /// array object.
        /// </summary>
        public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
        {
             (Nettention.Proud.RmiID)25001, (Nettention.Proud.RmiID)25002, (Nettention.Proud.RmiID)25003, (Nettention.Proud.RmiID)25004, (Nettention.Proud.RmiID)25005, (Nettention.Proud.RmiID)25006, (Nettention.Proud.RmiID)25007, (Nettention.Proud.RmiID)25008, (Nettention.Proud.RmiID)25009, (Nettention.Proud.RmiID)25010, (Nettention.Proud.RmiID)25011, (Nettention.Proud.RmiID)25012, (Nettention.Proud.RmiID)25013, (Nettention.Proud.RmiID)25014, (Nettention.Proud.RmiID)25015, (Nettention.Proud.RmiID)25016, (Nettention.Proud.RmiID)25017, (Nettention.Proud.RmiID)25018, (Nettention.Proud.RmiID)25019, (Nettention.Proud.RmiID)25020, (Nettention.Proud.RmiID)25021, (Nettention.Proud.RmiID)25022, (Nettention.Proud.RmiID)25023, (Nettention.Proud.RmiID)25024, (Nettention.Proud.RmiID)25025, (Nettention.Proud.RmiID)25026, (Nettention.Proud.RmiID)25027, (Nettention.Proud.RmiID)25028, (Nettention.Proud.RmiID)25029, (Nettention.Proud.RmiID)25030, (Nettention.Proud.RmiID)25031, (Nettention.Proud.RmiID)25032, (Nettention.Proud.RmiID)25033, (Nettention.Proud.RmiID)25034, (Nettention.Proud.RmiID)25035, (Nettention.Proud.RmiID)25036, (Nettention.Proud.RmiID)25037, (Nettention.Proud.RmiID)25038, (Nettention.Proud.RmiID)25039, (Nettention.Proud.RmiID)25040, (Nettention.Proud.RmiID)25041, (Nettention.Proud.RmiID)25042, (Nettention.Proud.RmiID)25043, (Nettention.Proud.RmiID)25044, (Nettention.Proud.RmiID)25045, (Nettention.Proud.RmiID)25046, (Nettention.Proud.RmiID)25047, (Nettention.Proud.RmiID)25048, (Nettention.Proud.RmiID)25049, (Nettention.Proud.RmiID)25050, (Nettention.Proud.RmiID)25051, (Nettention.Proud.RmiID)25052, (Nettention.Proud.RmiID)25053, (Nettention.Proud.RmiID)25054, (Nettention.Proud.RmiID)25055, (Nettention.Proud.RmiID)25056, (Nettention.Proud.RmiID)25057, (Nettention.Proud.RmiID)25058, (Nettention.Proud.RmiID)25059, (Nettention.Proud.RmiID)25060, (Nettention.Proud.RmiID)25061, (Nettention.Proud.RmiID)25062, (Nettention.Proud.RmiID)25063, (Nettention.Proud.RmiID)25064, (Nettention.Proud.RmiID)25065, (Nettention.Proud.RmiID)25066, (Nettention.Proud.RmiID)25067, (Nettention.Proud.RmiID)25068, (Nettention.Proud.RmiID)25069, (Nettention.Proud.RmiID)25070, (Nettention.Proud.RmiID)25071, (Nettention.Proud.RmiID)25072, (Nettention.Proud.RmiID)25073, (Nettention.Proud.RmiID)25074, (Nettention.Proud.RmiID)25075, (Nettention.Proud.RmiID)25076, (Nettention.Proud.RmiID)25077, (Nettention.Proud.RmiID)25078, (Nettention.Proud.RmiID)25079, (Nettention.Proud.RmiID)25080, (Nettention.Proud.RmiID)25081, (Nettention.Proud.RmiID)25082, (Nettention.Proud.RmiID)25083, (Nettention.Proud.RmiID)25084, (Nettention.Proud.RmiID)25085, (Nettention.Proud.RmiID)25086, (Nettention.Proud.RmiID)25087, (Nettention.Proud.RmiID)25088, (Nettention.Proud.RmiID)25089, (Nettention.Proud.RmiID)25090, (Nettention.Proud.RmiID)25091, (Nettention.Proud.RmiID)25092, (Nettention.Proud.RmiID)25200, (Nettention.Proud.RmiID)25201, (Nettention.Proud.RmiID)25202, (Nettention.Proud.RmiID)25203, (Nettention.Proud.RmiID)25204, (Nettention.Proud.RmiID)25205, (Nettention.Proud.RmiID)25206, (Nettention.Proud.RmiID)25207, (Nettention.Proud.RmiID)25208, (Nettention.Proud.RmiID)25209, (Nettention.Proud.RmiID)25210, (Nettention.Proud.RmiID)25211, (Nettention.Proud.RmiID)25212, (Nettention.Proud.RmiID)25213, (Nettention.Proud.RmiID)25214, (Nettention.Proud.RmiID)25215, (Nettention.Proud.RmiID)25216, (Nettention.Proud.RmiID)25217, (Nettention.Proud.RmiID)25218, (Nettention.Proud.RmiID)25219, (Nettention.Proud.RmiID)25220, (Nettention.Proud.RmiID)25300, (Nettention.Proud.RmiID)25301, (Nettention.Proud.RmiID)25302, (Nettention.Proud.RmiID)25303, (Nettention.Proud.RmiID)25304, (Nettention.Proud.RmiID)25305, (Nettention.Proud.RmiID)25306, (Nettention.Proud.RmiID)25307, (Nettention.Proud.RmiID)25308, (Nettention.Proud.RmiID)25309, (Nettention.Proud.RmiID)25310, (Nettention.Proud.RmiID)25093, (Nettention.Proud.RmiID)25094, (Nettention.Proud.RmiID)25095, (Nettention.Proud.RmiID)25096, (Nettention.Proud.RmiID)25097, (Nettention.Proud.RmiID)25098, (Nettention.Proud.RmiID)25099, (Nettention.Proud.RmiID)25991, (Nettention.Proud.RmiID)25992, (Nettention.Proud.RmiID)25993, (Nettention.Proud.RmiID)25994, (Nettention.Proud.RmiID)25995, (Nettention.Proud.RmiID)25996, (Nettention.Proud.RmiID)25997, (Nettention.Proud.RmiID)25100, (Nettention.Proud.RmiID)25801, (Nettention.Proud.RmiID)25802, (Nettention.Proud.RmiID)25803, (Nettention.Proud.RmiID)25804, (Nettention.Proud.RmiID)25805, (Nettention.Proud.RmiID)25806, (Nettention.Proud.RmiID)25807, (Nettention.Proud.RmiID)25808, (Nettention.Proud.RmiID)25809, (Nettention.Proud.RmiID)25810, (Nettention.Proud.RmiID)25811, (Nettention.Proud.RmiID)25812, (Nettention.Proud.RmiID)25813, (Nettention.Proud.RmiID)25814, (Nettention.Proud.RmiID)25815, (Nettention.Proud.RmiID)25816, (Nettention.Proud.RmiID)25817, (Nettention.Proud.RmiID)25818, (Nettention.Proud.RmiID)25819, (Nettention.Proud.RmiID)25820, (Nettention.Proud.RmiID)25821, (Nettention.Proud.RmiID)25828, (Nettention.Proud.RmiID)25829, (Nettention.Proud.RmiID)25830, (Nettention.Proud.RmiID)25831, (Nettention.Proud.RmiID)25832, (Nettention.Proud.RmiID)25101, (Nettention.Proud.RmiID)25102, (Nettention.Proud.RmiID)25103, (Nettention.Proud.RmiID)25104, (Nettention.Proud.RmiID)25105, (Nettention.Proud.RmiID)25106, (Nettention.Proud.RmiID)25107, (Nettention.Proud.RmiID)25108, (Nettention.Proud.RmiID)25109, (Nettention.Proud.RmiID)25110, (Nettention.Proud.RmiID)25111, (Nettention.Proud.RmiID)25112, (Nettention.Proud.RmiID)25113, (Nettention.Proud.RmiID)25114, (Nettention.Proud.RmiID)25115, (Nettention.Proud.RmiID)25116, (Nettention.Proud.RmiID)25117, (Nettention.Proud.RmiID)25118, (Nettention.Proud.RmiID)25119, (Nettention.Proud.RmiID)25120, (Nettention.Proud.RmiID)25121, (Nettention.Proud.RmiID)25122, (Nettention.Proud.RmiID)25123, (Nettention.Proud.RmiID)25124, (Nettention.Proud.RmiID)25125, (Nettention.Proud.RmiID)25126, (Nettention.Proud.RmiID)25127, (Nettention.Proud.RmiID)25128, (Nettention.Proud.RmiID)25129, (Nettention.Proud.RmiID)25130, (Nettention.Proud.RmiID)25131, (Nettention.Proud.RmiID)25132
        };
    }

}
