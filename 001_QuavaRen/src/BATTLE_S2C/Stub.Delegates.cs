/*
 * Declares the handler signatures for every BATTLE_S2C reply nested in the Stub partial class,
 * then assigns the numeric remote method IDs for the CDUNGEON channel in both directions. Each
 * delegate takes the sender's HostID and an RmiContext first, then that reply's own payload, and
 * returns bool; code that handles a reply supplies a method of the matching type. The two Common
 * classes bind each CDUNGEON message name to a fixed RmiID, client-to-server in 32001–32012 and
 * server-to-client in 33001–33021, and collect them into an RmiIDList array. No instance state is
 * kept here; the only runtime work is building the two static arrays.
 */
using System;
using Nettention.Proud;

namespace BATTLE_S2C
{
	public partial class Stub : RmiStub
	{
		/// <summary>
		/// Delegate types declared inside Stub are named from outside as
		/// Stub.RES_GuildWithdrawalDelegate and so on. Changing any parameter list here breaks
		/// every handler method bound to that type, because C# requires an exact signature match.
		/// </summary>
		public delegate bool RES_GuildWithdrawalDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.GuildWithdrawalResult result );

		public delegate bool RES_HeroInfoDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero );

		/// <summary>
		/// Carries no payload beyond the sender and context, so a handler of this type can only
		/// react to the reply arriving.
		/// </summary>
		public delegate bool RES_HeroMoveDelegate(HostID remote, RmiContext rmiContext );

		public delegate bool RES_InviteDenyDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.InviteDenyResult result );

		/// <summary>
		/// The changed item comes with the inventory it belongs to and the reason code, so a
		/// handler can place the item without a separate lookup.
		/// </summary>
		public delegate bool RES_ItemChangeDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemChange changeReason, QuavaRen.ItemInventory inventoryCode, QuavaRen.CItemInfo item );

		public delegate bool RES_ItemCraftDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemCraftResult result, QuavaRen.CRewardList rewardList );

		public delegate bool RES_ItemCreateDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemCreate result );

		public delegate bool RES_ItemExtractionDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemExtractionResult result, QuavaRen.CRewardList resultInfo );

		/// <summary>
		/// Shares its shape with RES_ItemStorageExpandDelegate below: a result code, the new slot
		/// count, then gold as long and cash as int, so gold can hold values past int range while
		/// cash cannot.
		/// </summary>
		public delegate bool RES_ItemInventoryExpandDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash );

		/// <summary>
		/// A single isLock flag travels with the whole arrItemIndex list and one invenType, so one
		/// reply of this shape reports the same lock state for every listed index.
		/// </summary>
		public delegate bool RES_ItemLockDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemLockResult result, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock );

		/// <summary>
		/// Asymmetric by design of the signature: the first inventory gets one CItemInfo while the
		/// second gets a list, followed by the gold balance and a separate equipPotion list, so
		/// handlers must read the two sides differently.
		/// </summary>
		public delegate bool RES_ItemMoveDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion );

		/// <summary>
		/// Returns the gold balance plus two item lists, changeList and quipPotion; an empty list
		/// is a valid payload the handler has to accept.
		/// </summary>
		public delegate bool RES_ItemSellDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemSell result, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> changeList, System.Collections.Generic.List<QuavaRen.CItemInfo> quipPotion );

		public delegate bool RES_ItemStorageExpandDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash );

		/// <summary>
		/// From here on many replies put accountIndex and heroIndex before the result code, unlike
		/// the earlier item replies that start with it; argument order is fixed per delegate and is
		/// not uniform across the file.
		/// </summary>
		public delegate bool RES_JobChangeDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex,  QuavaRen.JobChangeResult result, QuavaRen.CJobChange jobchange );

		public delegate bool RES_JobResetDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex,  QuavaRen.JobResetResult result, QuavaRen.CBattleHeroInfo heroinfo );

		public delegate bool RES_LogoutDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.Logout result );

		public delegate bool RES_MissionListDelegate(HostID remote, RmiContext rmiContext,  long heroIndex, QuavaRen.MissionListResult result, QuavaRen.CUserMissionList missionList );

		public delegate bool RES_MonthlyPremiumInfoDelegate(HostID remote, RmiContext rmiContext,  System.Collections.Generic.List<QuavaRen.CMonthlyPremiumInfo> monthlyPremiumInfo_list, QuavaRen.CRewardList rewardlist, QuavaRen.MonthlyPremiumInfoResult result );

		/// <summary>
		/// Same parameter list as RES_QuickEnterRoomDelegate, both using the EnterRoom result and
		/// CRoomInfo, so one method can be bound to either type.
		/// </summary>
		public delegate bool RES_MoveRoomDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info );

		/// <summary>
		/// Here the result comes before accountIndex, the reverse of the order used by the hero and
		/// block replies, and the target mode is a raw int rather than an enum.
		/// </summary>
		public delegate bool RES_Move_ServerDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ReqMoveServerResult result, long accountIndex,  int targetServerMode );

		public delegate bool RES_NewIconDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.CNewIcon icon );

		public delegate bool RES_NewUnlockSkillConfirmDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.NewUnlockSkillConfirmResult result );

		public delegate bool RES_OptionChangeDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.OptionChangeResult result,  bool isRaidInviteReceive,  bool isPvPInviteReceive );

		public delegate bool RES_OtherHeroBlockAddDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.OtherHeroBlockAddResult result,  int newBlockChange );

		public delegate bool RES_OtherHeroBlockDeleteDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.OtherHeroBlockDeleteResult result );

		public delegate bool RES_OtherHeroBlockListDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList,  int newBlockChange );

		/// <summary>
		/// Adds a plain list of System.Int32 values, listPreminumID, after the other hero's
		/// CBattleHeroInfo and the result.
		/// </summary>
		public delegate bool RES_OtherHeroInfoDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.OtherHeroInfoResult result, QuavaRen.CBattleHeroInfo otherHero, System.Collections.Generic.List<System.Int32> listPreminumID );

		public delegate bool RES_OtherHeroRelationDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.OtherHeroRelationResult result, QuavaRen.COtherHeroRelation otherHeroRelation );

		public delegate bool RES_OutRoomDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.OutRoom result );

		/// <summary>
		/// Ping carries only an int tick with no result code.
		/// </summary>
		public delegate bool RES_PingDelegate(HostID remote, RmiContext rmiContext,  int tick );

		public delegate bool RES_ProbabilityEventInfoDelegate(HostID remote, RmiContext rmiContext,  System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist, QuavaRen.ProbabilityEventInfoResult result );

		public delegate bool RES_PvP1_MatchingCancelDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP1_MatchingCancelResult result );

		/// <summary>
		/// Besides the result this carries the PvP server address as a NamedAddrPort, a room id,
		/// and type and faction as raw ints, then the opponent's info; the handler gets everything
		/// needed to reach the match in one reply.
		/// </summary>
		public delegate bool RES_PvP1_MatchingResultDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP1_MatchingResult result,  int type,  Nettention.Proud.NamedAddrPort pvp_addr,  int pvp_room_id,  int faction, QuavaRen.CPvP_OpponentInfo opponent_info );

		public delegate bool RES_PvP1_MatchingStartDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP1_MatchingStartResult result );

		public delegate bool RES_PvP3_WaitingRoomCreateDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomCreateResult result,  int waiting_room_index );

		/// <summary>
		/// Combines a result, an is_condition_check flag, the room description and the list of
		/// heroes already in it.
		/// </summary>
		public delegate bool RES_PvP3_WaitingRoomEntranceDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomEntranceResult result,  bool is_condition_check, QuavaRen.CPvP3_WaitingRoomInfo waiting_room_info, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> battle_heroes );

		public delegate bool RES_PvP3_WaitingRoomExitDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomExitResult result );

		public delegate bool RES_PvP3_WaitingRoomInviteDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomInviteResult result );

		public delegate bool RES_PvP3_WaitingRoomListDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomListResult result, System.Collections.Generic.List<QuavaRen.CPvP3_WaitingRoomInfo> waiting_room_info_list );

		public delegate bool RES_PvP3_WaitingRoomSecretChangeDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomSecretChangeResult result );

		public delegate bool RES_PvP3_WaitingRoomTitleChangeDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvP3_WaitingRoomTitleChangeResult result );

		/// <summary>
		/// resultRubby is an int and the play type is the PvpPlayType enum, both after the result
		/// code.
		/// </summary>
		public delegate bool RES_PvP_Enter_withRubbyDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.Pvp_EnterWithRubbyResult result, QuavaRen.PvpPlayType type,  int resultRubby );

		public delegate bool RES_PvP_MyRankingInfoDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.CPvPRankingInfo ranking_info );

		/// <summary>
		/// The week number appears both here and in RES_PvpRankingRewardDelegate, pairing a ranking
		/// list or a reward with a specific week.
		/// </summary>
		public delegate bool RES_PvpRankingListDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvpRankingListResult result,  int week, System.Collections.Generic.List<QuavaRen.CPvpRanking> pvpRanking );

		public delegate bool RES_PvpRankingRewardDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.PvpRankingRewardResult result,  int week, QuavaRen.CRewardList rewardList );

		public delegate bool RES_QuickEnterRoomDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info );

		public delegate bool RES_RaidEnterConditionCheckDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.RaidEnterConditionCheckResult result );

		/// <summary>
		/// Has no result code; only the raid group list is delivered, which may be empty.
		/// </summary>
		public delegate bool RES_RaidGroupListDelegate(HostID remote, RmiContext rmiContext,  System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list );

		/// <summary>
		/// The raid replies that move a client into a room (make, quick enter, select enter) share
		/// the tail NamedAddrPort raid_addr plus int room_id, after their own result enum.
		/// </summary>
		public delegate bool RES_RaidMakeRoomDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.RaidMakeRoomResult result,  Nettention.Proud.NamedAddrPort raid_addr,  int room_id );

		/// <summary>
		/// Unlike its neighbours this one carries the raid address and room id with no result code.
		/// </summary>
		public delegate bool RES_RaidRoomAddrDelegate(HostID remote, RmiContext rmiContext,  Nettention.Proud.NamedAddrPort raid_addr,  int room_id );

		public delegate bool RES_RaidRoomEnterQuickDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.RaidRoomEnterQuickResult result,  Nettention.Proud.NamedAddrPort raid_addr,  int room_id );

		public delegate bool RES_RaidRoomListDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.RaidRoomsListResult result, System.Collections.Generic.List<QuavaRen.CRoomSummInfo> room_list );

		public delegate bool RES_RaidSelectRoomEnterDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.RaidSelectRoomEnterResult result,  Nettention.Proud.NamedAddrPort raid_addr,  int room_id );

		/// <summary>
		/// Besides the result and hero data, bRequestEnterRoom is returned so the handler can tell
		/// whether a room entry follows the reconnect.
		/// </summary>
		public delegate bool RES_Reconnect_UserDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero,  bool bRequestEnterRoom );

		/// <summary>
		/// Takes heroIndex before the result and a single CRewardChapter, whereas the _atOnce
		/// variant below takes the result first and a list of rewards; the two are not
		/// interchangeable.
		/// </summary>
		public delegate bool RES_ResultSingleChapterDelegate(HostID remote, RmiContext rmiContext,  long heroIndex, QuavaRen.ChapterEndResult result, QuavaRen.CRewardChapter reward, QuavaRen.CBattleHeroInfo hero, System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList, System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist );

		/// <summary>
		/// Reward arrives as a list of CRewardChapter, one per entry in the list, alongside changed
		/// quests and probability events.
		/// </summary>
		public delegate bool RES_ResultSingleChapter_atOnceDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.ChapterAtOnceResult result,  long heroIndex, QuavaRen.CBattleHeroInfo hero, System.Collections.Generic.List<QuavaRen.CRewardChapter> reward, System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist );

		public delegate bool RES_RevivalDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.RevivalResult result,  long heroIndex,  int cash );

		public delegate bool RES_RewardMissionDelegate(HostID remote, RmiContext rmiContext,  long heroIndex, QuavaRen.MissionRewardResult result,  int missionID, QuavaRen.CRewardList rewardList );

		public delegate bool RES_RewardQuestDelegate(HostID remote, RmiContext rmiContext,  long heroIndex, QuavaRen.QuestRewardResult result,  int questID, System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList, QuavaRen.CRewardList rewardList );

		/// <summary>
		/// Ends with a string id next to the bind result and state enums; the delegate itself puts
		/// no limit on that string.
		/// </summary>
		public delegate bool RES_SdkConnectDelegate(HostID remote, RmiContext rmiContext,  long accountIndex, QuavaRen.PlatformBindResult result,  QuavaRen.PlatformBindState type,  string id );

		public delegate bool RES_SendDeviceInfoDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.SendDeviceInfoResult result,  long deviceID );

		/// <summary>
		/// Time is passed as a string, so parsing it is left to the handler.
		/// </summary>
		public delegate bool RES_ServerTimeDelegate(HostID remote, RmiContext rmiContext,  string time );

		/// <summary>
		/// Identical signature to RES_SkillResetDelegate: both report through SkillChangeResult and
		/// CSkillChange, so the delegate type, not the payload shape, tells the two replies apart.
		/// </summary>
		public delegate bool RES_SkillLevelUpDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange );

		public delegate bool RES_SkillResetDelegate(HostID remote, RmiContext rmiContext,  long accountIndex,  long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange );

		public delegate bool RES_StringDelegate(HostID remote, RmiContext rmiContext,  string str );

		/// <summary>
		/// Result is a bare int here instead of a result enum.
		/// </summary>
		public delegate bool RES_TEST_ChargeActionPointDelegate(HostID remote, RmiContext rmiContext,  int result );

		public delegate bool RES_TutorialCheckDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.TutorialCheckResult result, QuavaRen.CRewardList rewardList );

		/// <summary>
		/// Reports HP and SP increases as separate ints, the equipped potion's new state and a list
		/// of changed inventory items.
		/// </summary>
		public delegate bool RES_UsePotionDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.UseItemResult result,  long heroIndex, QuavaRen.CItemInfo equip_potion,  int increaseHp,  int increaseSp, System.Collections.Generic.List<QuavaRen.CItemInfo> changeInvenList );

		/// <summary>
		/// The message text is a separate string parameter next to the ChatInfo and result.
		/// </summary>
		public delegate bool RES_WisperDelegate(HostID remote, RmiContext rmiContext,  QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg );

	} // end of class Stub
}

namespace CDUNGEON_C2S
{
	// remote method IDs
	public class Common
	{
		/// <summary>
		/// Client-to-server IDs start at 32001 and rise by one per message; a new message needs an
		/// unused value so it does not collide with another entry or with the 33001+ replies below.
		/// </summary>
		public const RmiID REQ_CredentialCheck = (RmiID)32001;
		public const RmiID REQ_HeroInfo = (RmiID)32002;
		public const RmiID REQ_EnterRoom = (RmiID)32003;
		/// <summary>
		/// NOTI_EndLoading sits inside the REQ_ sequence and shares its numbering; the prefix
		/// differs but the ID space does not.
		/// </summary>
		public const RmiID NOTI_EndLoading = (RmiID)32004;
		public const RmiID REQ_HeroMove = (RmiID)32005;
		public const RmiID REQ_FriendList = (RmiID)32006;
		public const RmiID REQ_ChannelChange = (RmiID)32007;
		public const RmiID REQ_TownServerAddress = (RmiID)32008;
		public const RmiID REQ_MoveServer = (RmiID)32009;
		public const RmiID REQ_OutRoom = (RmiID)32010;
		public const RmiID REQ_Logout = (RmiID)32011;
		public const RmiID REQ_CollectStart = (RmiID)32012;

		/// <summary>
		/// C# const cannot hold an array, so the list is a static field built at type
		/// initialization; it must be extended by hand whenever a constant is added, as it holds
		/// exactly the twelve IDs above in declaration order.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[] { REQ_CredentialCheck, REQ_HeroInfo, REQ_EnterRoom, NOTI_EndLoading, REQ_HeroMove, REQ_FriendList, REQ_ChannelChange, REQ_TownServerAddress, REQ_MoveServer, REQ_OutRoom, REQ_Logout, REQ_CollectStart };
	}; // end of class Common

} // end of namespace CDUNGEON_C2S

namespace CDUNGEON_S2C
{
	// remote method IDs
	public class Common
	{
		/// <summary>
		/// Server-to-client IDs run from 33001 to 33021 without gaps, keeping them apart from the
		/// 32001–32012 requests.
		/// </summary>
		public const RmiID RES_CommonError = (RmiID)33001;
		public const RmiID RES_CredentialCheck = (RmiID)33002;
		public const RmiID RES_HeroInfo = (RmiID)33003;
		public const RmiID NOTI_Collections = (RmiID)33004;
		public const RmiID RES_EnterRoom = (RmiID)33005;
		public const RmiID NOTI_EnterHero = (RmiID)33006;
		public const RmiID NOTI_ObjectsList = (RmiID)33007;
		public const RmiID NOTI_HeroMove = (RmiID)33008;
		public const RmiID RES_FriendList = (RmiID)33009;
		public const RmiID RES_ChannelChange = (RmiID)33010;
		public const RmiID RES_TownServerAddress = (RmiID)33011;
		public const RmiID RES_Move_Server = (RmiID)33012;
		public const RmiID RES_OutRoom = (RmiID)33013;
		public const RmiID NOTI_OutHero = (RmiID)33014;
		public const RmiID RES_Logout = (RmiID)33015;
		public const RmiID NOTI_EnterHeroFriendList = (RmiID)33016;
		public const RmiID RES_CollectStart = (RmiID)33017;
		public const RmiID NOTI_CollectStart = (RmiID)33018;
		public const RmiID NOTI_CollectComplete = (RmiID)33019;
		public const RmiID NOTI_CollectReward = (RmiID)33020;
		public const RmiID NOTI_ObjectSpawn = (RmiID)33021;

		/// <summary>
		/// Each RMI_ name is an alias with the same value as its unprefixed constant, for example
		/// RMI_RES_HeroInfo equals RES_HeroInfo, which is 33003. The request class above has no
		/// such aliases.
		/// </summary>
		public const RmiID RMI_RES_CommonError = RES_CommonError;
		public const RmiID RMI_RES_CredentialCheck = RES_CredentialCheck;
		public const RmiID RMI_RES_HeroInfo = RES_HeroInfo;
		public const RmiID RMI_NOTI_Collections = NOTI_Collections;
		public const RmiID RMI_RES_EnterRoom = RES_EnterRoom;
		public const RmiID RMI_NOTI_EnterHero = NOTI_EnterHero;
		public const RmiID RMI_NOTI_ObjectsList = NOTI_ObjectsList;
		public const RmiID RMI_NOTI_HeroMove = NOTI_HeroMove;
		public const RmiID RMI_RES_FriendList = RES_FriendList;
		public const RmiID RMI_RES_ChannelChange = RES_ChannelChange;
		public const RmiID RMI_RES_TownServerAddress = RES_TownServerAddress;
		public const RmiID RMI_RES_Move_Server = RES_Move_Server;
		public const RmiID RMI_RES_OutRoom = RES_OutRoom;
		public const RmiID RMI_NOTI_OutHero = NOTI_OutHero;
		public const RmiID RMI_RES_Logout = RES_Logout;
		public const RmiID RMI_NOTI_EnterHeroFriendList = NOTI_EnterHeroFriendList;
		public const RmiID RMI_RES_CollectStart = RES_CollectStart;
		public const RmiID RMI_NOTI_CollectStart = NOTI_CollectStart;
		public const RmiID RMI_NOTI_CollectComplete = NOTI_CollectComplete;
		public const RmiID RMI_NOTI_CollectReward = NOTI_CollectReward;
		public const RmiID RMI_NOTI_ObjectSpawn = NOTI_ObjectSpawn;

		/// <summary>
		/// Holds all twenty-one server-to-client IDs in declaration order and omits the RMI_
		/// aliases, so every value appears once.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[] { RES_CommonError, RES_CredentialCheck, RES_HeroInfo, NOTI_Collections, RES_EnterRoom, NOTI_EnterHero, NOTI_ObjectsList, NOTI_HeroMove, RES_FriendList, RES_ChannelChange, RES_TownServerAddress, RES_Move_Server, RES_OutRoom, NOTI_OutHero, RES_Logout, NOTI_EnterHeroFriendList, RES_CollectStart, NOTI_CollectStart, NOTI_CollectComplete, NOTI_CollectReward, NOTI_ObjectSpawn };
	}; // end of class Common

} // end of namespace CDUNGEON_S2C
