// Generated from the BATTLE_S2C Proxy files: one handler field and one case per message, the
// arguments read in the order the proxy writes them.
namespace BATTLE_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) { };
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) { };

		public RES_CredentialCheckDelegate RES_CredentialCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result) { return false; };

		public RES_HeroMoveDelegate RES_HeroMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public RES_HeroInfoDelegate RES_HeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero) { return false; };

		public RES_ItemMoveDelegate RES_ItemMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion) { return false; };

		public RES_ItemChangeDelegate RES_ItemChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemChange changeReason, QuavaRen.ItemInventory inventoryCode, QuavaRen.CItemInfo item) { return false; };

		public RES_ItemSellDelegate RES_ItemSell = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemSell result, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> changeList, System.Collections.Generic.List<QuavaRen.CItemInfo> quipPotion) { return false; };

		public RES_ItemInventoryExpandDelegate RES_ItemInventoryExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash) { return false; };

		public RES_CardMoveDelegate RES_CardMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold) { return false; };

		public RES_CardChangeDelegate RES_CardChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardChange changeReason, QuavaRen.CardInventory inventoryCode, QuavaRen.CCardInfo card) { return false; };

		public RES_CardInventoryExpandDelegate RES_CardInventoryExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash) { return false; };

		public RES_QuickEnterRoomDelegate RES_QuickEnterRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info) { return false; };

		public RES_EnterRoomDelegate RES_EnterRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info) { return false; };

		public NOTI_EnterHeroDelegate NOTI_EnterHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero) { return false; };

		public NOTI_OutHeroDelegate NOTI_OutHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero) { return false; };

		public RES_OutRoomDelegate RES_OutRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result) { return false; };

		public NOTI_HeroList_BeginDelegate NOTI_HeroList_Begin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public NOTI_HeroList_AddDelegate NOTI_HeroList_Add = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero) { return false; };

		public NOTI_HeroList_EndDelegate NOTI_HeroList_End = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public RES_Address_byRoominfoDelegate RES_Address_byRoominfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.BattleAddress result, Nettention.Proud.NamedAddrPort TownAddr, int roomID) { return false; };

		public RES_MoveRoomDelegate RES_MoveRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info) { return false; };

		public RES_StringDelegate RES_String = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string str) { return false; };

		public NOTI_HeroMoveDelegate NOTI_HeroMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) { return false; };

		public RES_ItemStorageExpandDelegate RES_ItemStorageExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash) { return false; };

		public RES_CardStorageExpandDelegate RES_CardStorageExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash) { return false; };

		public RES_ItemCreateDelegate RES_ItemCreate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemCreate result) { return false; };

		public RES_CardCreateDelegate RES_CardCreate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardCreate result) { return false; };

		public RES_CardGrowthDelegate RES_CardGrowth = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold, System.Collections.Generic.List<int> removeList, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist) { return false; };

		public RES_AddGoldDelegate RES_AddGold = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AddGoldResult result, long currentGold) { return false; };

		public RES_CardSellDelegate RES_CardSell = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, System.Collections.Generic.List<int> removeIndexSet) { return false; };

		public RES_LogoutDelegate RES_Logout = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.Logout result) { return false; };

		public NOTI_ItemMoveDelegate NOTI_ItemMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item) { return false; };

		public NOTI_ChargeActionPointDelegate NOTI_ChargeActionPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick) { return false; };

		public RES_EnterSingleChapterDelegate RES_EnterSingleChapter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EnterChapterResult result, QuavaRen.CChapterStartInfo dungeonInfo, string token) { return false; };

		public RES_Enable_EpisodeInfoDelegate RES_Enable_EpisodeInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EnableEpisodeResult result, int enableEpisodeID) { return false; };

		public RES_Enable_ChapterListDelegate RES_Enable_ChapterList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EnableChapterListResult result, int episodeID, System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray, QuavaRen.EpisodeState episodeState) { return false; };

		public RES_ResultSingleChapterDelegate RES_ResultSingleChapter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ChapterEndResult result, QuavaRen.CRewardChapter reward, QuavaRen.CBattleHeroInfo hero, System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList, System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist) { return false; };

		public RES_GetReward_Chapter_FirstClearDelegate RES_GetReward_Chapter_FirstClear = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.RewardChapterResult result, int chapterID, QuavaRen.CBattleHeroInfo hero) { return false; };

		public RES_GetReward_Episode_FullStarDelegate RES_GetReward_Episode_FullStar = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.RewardEpisodeResult result, int episode, QuavaRen.CBattleHeroInfo hero) { return false; };

		public RES_PingDelegate RES_Ping = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tick) { return false; };

		public RES_ChatAllDelegate RES_ChatAll = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text) { return false; };

		public RES_GetShopInfoListDelegate RES_GetShopInfoList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray) { return false; };

		public RES_BuyShopItemDelegate RES_BuyShopItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo) { return false; };

		public RES_GetMailListDelegate RES_GetMailList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.MailListResult result, System.Collections.Generic.List<QuavaRen.CMailInfo> mailArray) { return false; };

		public RES_EpisodeQuestDelegate RES_EpisodeQuest = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.QuestListResult result, int episodeID, System.Collections.Generic.List<QuavaRen.CUserQuest> userQuestList) { return false; };

		public RES_RewardQuestDelegate RES_RewardQuest = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.QuestRewardResult result, int questID, System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList, QuavaRen.CRewardList rewardList) { return false; };

		public RES_GetMailItemDelegate RES_GetMailItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.MailItemResult result, QuavaRen.CGetMailInfo getmailInfo) { return false; };

		public RES_GetMailItemAllDelegate RES_GetMailItemAll = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.MailItemResult result, QuavaRen.CGetMailInfo getmailInfo) { return false; };

		public RES_SkillResetDelegate RES_SkillReset = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange) { return false; };

		public RES_SkillLevelUpDelegate RES_SkillLevelUp = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange) { return false; };

		public RES_NewUnlockSkillConfirmDelegate RES_NewUnlockSkillConfirm = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.NewUnlockSkillConfirmResult result) { return false; };

		public RES_MissionListDelegate RES_MissionList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.MissionListResult result, QuavaRen.CUserMissionList missionList) { return false; };

		public NOTI_UserMissionChangeDelegate NOTI_UserMissionChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, System.Collections.Generic.List<QuavaRen.CUserMission> changedMissionList, bool bChangeMission) { return false; };

		public RES_RewardMissionDelegate RES_RewardMission = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.MissionRewardResult result, int missionID, QuavaRen.CRewardList rewardList) { return false; };

		public RES_ResultSingleChapter_atOnceDelegate RES_ResultSingleChapter_atOnce = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChapterAtOnceResult result, long heroIndex, QuavaRen.CBattleHeroInfo hero, System.Collections.Generic.List<QuavaRen.CRewardChapter> reward, System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist) { return false; };

		public RES_JobResetDelegate RES_JobReset = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobResetResult result, QuavaRen.CBattleHeroInfo heroinfo) { return false; };

		public RES_JobChangeDelegate RES_JobChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobChangeResult result, QuavaRen.CJobChange jobchange) { return false; };

		public RES_SdkConnectDelegate RES_SdkConnect = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.PlatformBindResult result, QuavaRen.PlatformBindState type, string id) { return false; };

		public NOTI_GameMissionChangeDelegate NOTI_GameMissionChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CUserMissionList missionList) { return false; };

		public RES_RevivalDelegate RES_Revival = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RevivalResult result, long heroIndex, int cash) { return false; };

		public RES_Reconnect_UserDelegate RES_Reconnect_User = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, bool bRequestEnterRoom) { return false; };

		public RES_ChallengeListDelegate RES_ChallengeList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeListResult result, System.Collections.Generic.List<QuavaRen.CUserChallenge> userChallengeList, int freeChallengeCount, int checkMaxHP) { return false; };

		public RES_ChallengeStageStartDelegate RES_ChallengeStageStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeStageStartResult result, QuavaRen.CUserChallenge challenge, System.Collections.Generic.List<QuavaRen.CItemInfo> useItemInfo) { return false; };

		public RES_ChallengeStageEndDelegate RES_ChallengeStageEnd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeStageEndResult result, QuavaRen.CUserChallenge challenge, QuavaRen.CRewardList rewardList) { return false; };

		public RES_AttendanceEventStampCheckDelegate RES_AttendanceEventStampCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.AttendanceEventStampCheckResult result, QuavaRen.CUserAttendanceStamp attendanceStamp) { return false; };

		public RES_AttendanceStampCheckDelegate RES_AttendanceStampCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.AttendanceStampCheckResult result, QuavaRen.CUserAttendanceStamp attendanceStamp) { return false; };

		public RES_Move_ServerDelegate RES_Move_Server = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode) { return false; };

		public NOTI_ActiveSkillChangeDelegate NOTI_ActiveSkillChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHeroSkillInfo> skillList) { return false; };

		public RES_UsePotionDelegate RES_UsePotion = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.UseItemResult result, long heroIndex, QuavaRen.CItemInfo equip_potion, int increaseHp, int increaseSp, System.Collections.Generic.List<QuavaRen.CItemInfo> changeInvenList) { return false; };

		public RES_FriendListDelegate RES_FriendList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, System.Collections.Generic.List<QuavaRen.CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange) { return false; };

		public RES_FriendRequestReceiveListDelegate RES_FriendRequestReceiveList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestReceiveListResult result, System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestReceiveList, int newFriendRequestReceiveChange) { return false; };

		public RES_FriendRequestSendListDelegate RES_FriendRequestSendList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendListResult result, System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestSendList) { return false; };

		public RES_FriendRequestSearchDelegate RES_FriendRequestSearch = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSearchResult result, QuavaRen.CUserFriendRequest friendRequestSearch) { return false; };

		public RES_FriendRequestSuggestListDelegate RES_FriendRequestSuggestList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSuggestListResult result, string reloadSuggestDate, System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestSuggestList) { return false; };

		public RES_OtherHeroBlockListDelegate RES_OtherHeroBlockList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange) { return false; };

		public RES_OtherHeroRelationDelegate RES_OtherHeroRelation = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroRelationResult result, QuavaRen.COtherHeroRelation otherHeroRelation) { return false; };

		public RES_OtherHeroInfoDelegate RES_OtherHeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroInfoResult result, QuavaRen.CBattleHeroInfo otherHero, System.Collections.Generic.List<int> listPreminumID) { return false; };

		public RES_FriendRequestSendDelegate RES_FriendRequestSend = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendResult result) { return false; };

		public RES_FriendRequestDeleteDelegate RES_FriendRequestDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestDeleteResult result) { return false; };

		public RES_FriendRequestAcceptDelegate RES_FriendRequestAccept = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestAcceptResult result, int newFriendChange) { return false; };

		public RES_FriendRequestDenyDelegate RES_FriendRequestDeny = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestDenyResult result) { return false; };

		public RES_FriendGiftDelegate RES_FriendGift = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendGiftResult result, System.Collections.Generic.List<long> arrayGiftComplete, int reward_action_point) { return false; };

		public RES_FriendDeleteDelegate RES_FriendDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendDeleteResult result) { return false; };

		public RES_OtherHeroBlockAddDelegate RES_OtherHeroBlockAdd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockAddResult result, int newBlockChange) { return false; };

		public RES_OtherHeroBlockDeleteDelegate RES_OtherHeroBlockDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockDeleteResult result) { return false; };

		public RES_WisperDelegate RES_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg) { return false; };

		public NOTI_WisperDelegate NOTI_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg) { return false; };

		public RES_CardAlbumListDelegate RES_CardAlbumList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardAlbumListResult result, long accountIndex, long heroIndex, QuavaRen.CCardAlbumList list) { return false; };

		public RES_CardAlbumRewardDelegate RES_CardAlbumReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardAlbumRewardResult result, long accountIndex, long heroIndex, int albumindex) { return false; };

		public RES_NewIconDelegate RES_NewIcon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CNewIcon icon) { return false; };

		public RES_FriendCountDelegate RES_FriendCount = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int friendCount) { return false; };

		public NOTI_FriendRequestReceiveDelegate NOTI_FriendRequestReceive = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string sendHeroName) { return false; };

		public RES_CardEvolutionDelegate RES_CardEvolution = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CardEvolutionResult result, QuavaRen.CardInventory upgradeInven, QuavaRen.CCardInfo upgradeCard, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList) { return false; };

		public RES_CommonErrorDelegate RES_CommonError = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID) { return false; };

		public RES_ServerTimeDelegate RES_ServerTime = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string time) { return false; };

		public RES_ItemCraftDelegate RES_ItemCraft = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemCraftResult result, QuavaRen.CRewardList rewardList) { return false; };

		public RES_ItemExtractionDelegate RES_ItemExtraction = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemExtractionResult result, QuavaRen.CRewardList resultInfo) { return false; };

		public RES_CostumeSkinCheckDelegate RES_CostumeSkinCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CostumeSkinCheckResult result) { return false; };

		public NOTI_CostumeSkinChangeDelegate NOTI_CostumeSkinChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, bool isCostumeSkin) { return false; };

		public RES_GetShopInfoByBillingDelegate RES_GetShopInfoByBilling = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray) { return false; };

		public NOTI_RaidInviteDelegate NOTI_RaidInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID) { return false; };

		public RES_MonthlyPremiumInfoDelegate RES_MonthlyPremiumInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CMonthlyPremiumInfo> monthlyPremiumInfo_list, QuavaRen.CRewardList rewardlist, QuavaRen.MonthlyPremiumInfoResult result) { return false; };

		public RES_FixedAmountPackageInfoDelegate RES_FixedAmountPackageInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CFixedAmountPackInfo> fixedamountpackInfo_list, QuavaRen.CRewardList rewardlist, QuavaRen.FixedAmountPackageInfoResult result) { return false; };

		public NOTI_PlayStateDelegate NOTI_PlayState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state, UnityEngine.Vector3 player_position) { return false; };

		public NOTI_SignboardDelegate NOTI_Signboard = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData) { return false; };

		public NOTI_EmothionIconDelegate NOTI_EmothionIcon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int emothionIndex) { return false; };

		public RES_EmothionIconDelegate RES_EmothionIcon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EmothionIconResult result) { return false; };

		public NOTI_RollingNoticeDelegate NOTI_RollingNotice = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRollingNotice rollingNotice) { return false; };

		public RES_ItemLockDelegate RES_ItemLock = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemLockResult result, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock) { return false; };

		public RES_CardLockDelegate RES_CardLock = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardLockResult result, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock) { return false; };

		public RES_Enable_EpisodeListDelegate RES_Enable_EpisodeList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnableEpisodeResult result, System.Collections.Generic.List<QuavaRen.CEpisodeEnterInfo> enableEpisode) { return false; };

		public RES_EpisodeQuestListDelegate RES_EpisodeQuestList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.QuestListResult result, System.Collections.Generic.List<QuavaRen.CEpisodeQuestInfo> episodeQuest) { return false; };

		public RES_TutorialCheckDelegate RES_TutorialCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.TutorialCheckResult result, QuavaRen.CRewardList rewardList) { return false; };

		public NOTI_ItemsTakeOffDelegate NOTI_ItemsTakeOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, System.Collections.Generic.List<int> takeoffindexlist) { return false; };

		public RES_EmblemTimeDelegate RES_EmblemTime = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, int time) { return false; };

		public RES_OptionChangeDelegate RES_OptionChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OptionChangeResult result, bool isRaidInviteReceive, bool isPvPInviteReceive) { return false; };

		public RES_InviteDenyDelegate RES_InviteDeny = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.InviteDenyResult result) { return false; };

		public RES_SendDeviceInfoDelegate RES_SendDeviceInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SendDeviceInfoResult result, long deviceID) { return false; };

		public RES_TEST_ChargeActionPointDelegate RES_TEST_ChargeActionPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int result) { return false; };

		public NOTI_MissionInfoDelegate NOTI_MissionInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CUserMissionList missionList) { return false; };

		public NOTI_MissionInfoChangeDelegate NOTI_MissionInfoChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, global::eDAY_TYPE type, QuavaRen.CUserMissionList missionList) { return false; };

		public NOTI_CardMoveDelegate NOTI_CardMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex, QuavaRen.CCardInfo equip_release_card) { return false; };

		public RES_EventBannerInfoDelegate RES_EventBannerInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CEventBannerInfo> eventbannerlist, QuavaRen.EventBannerInfoResult result) { return false; };

		public RES_ProbabilityEventInfoDelegate RES_ProbabilityEventInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist, QuavaRen.ProbabilityEventInfoResult result) { return false; };

		public RES_CardCombineDelegate RES_CardCombine = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int targetInven, QuavaRen.CCardInfo targetCard, int costType, long currentCost, int removeindex, QuavaRen.CardCombineResult result) { return false; };

		public RES_EventMissionListDelegate RES_EventMissionList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.UserEventMissionResult result, System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions) { return false; };

		public RES_EventMissionRewardDelegate RES_EventMissionReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.MissionRewardResult result, int index, QuavaRen.CRewardList rewardList) { return false; };

		public NOTI_EventMissionChangedDelegate NOTI_EventMissionChanged = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions) { return false; };

		public RES_CDungeonEntranceDelegate RES_CDungeonEntrance = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CDungeon.Entrance.Result result, Nettention.Proud.NamedAddrPort addr, int room_index) { return false; };

		public RES_Daily_Dungeon_InfoDelegate RES_Daily_Dungeon_Info = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CDailyDungeon dailyDungeon) { return false; };

		public RES_Daily_Dungeon_EnterDelegate RES_Daily_Dungeon_Enter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.DailyDungeon.Result result, int currentCash) { return false; };

		public RES_Daily_Dungeon_FailDelegate RES_Daily_Dungeon_Fail = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.DailyDungeon.Result result, QuavaRen.CDailyDungeon dailyDungeon) { return false; };

		public RES_Daily_Dungeon_SuccDelegate RES_Daily_Dungeon_Succ = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.DailyDungeon.Result result, QuavaRen.CDailyDungeon dailyDungeon, QuavaRen.CRewardList rewardList) { return false; };

		public RES_GuildNameOverlapCheckDelegate RES_GuildNameOverlapCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildNameOverlapResult result) { return false; };

		public RES_GuildMakeDelegate RES_GuildMake = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.CShortGuildInfo shortinfo, System.Collections.Generic.List<QuavaRen.CItemInfo> changeitemlist, QuavaRen.GuildMakeResult result) { return false; };

		public RES_GuildSearchDelegate RES_GuildSearch = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CGuildSearchInfo> guildsearch_list, QuavaRen.GuildSearchResult result) { return false; };

		public RES_GuildRequestJoinDelegate RES_GuildRequestJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.CShortGuildInfo shortinfo, QuavaRen.GuildRequestJoinResult result) { return false; };

		public RES_GuildCancelJoinDelegate RES_GuildCancelJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildCancelJoinResult result) { return false; };

		public RES_GuildJoinStatusDelegate RES_GuildJoinStatus = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.GuildJoinStatusResult result) { return false; };

		public RES_GuildMembersDelegate RES_GuildMembers = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CGuildHeroInfo> member_list, QuavaRen.GuildMembersResult result) { return false; };

		public RES_GuildRequestJoinHerosDelegate RES_GuildRequestJoinHeros = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CGuildWaitingJoinHero> watingHero_list, QuavaRen.GuildRequestJoinHerosResult result) { return false; };

		public RES_GuildWithdrawalDelegate RES_GuildWithdrawal = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildWithdrawalResult result) { return false; };

		public RES_GuildInfoDelegate RES_GuildInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildInfo, QuavaRen.GuildInfoResult result) { return false; };

		public RES_GuildAllowJoinDelegate RES_GuildAllowJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildHeroInfo memberinfo, QuavaRen.GuildAllowJoinResult result) { return false; };

		public RES_GuildDenyJoinDelegate RES_GuildDenyJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildDenyJoinResult result) { return false; };

		public RES_GuildChangeAutoJoinDelegate RES_GuildChangeAutoJoin = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildChangeAutoJoinResult result) { return false; };

		public RES_GuildMemberExpulsionDelegate RES_GuildMemberExpulsion = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildMemberExpulsionResult result) { return false; };

		public RES_GuildStateDelegate RES_GuildState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.CShortGuildInfo shortinfo, QuavaRen.GuildStateResult result) { return false; };

		public RES_GuildChangeMemberGradeDelegate RES_GuildChangeMemberGrade = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.GuildChangeMemberGradeResult result) { return false; };

		public RES_GuildSaveSettingDelegate RES_GuildSaveSetting = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildSetting guildsetting, QuavaRen.GuildSaveSettingResult result) { return false; };

		public RES_GuildMemberDonateDelegate RES_GuildMemberDonate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, long itemid, int itemcount, long mygold, QuavaRen.GuildMemberDonateResult result) { return false; };

		public RES_GuildMemberDonateStateDelegate RES_GuildMemberDonateState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, QuavaRen.GuildMemberDonateStateResult result) { return false; };

		public RES_GuildLevelupDelegate RES_GuildLevelup = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guildSumDonate, int guildLevel, int guildMaxMemberCount, QuavaRen.GuildLevelupResult result) { return false; };

		public NOTI_GuildShortInfoDelegate NOTI_GuildShortInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroindex, QuavaRen.CShortGuildInfo shortinfo) { return false; };

		public RES_GuildEmblemAuctionMyInfoDelegate RES_GuildEmblemAuctionMyInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoResult result, System.Collections.Generic.List<QuavaRen.CGuildAuctionInfo> myAcutionList) { return false; };

		public RES_GuildEmblemAuctionListDelegate RES_GuildEmblemAuctionList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoListResult result, int week, System.Collections.Generic.List<QuavaRen.CGuildAuctionRanking> auctionRanking) { return false; };

		public RES_GuildEmblemAuctionDelegate RES_GuildEmblemAuction = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionResult result, long accountIndex, long heroIndex, QuavaRen.CGuildAuctionInfo myAcution, long current_guildGold) { return false; };

		public RES_GuildEmblemAuctionRewardDelegate RES_GuildEmblemAuctionReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionRewardResult result, long accountIndex, long heroIndex, long guildID, int week) { return false; };

		public RES_GuildTreeReceiveDelegate RES_GuildTreeReceive = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeReceiveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo) { return false; };

		public RES_GuildTreeStateDelegate RES_GuildTreeState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeStateResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree) { return false; };

		public RES_GuildTreeGiveLoveDelegate RES_GuildTreeGiveLove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveLoveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree) { return false; };

		public RES_GuildTreeGiveItemDelegate RES_GuildTreeGiveItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveItemResult result, long accountIndex, long heroIndex, System.Collections.Generic.List<QuavaRen.CItemInfo> itemlist, QuavaRen.CGuildTree guildTree) { return false; };

		public RES_GuildTreeGradeUpDelegate RES_GuildTreeGradeUp = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGradeUpResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo) { return false; };

		public RES_GuildTreeMemberRewardDelegate RES_GuildTreeMemberReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeMemberRewardResult result, long accountIndex, long heroIndex, QuavaRen.CRewardList rewardList, double remainTimeSec) { return false; };

		public RES_GuildTreePrismDistributeDelegate RES_GuildTreePrismDistribute = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreePrismDistributeResult result, long accountIndex, long heroIndex, int totalPrism) { return false; };

		public NOTI_PvP_TicketsDelegate NOTI_PvP_Tickets = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec) { return false; };

		public RES_PvP_MyRankingInfoDelegate RES_PvP_MyRankingInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvPRankingInfo ranking_info) { return false; };

		public RES_PvP1_MatchingStartDelegate RES_PvP1_MatchingStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingStartResult result) { return false; };

		public RES_PvP1_MatchingCancelDelegate RES_PvP1_MatchingCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingCancelResult result) { return false; };

		public RES_PvP1_MatchingResultDelegate RES_PvP1_MatchingResult = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingResult result, int type, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_id, int faction, QuavaRen.CPvP_OpponentInfo opponent_info) { return false; };

		public RES_PvP3_WaitingRoomListDelegate RES_PvP3_WaitingRoomList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomListResult result, System.Collections.Generic.List<QuavaRen.CPvP3_WaitingRoomInfo> waiting_room_info_list) { return false; };

		public RES_PvP3_WaitingRoomCreateDelegate RES_PvP3_WaitingRoomCreate = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomCreateResult result, int waiting_room_index) { return false; };

		public RES_PvP3_WaitingRoomEntranceDelegate RES_PvP3_WaitingRoomEntrance = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomEntranceResult result, bool is_condition_check, QuavaRen.CPvP3_WaitingRoomInfo waiting_room_info, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> battle_heroes) { return false; };

		public NOTI_PvP3_WaitingRoomEntranceDelegate NOTI_PvP3_WaitingRoomEntrance = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, QuavaRen.CPvP3_WaitingRoomHero room_heroes, QuavaRen.CBattleHeroInfo battle_heroes, int win, int loose) { return false; };

		public RES_PvP3_WaitingRoomExitDelegate RES_PvP3_WaitingRoomExit = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomExitResult result) { return false; };

		public NOTI_PvP3_WaitingRoomExitDelegate NOTI_PvP3_WaitingRoomExit = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index) { return false; };

		public NOTI_PvP3_WaitingRoomOwnerChangeDelegate NOTI_PvP3_WaitingRoomOwnerChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index) { return false; };

		public RES_PvP3_WaitingRoomSecretChangeDelegate RES_PvP3_WaitingRoomSecretChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomSecretChangeResult result) { return false; };

		public NOTI_PvP3_WaitingRoomSecretChangeDelegate NOTI_PvP3_WaitingRoomSecretChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool secret) { return false; };

		public NOTI_PvP3_WaitingRoomShopOpenDelegate NOTI_PvP3_WaitingRoomShopOpen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index, bool open) { return false; };

		public NOTI_PvP3_WaitingRoomInventoryOpenDelegate NOTI_PvP3_WaitingRoomInventoryOpen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index, bool open) { return false; };

		public NOTI_PvP3_WaitingRoomReadyDelegate NOTI_PvP3_WaitingRoomReady = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index, bool ready) { return false; };

		public NOTI_PvP3_MatchingStartDelegate NOTI_PvP3_MatchingStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_MatchingStartResult result) { return false; };

		public NOTI_PvP3_MatchingResultDelegate NOTI_PvP3_MatchingResult = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_MatchingResult result, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_index, int faction, System.Collections.Generic.List<QuavaRen.CPvP_OpponentInfo> opponent_info_list) { return false; };

		public RES_PvP3_WaitingRoomTitleChangeDelegate RES_PvP3_WaitingRoomTitleChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomTitleChangeResult result) { return false; };

		public NOTI_PvP3_WaitingRoomTitleChangeDelegate NOTI_PvP3_WaitingRoomTitleChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string title) { return false; };

		public RES_PvpRankingListDelegate RES_PvpRankingList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvpRankingListResult result, int week, System.Collections.Generic.List<QuavaRen.CPvpRanking> pvpRanking) { return false; };

		public RES_PvpRankingRewardDelegate RES_PvpRankingReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvpRankingRewardResult result, int week, QuavaRen.CRewardList rewardList) { return false; };

		public RES_PvP_Enter_withRubbyDelegate RES_PvP_Enter_withRubby = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.Pvp_EnterWithRubbyResult result, QuavaRen.PvpPlayType type, int resultRubby) { return false; };

		public RES_PvP3_WaitingRoomInviteDelegate RES_PvP3_WaitingRoomInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_WaitingRoomInviteResult result) { return false; };

		public NOTI_PvP3_WaitingRoomInviteDelegate NOTI_PvP3_WaitingRoomInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index) { return false; };

		public RES_RaidGroupListDelegate RES_RaidGroupList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list) { return false; };

		public RES_RaidRoomListDelegate RES_RaidRoomList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomsListResult result, System.Collections.Generic.List<QuavaRen.CRoomSummInfo> room_list) { return false; };

		public RES_RaidRoomAddrDelegate RES_RaidRoomAddr = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.NamedAddrPort raid_addr, int room_id) { return false; };

		public RES_RaidRoomEnterQuickDelegate RES_RaidRoomEnterQuick = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomEnterQuickResult result, Nettention.Proud.NamedAddrPort raid_addr, int room_id) { return false; };

		public RES_RaidMakeRoomDelegate RES_RaidMakeRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidMakeRoomResult result, Nettention.Proud.NamedAddrPort raid_addr, int room_id) { return false; };

		public RES_RaidSelectRoomEnterDelegate RES_RaidSelectRoomEnter = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidSelectRoomEnterResult result, Nettention.Proud.NamedAddrPort raid_addr, int room_id) { return false; };

		public RES_RaidEnterConditionCheckDelegate RES_RaidEnterConditionCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidEnterConditionCheckResult result) { return false; };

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
				case 25001:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.AccountAuth result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CredentialCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25001, RmiName_RES_CredentialCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25001;
							__summary.rmiName = RmiName_RES_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CredentialCheck(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CredentialCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25001;
							__summary.rmiName = RmiName_RES_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25002:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_RES_HeroMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)25002, RmiName_RES_HeroMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25002;
							__summary.rmiName = RmiName_RES_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_HeroMove(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_HeroMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25002;
							__summary.rmiName = RmiName_RES_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25003:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.HeroLoad result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CMyBattleHeroInfo battleHero;
						QuavaRen.MyMarshaler.Read(__msg, out battleHero);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_HeroInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + battleHero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25003, RmiName_RES_HeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25003;
							__summary.rmiName = RmiName_RES_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_HeroInfo(remote, __rmiContext, result, battleHero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_HeroInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25003;
							__summary.rmiName = RmiName_RES_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25004:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemMove result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.ItemInventory inventoryCode1;
						QuavaRen.MyMarshaler.Read(__msg, out inventoryCode1);
						QuavaRen.CItemInfo item1;
						QuavaRen.MyMarshaler.Read(__msg, out item1);
						QuavaRen.ItemInventory inventoryCode2;
						QuavaRen.MyMarshaler.Read(__msg, out inventoryCode2);
						System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList;
						QuavaRen.MyMarshaler.Read(__msg, out targetItemList);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion;
						QuavaRen.MyMarshaler.Read(__msg, out equipPotion);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + inventoryCode1.ToString() + ",";
							__strNotify = __strNotify + item1.ToString() + ",";
							__strNotify = __strNotify + inventoryCode2.ToString() + ",";
							__strNotify = __strNotify + targetItemList.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + equipPotion.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25004, RmiName_RES_ItemMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25004;
							__summary.rmiName = RmiName_RES_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemMove(remote, __rmiContext, result, inventoryCode1, item1, inventoryCode2, targetItemList, currentGold, equipPotion);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25004;
							__summary.rmiName = RmiName_RES_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25005:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemChange changeReason;
						QuavaRen.MyMarshaler.Read(__msg, out changeReason);
						QuavaRen.ItemInventory inventoryCode;
						QuavaRen.MyMarshaler.Read(__msg, out inventoryCode);
						QuavaRen.CItemInfo item;
						QuavaRen.MyMarshaler.Read(__msg, out item);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + changeReason.ToString() + ",";
							__strNotify = __strNotify + inventoryCode.ToString() + ",";
							__strNotify = __strNotify + item.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25005, RmiName_RES_ItemChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25005;
							__summary.rmiName = RmiName_RES_ItemChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemChange(remote, __rmiContext, changeReason, inventoryCode, item);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25005;
							__summary.rmiName = RmiName_RES_ItemChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25006:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemSell result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						System.Collections.Generic.List<QuavaRen.CItemInfo> changeList;
						QuavaRen.MyMarshaler.Read(__msg, out changeList);
						System.Collections.Generic.List<QuavaRen.CItemInfo> quipPotion;
						QuavaRen.MyMarshaler.Read(__msg, out quipPotion);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemSell);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + changeList.ToString() + ",";
							__strNotify = __strNotify + quipPotion.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25006, RmiName_RES_ItemSell, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25006;
							__summary.rmiName = RmiName_RES_ItemSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemSell(remote, __rmiContext, result, currentGold, changeList, quipPotion);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemSell);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25006;
							__summary.rmiName = RmiName_RES_ItemSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25007:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemInventoryExpand result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int inventoryCount;
						Nettention.Proud.Marshaler.Read(__msg, out inventoryCount);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						int currentCash;
						Nettention.Proud.Marshaler.Read(__msg, out currentCash);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemInventoryExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + inventoryCount.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + currentCash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25007, RmiName_RES_ItemInventoryExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25007;
							__summary.rmiName = RmiName_RES_ItemInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemInventoryExpand(remote, __rmiContext, result, inventoryCount, currentGold, currentCash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemInventoryExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25007;
							__summary.rmiName = RmiName_RES_ItemInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25008:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardMove result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CardInventory inventoryCode1;
						QuavaRen.MyMarshaler.Read(__msg, out inventoryCode1);
						QuavaRen.CCardInfo card1;
						QuavaRen.MyMarshaler.Read(__msg, out card1);
						QuavaRen.CardInventory inventoryCode2;
						QuavaRen.MyMarshaler.Read(__msg, out inventoryCode2);
						QuavaRen.CCardInfo card2;
						QuavaRen.MyMarshaler.Read(__msg, out card2);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + inventoryCode1.ToString() + ",";
							__strNotify = __strNotify + card1.ToString() + ",";
							__strNotify = __strNotify + inventoryCode2.ToString() + ",";
							__strNotify = __strNotify + card2.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25008, RmiName_RES_CardMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25008;
							__summary.rmiName = RmiName_RES_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardMove(remote, __rmiContext, result, inventoryCode1, card1, inventoryCode2, card2, currentGold);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25008;
							__summary.rmiName = RmiName_RES_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25009:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardChange changeReason;
						QuavaRen.MyMarshaler.Read(__msg, out changeReason);
						QuavaRen.CardInventory inventoryCode;
						QuavaRen.MyMarshaler.Read(__msg, out inventoryCode);
						QuavaRen.CCardInfo card;
						QuavaRen.MyMarshaler.Read(__msg, out card);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + changeReason.ToString() + ",";
							__strNotify = __strNotify + inventoryCode.ToString() + ",";
							__strNotify = __strNotify + card.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25009, RmiName_RES_CardChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25009;
							__summary.rmiName = RmiName_RES_CardChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardChange(remote, __rmiContext, changeReason, inventoryCode, card);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25009;
							__summary.rmiName = RmiName_RES_CardChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25010:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardInventoryExpand result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int inventoryCount;
						Nettention.Proud.Marshaler.Read(__msg, out inventoryCount);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						int currentCash;
						Nettention.Proud.Marshaler.Read(__msg, out currentCash);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardInventoryExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + inventoryCount.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + currentCash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25010, RmiName_RES_CardInventoryExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25010;
							__summary.rmiName = RmiName_RES_CardInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardInventoryExpand(remote, __rmiContext, result, inventoryCount, currentGold, currentCash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardInventoryExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25010;
							__summary.rmiName = RmiName_RES_CardInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25011:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.EnterRoom result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRoomInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_QuickEnterRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25011, RmiName_RES_QuickEnterRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25011;
							__summary.rmiName = RmiName_RES_QuickEnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_QuickEnterRoom(remote, __rmiContext, result, info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_QuickEnterRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25011;
							__summary.rmiName = RmiName_RES_QuickEnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25012:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.EnterRoom result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRoomInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EnterRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25012, RmiName_RES_EnterRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25012;
							__summary.rmiName = RmiName_RES_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EnterRoom(remote, __rmiContext, result, info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EnterRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25012;
							__summary.rmiName = RmiName_RES_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25013:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CBattleHeroInfo battleHero;
						QuavaRen.MyMarshaler.Read(__msg, out battleHero);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EnterHero);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + battleHero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25013, RmiName_NOTI_EnterHero, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25013;
							__summary.rmiName = RmiName_NOTI_EnterHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EnterHero(remote, __rmiContext, battleHero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EnterHero);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25013;
							__summary.rmiName = RmiName_NOTI_EnterHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25014:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CBattleHeroInfo battleHero;
						QuavaRen.MyMarshaler.Read(__msg, out battleHero);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_OutHero);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + battleHero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25014, RmiName_NOTI_OutHero, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25014;
							__summary.rmiName = RmiName_NOTI_OutHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_OutHero(remote, __rmiContext, battleHero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_OutHero);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25014;
							__summary.rmiName = RmiName_NOTI_OutHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25015:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.OutRoom result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OutRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25015, RmiName_RES_OutRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25015;
							__summary.rmiName = RmiName_RES_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OutRoom(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OutRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25015;
							__summary.rmiName = RmiName_RES_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25016:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_HeroList_Begin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)25016, RmiName_NOTI_HeroList_Begin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25016;
							__summary.rmiName = RmiName_NOTI_HeroList_Begin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_HeroList_Begin(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_HeroList_Begin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25016;
							__summary.rmiName = RmiName_NOTI_HeroList_Begin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25017:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CBattleHeroInfo battleHero;
						QuavaRen.MyMarshaler.Read(__msg, out battleHero);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_HeroList_Add);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + battleHero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25017, RmiName_NOTI_HeroList_Add, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25017;
							__summary.rmiName = RmiName_NOTI_HeroList_Add;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_HeroList_Add(remote, __rmiContext, battleHero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_HeroList_Add);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25017;
							__summary.rmiName = RmiName_NOTI_HeroList_Add;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25018:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_HeroList_End);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)25018, RmiName_NOTI_HeroList_End, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25018;
							__summary.rmiName = RmiName_NOTI_HeroList_End;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_HeroList_End(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_HeroList_End);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25018;
							__summary.rmiName = RmiName_NOTI_HeroList_End;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25019:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.BattleAddress result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort TownAddr;
						Nettention.Proud.Marshaler.Read(__msg, out TownAddr);
						int roomID;
						Nettention.Proud.Marshaler.Read(__msg, out roomID);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Address_byRoominfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + TownAddr.ToString() + ",";
							__strNotify = __strNotify + roomID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25019, RmiName_RES_Address_byRoominfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25019;
							__summary.rmiName = RmiName_RES_Address_byRoominfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Address_byRoominfo(remote, __rmiContext, result, TownAddr, roomID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Address_byRoominfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25019;
							__summary.rmiName = RmiName_RES_Address_byRoominfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25020:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.EnterRoom result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRoomInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_MoveRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25020, RmiName_RES_MoveRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25020;
							__summary.rmiName = RmiName_RES_MoveRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_MoveRoom(remote, __rmiContext, result, info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_MoveRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25020;
							__summary.rmiName = RmiName_RES_MoveRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25021:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string str;
						Nettention.Proud.Marshaler.Read(__msg, out str);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_String);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + str.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25021, RmiName_RES_String, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25021;
							__summary.rmiName = RmiName_RES_String;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_String(remote, __rmiContext, str);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_String);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25021;
							__summary.rmiName = RmiName_RES_String;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25022:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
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
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_HeroMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + stop.ToString() + ",";
							__strNotify = __strNotify + current_pos.ToString() + ",";
							__strNotify = __strNotify + next_pos.ToString() + ",";
							__strNotify = __strNotify + ratation.ToString() + ",";
							__strNotify = __strNotify + velocity.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25022, RmiName_NOTI_HeroMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25022;
							__summary.rmiName = RmiName_NOTI_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_HeroMove(remote, __rmiContext, hero_index, stop, current_pos, next_pos, ratation, velocity);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_HeroMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25022;
							__summary.rmiName = RmiName_NOTI_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25023:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemStorageExpand result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int storageCount;
						Nettention.Proud.Marshaler.Read(__msg, out storageCount);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						int currentCash;
						Nettention.Proud.Marshaler.Read(__msg, out currentCash);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemStorageExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + storageCount.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + currentCash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25023, RmiName_RES_ItemStorageExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25023;
							__summary.rmiName = RmiName_RES_ItemStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemStorageExpand(remote, __rmiContext, result, storageCount, currentGold, currentCash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemStorageExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25023;
							__summary.rmiName = RmiName_RES_ItemStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25024:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardStorageExpand result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int storageCount;
						Nettention.Proud.Marshaler.Read(__msg, out storageCount);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						int currentCash;
						Nettention.Proud.Marshaler.Read(__msg, out currentCash);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardStorageExpand);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + storageCount.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + currentCash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25024, RmiName_RES_CardStorageExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25024;
							__summary.rmiName = RmiName_RES_CardStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardStorageExpand(remote, __rmiContext, result, storageCount, currentGold, currentCash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardStorageExpand);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25024;
							__summary.rmiName = RmiName_RES_CardStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25025:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemCreate result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemCreate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25025, RmiName_RES_ItemCreate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25025;
							__summary.rmiName = RmiName_RES_ItemCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemCreate(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemCreate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25025;
							__summary.rmiName = RmiName_RES_ItemCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25026:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardCreate result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardCreate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25026, RmiName_RES_CardCreate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25026;
							__summary.rmiName = RmiName_RES_CardCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardCreate(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardCreate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25026;
							__summary.rmiName = RmiName_RES_CardCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25027:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardGrowth result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int targetInven;
						Nettention.Proud.Marshaler.Read(__msg, out targetInven);
						QuavaRen.CCardInfo targetCard;
						QuavaRen.MyMarshaler.Read(__msg, out targetCard);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						System.Collections.Generic.List<int> removeList;
						QuavaRen.MyMarshaler.Read(__msg, out removeList);
						System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist;
						QuavaRen.MyMarshaler.Read(__msg, out eventlist);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardGrowth);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + targetInven.ToString() + ",";
							__strNotify = __strNotify + targetCard.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + removeList.ToString() + ",";
							__strNotify = __strNotify + eventlist.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25027, RmiName_RES_CardGrowth, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25027;
							__summary.rmiName = RmiName_RES_CardGrowth;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardGrowth(remote, __rmiContext, result, targetInven, targetCard, currentGold, removeList, eventlist);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardGrowth);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25027;
							__summary.rmiName = RmiName_RES_CardGrowth;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25028:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.AddGoldResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_AddGold);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25028, RmiName_RES_AddGold, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25028;
							__summary.rmiName = RmiName_RES_AddGold;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_AddGold(remote, __rmiContext, result, currentGold);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_AddGold);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25028;
							__summary.rmiName = RmiName_RES_AddGold;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25029:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardSellResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						System.Collections.Generic.List<int> removeIndexSet;
						QuavaRen.MyMarshaler.Read(__msg, out removeIndexSet);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardSell);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + removeIndexSet.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25029, RmiName_RES_CardSell, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25029;
							__summary.rmiName = RmiName_RES_CardSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardSell(remote, __rmiContext, result, currentGold, removeIndexSet);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardSell);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25029;
							__summary.rmiName = RmiName_RES_CardSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25030:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.Logout result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Logout);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25030, RmiName_RES_Logout, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25030;
							__summary.rmiName = RmiName_RES_Logout;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Logout(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Logout);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25030;
							__summary.rmiName = RmiName_RES_Logout;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25031:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						int index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						QuavaRen.CItemInfo equip_release_Item;
						QuavaRen.MyMarshaler.Read(__msg, out equip_release_Item);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ItemMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + templateID.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + equip_release_Item.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25031, RmiName_NOTI_ItemMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25031;
							__summary.rmiName = RmiName_NOTI_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ItemMove(remote, __rmiContext, heroIndex, templateID, index, equip_release_Item);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ItemMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25031;
							__summary.rmiName = RmiName_NOTI_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25032:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int chargePoint;
						Nettention.Proud.Marshaler.Read(__msg, out chargePoint);
						int curPoint;
						Nettention.Proud.Marshaler.Read(__msg, out curPoint);
						int chargeTick;
						Nettention.Proud.Marshaler.Read(__msg, out chargeTick);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ChargeActionPoint);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + chargePoint.ToString() + ",";
							__strNotify = __strNotify + curPoint.ToString() + ",";
							__strNotify = __strNotify + chargeTick.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25032, RmiName_NOTI_ChargeActionPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25032;
							__summary.rmiName = RmiName_NOTI_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ChargeActionPoint(remote, __rmiContext, chargePoint, curPoint, chargeTick);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ChargeActionPoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25032;
							__summary.rmiName = RmiName_NOTI_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25033:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.EnterChapterResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CChapterStartInfo dungeonInfo;
						QuavaRen.MyMarshaler.Read(__msg, out dungeonInfo);
						string token;
						Nettention.Proud.Marshaler.Read(__msg, out token);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EnterSingleChapter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + dungeonInfo.ToString() + ",";
							__strNotify = __strNotify + token.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25033, RmiName_RES_EnterSingleChapter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25033;
							__summary.rmiName = RmiName_RES_EnterSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EnterSingleChapter(remote, __rmiContext, heroIndex, result, dungeonInfo, token);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EnterSingleChapter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25033;
							__summary.rmiName = RmiName_RES_EnterSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25034:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.EnableEpisodeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int enableEpisodeID;
						Nettention.Proud.Marshaler.Read(__msg, out enableEpisodeID);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Enable_EpisodeInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + enableEpisodeID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25034, RmiName_RES_Enable_EpisodeInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25034;
							__summary.rmiName = RmiName_RES_Enable_EpisodeInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Enable_EpisodeInfo(remote, __rmiContext, heroIndex, result, enableEpisodeID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Enable_EpisodeInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25034;
							__summary.rmiName = RmiName_RES_Enable_EpisodeInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25035:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.EnableChapterListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int episodeID;
						Nettention.Proud.Marshaler.Read(__msg, out episodeID);
						System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray;
						QuavaRen.MyMarshaler.Read(__msg, out chapterArray);
						QuavaRen.EpisodeState episodeState;
						QuavaRen.MyMarshaler.Read(__msg, out episodeState);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Enable_ChapterList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + episodeID.ToString() + ",";
							__strNotify = __strNotify + chapterArray.ToString() + ",";
							__strNotify = __strNotify + episodeState.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25035, RmiName_RES_Enable_ChapterList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25035;
							__summary.rmiName = RmiName_RES_Enable_ChapterList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Enable_ChapterList(remote, __rmiContext, heroIndex, result, episodeID, chapterArray, episodeState);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Enable_ChapterList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25035;
							__summary.rmiName = RmiName_RES_Enable_ChapterList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25036:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.ChapterEndResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRewardChapter reward;
						QuavaRen.MyMarshaler.Read(__msg, out reward);
						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList;
						QuavaRen.MyMarshaler.Read(__msg, out changedQuestList);
						System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray;
						QuavaRen.MyMarshaler.Read(__msg, out chapterArray);
						System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist;
						QuavaRen.MyMarshaler.Read(__msg, out eventlist);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ResultSingleChapter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + reward.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + changedQuestList.ToString() + ",";
							__strNotify = __strNotify + chapterArray.ToString() + ",";
							__strNotify = __strNotify + eventlist.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25036, RmiName_RES_ResultSingleChapter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25036;
							__summary.rmiName = RmiName_RES_ResultSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ResultSingleChapter(remote, __rmiContext, heroIndex, result, reward, hero, changedQuestList, chapterArray, eventlist);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ResultSingleChapter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25036;
							__summary.rmiName = RmiName_RES_ResultSingleChapter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25037:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.RewardChapterResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int chapterID;
						Nettention.Proud.Marshaler.Read(__msg, out chapterID);
						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetReward_Chapter_FirstClear);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + chapterID.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25037, RmiName_RES_GetReward_Chapter_FirstClear, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25037;
							__summary.rmiName = RmiName_RES_GetReward_Chapter_FirstClear;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetReward_Chapter_FirstClear(remote, __rmiContext, heroIndex, result, chapterID, hero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetReward_Chapter_FirstClear);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25037;
							__summary.rmiName = RmiName_RES_GetReward_Chapter_FirstClear;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25038:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.RewardEpisodeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int episode;
						Nettention.Proud.Marshaler.Read(__msg, out episode);
						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetReward_Episode_FullStar);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + episode.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25038, RmiName_RES_GetReward_Episode_FullStar, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25038;
							__summary.rmiName = RmiName_RES_GetReward_Episode_FullStar;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetReward_Episode_FullStar(remote, __rmiContext, heroIndex, result, episode, hero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetReward_Episode_FullStar);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25038;
							__summary.rmiName = RmiName_RES_GetReward_Episode_FullStar;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25039:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int tick;
						Nettention.Proud.Marshaler.Read(__msg, out tick);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Ping);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + tick.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25039, RmiName_RES_Ping, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25039;
							__summary.rmiName = RmiName_RES_Ping;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Ping(remote, __rmiContext, tick);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Ping);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25039;
							__summary.rmiName = RmiName_RES_Ping;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25040:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CHeroIndex heroIndex;
						QuavaRen.MyMarshaler.Read(__msg, out heroIndex);
						QuavaRen.ChatType chat_type;
						QuavaRen.MyMarshaler.Read(__msg, out chat_type);
						string text;
						Nettention.Proud.Marshaler.Read(__msg, out text);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ChatAll);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + chat_type.ToString() + ",";
							__strNotify = __strNotify + text.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25040, RmiName_RES_ChatAll, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25040;
							__summary.rmiName = RmiName_RES_ChatAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ChatAll(remote, __rmiContext, heroIndex, chat_type, text);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ChatAll);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25040;
							__summary.rmiName = RmiName_RES_ChatAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25041:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.ShopInfoListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray;
						QuavaRen.MyMarshaler.Read(__msg, out shopArray);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetShopInfoList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + shopArray.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25041, RmiName_RES_GetShopInfoList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25041;
							__summary.rmiName = RmiName_RES_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetShopInfoList(remote, __rmiContext, accountIndex, result, shopArray);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetShopInfoList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25041;
							__summary.rmiName = RmiName_RES_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25042:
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
						QuavaRen.ShopBuyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CShopBuyInfo shopbuyInfo;
						QuavaRen.MyMarshaler.Read(__msg, out shopbuyInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_BuyShopItem);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + shopbuyInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25042, RmiName_RES_BuyShopItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25042;
							__summary.rmiName = RmiName_RES_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_BuyShopItem(remote, __rmiContext, accountIndex, heroIndex, result, shopbuyInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_BuyShopItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25042;
							__summary.rmiName = RmiName_RES_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25043:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.MailListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CMailInfo> mailArray;
						QuavaRen.MyMarshaler.Read(__msg, out mailArray);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetMailList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + mailArray.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25043, RmiName_RES_GetMailList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25043;
							__summary.rmiName = RmiName_RES_GetMailList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetMailList(remote, __rmiContext, accountIndex, result, mailArray);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetMailList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25043;
							__summary.rmiName = RmiName_RES_GetMailList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25044:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.QuestListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int episodeID;
						Nettention.Proud.Marshaler.Read(__msg, out episodeID);
						System.Collections.Generic.List<QuavaRen.CUserQuest> userQuestList;
						QuavaRen.MyMarshaler.Read(__msg, out userQuestList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EpisodeQuest);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + episodeID.ToString() + ",";
							__strNotify = __strNotify + userQuestList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25044, RmiName_RES_EpisodeQuest, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25044;
							__summary.rmiName = RmiName_RES_EpisodeQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EpisodeQuest(remote, __rmiContext, heroIndex, result, episodeID, userQuestList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EpisodeQuest);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25044;
							__summary.rmiName = RmiName_RES_EpisodeQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25045:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.QuestRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int questID;
						Nettention.Proud.Marshaler.Read(__msg, out questID);
						System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList;
						QuavaRen.MyMarshaler.Read(__msg, out changedQuestList);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RewardQuest);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + questID.ToString() + ",";
							__strNotify = __strNotify + changedQuestList.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25045, RmiName_RES_RewardQuest, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25045;
							__summary.rmiName = RmiName_RES_RewardQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RewardQuest(remote, __rmiContext, heroIndex, result, questID, changedQuestList, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RewardQuest);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25045;
							__summary.rmiName = RmiName_RES_RewardQuest;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25046:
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
						QuavaRen.MailItemResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CGetMailInfo getmailInfo;
						QuavaRen.MyMarshaler.Read(__msg, out getmailInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetMailItem);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + getmailInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25046, RmiName_RES_GetMailItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25046;
							__summary.rmiName = RmiName_RES_GetMailItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetMailItem(remote, __rmiContext, accountIndex, heroIndex, result, getmailInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetMailItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25046;
							__summary.rmiName = RmiName_RES_GetMailItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25047:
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
						QuavaRen.MailItemResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CGetMailInfo getmailInfo;
						QuavaRen.MyMarshaler.Read(__msg, out getmailInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetMailItemAll);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + getmailInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25047, RmiName_RES_GetMailItemAll, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25047;
							__summary.rmiName = RmiName_RES_GetMailItemAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetMailItemAll(remote, __rmiContext, accountIndex, heroIndex, result, getmailInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetMailItemAll);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25047;
							__summary.rmiName = RmiName_RES_GetMailItemAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25048:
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
						QuavaRen.SkillChangeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CSkillChange skillchange;
						QuavaRen.MyMarshaler.Read(__msg, out skillchange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_SkillReset);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + skillchange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25048, RmiName_RES_SkillReset, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25048;
							__summary.rmiName = RmiName_RES_SkillReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_SkillReset(remote, __rmiContext, accountIndex, heroIndex, result, skillchange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_SkillReset);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25048;
							__summary.rmiName = RmiName_RES_SkillReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25049:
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
						QuavaRen.SkillChangeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CSkillChange skillchange;
						QuavaRen.MyMarshaler.Read(__msg, out skillchange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_SkillLevelUp);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + skillchange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25049, RmiName_RES_SkillLevelUp, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25049;
							__summary.rmiName = RmiName_RES_SkillLevelUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_SkillLevelUp(remote, __rmiContext, accountIndex, heroIndex, result, skillchange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_SkillLevelUp);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25049;
							__summary.rmiName = RmiName_RES_SkillLevelUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25050:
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
						QuavaRen.NewUnlockSkillConfirmResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_NewUnlockSkillConfirm);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25050, RmiName_RES_NewUnlockSkillConfirm, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25050;
							__summary.rmiName = RmiName_RES_NewUnlockSkillConfirm;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_NewUnlockSkillConfirm(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_NewUnlockSkillConfirm);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25050;
							__summary.rmiName = RmiName_RES_NewUnlockSkillConfirm;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25051:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.MissionListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CUserMissionList missionList;
						QuavaRen.MyMarshaler.Read(__msg, out missionList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_MissionList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + missionList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25051, RmiName_RES_MissionList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25051;
							__summary.rmiName = RmiName_RES_MissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_MissionList(remote, __rmiContext, heroIndex, result, missionList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_MissionList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25051;
							__summary.rmiName = RmiName_RES_MissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25052:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						System.Collections.Generic.List<QuavaRen.CUserMission> changedMissionList;
						QuavaRen.MyMarshaler.Read(__msg, out changedMissionList);
						bool bChangeMission;
						Nettention.Proud.Marshaler.Read(__msg, out bChangeMission);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_UserMissionChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + changedMissionList.ToString() + ",";
							__strNotify = __strNotify + bChangeMission.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25052, RmiName_NOTI_UserMissionChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25052;
							__summary.rmiName = RmiName_NOTI_UserMissionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_UserMissionChange(remote, __rmiContext, heroIndex, changedMissionList, bChangeMission);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_UserMissionChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25052;
							__summary.rmiName = RmiName_NOTI_UserMissionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25053:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.MissionRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int missionID;
						Nettention.Proud.Marshaler.Read(__msg, out missionID);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RewardMission);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + missionID.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25053, RmiName_RES_RewardMission, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25053;
							__summary.rmiName = RmiName_RES_RewardMission;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RewardMission(remote, __rmiContext, heroIndex, result, missionID, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RewardMission);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25053;
							__summary.rmiName = RmiName_RES_RewardMission;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25054:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ChapterAtOnceResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						System.Collections.Generic.List<QuavaRen.CRewardChapter> reward;
						QuavaRen.MyMarshaler.Read(__msg, out reward);
						System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList;
						QuavaRen.MyMarshaler.Read(__msg, out changedQuestList);
						System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist;
						QuavaRen.MyMarshaler.Read(__msg, out eventlist);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ResultSingleChapter_atOnce);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + reward.ToString() + ",";
							__strNotify = __strNotify + changedQuestList.ToString() + ",";
							__strNotify = __strNotify + eventlist.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25054, RmiName_RES_ResultSingleChapter_atOnce, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25054;
							__summary.rmiName = RmiName_RES_ResultSingleChapter_atOnce;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ResultSingleChapter_atOnce(remote, __rmiContext, result, heroIndex, hero, reward, changedQuestList, eventlist);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ResultSingleChapter_atOnce);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25054;
							__summary.rmiName = RmiName_RES_ResultSingleChapter_atOnce;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25055:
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
						QuavaRen.JobResetResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CBattleHeroInfo heroinfo;
						QuavaRen.MyMarshaler.Read(__msg, out heroinfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_JobReset);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + heroinfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25055, RmiName_RES_JobReset, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25055;
							__summary.rmiName = RmiName_RES_JobReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_JobReset(remote, __rmiContext, accountIndex, heroIndex, result, heroinfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_JobReset);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25055;
							__summary.rmiName = RmiName_RES_JobReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25056:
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
						QuavaRen.JobChangeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CJobChange jobchange;
						QuavaRen.MyMarshaler.Read(__msg, out jobchange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_JobChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + jobchange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25056, RmiName_RES_JobChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25056;
							__summary.rmiName = RmiName_RES_JobChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_JobChange(remote, __rmiContext, accountIndex, heroIndex, result, jobchange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_JobChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25056;
							__summary.rmiName = RmiName_RES_JobChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25057:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						QuavaRen.PlatformBindResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.PlatformBindState type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						string id;
						Nettention.Proud.Marshaler.Read(__msg, out id);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_SdkConnect);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25057, RmiName_RES_SdkConnect, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25057;
							__summary.rmiName = RmiName_RES_SdkConnect;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_SdkConnect(remote, __rmiContext, accountIndex, result, type, id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_SdkConnect);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25057;
							__summary.rmiName = RmiName_RES_SdkConnect;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25058:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CUserMissionList missionList;
						QuavaRen.MyMarshaler.Read(__msg, out missionList);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_GameMissionChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + missionList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25058, RmiName_NOTI_GameMissionChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25058;
							__summary.rmiName = RmiName_NOTI_GameMissionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_GameMissionChange(remote, __rmiContext, missionList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_GameMissionChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25058;
							__summary.rmiName = RmiName_NOTI_GameMissionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25059:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RevivalResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int cash;
						Nettention.Proud.Marshaler.Read(__msg, out cash);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Revival);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + cash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25059, RmiName_RES_Revival, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25059;
							__summary.rmiName = RmiName_RES_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Revival(remote, __rmiContext, result, heroIndex, cash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Revival);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25059;
							__summary.rmiName = RmiName_RES_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25060:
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
						QuavaRen.ReconnectResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CMyBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						bool bRequestEnterRoom;
						Nettention.Proud.Marshaler.Read(__msg, out bRequestEnterRoom);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Reconnect_User);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + credential.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + bRequestEnterRoom.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25060, RmiName_RES_Reconnect_User, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25060;
							__summary.rmiName = RmiName_RES_Reconnect_User;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Reconnect_User(remote, __rmiContext, accountIndex, credential, result, hero, bRequestEnterRoom);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Reconnect_User);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25060;
							__summary.rmiName = RmiName_RES_Reconnect_User;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25061:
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
						QuavaRen.ChallengeListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserChallenge> userChallengeList;
						QuavaRen.MyMarshaler.Read(__msg, out userChallengeList);
						int freeChallengeCount;
						Nettention.Proud.Marshaler.Read(__msg, out freeChallengeCount);
						int checkMaxHP;
						Nettention.Proud.Marshaler.Read(__msg, out checkMaxHP);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ChallengeList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + userChallengeList.ToString() + ",";
							__strNotify = __strNotify + freeChallengeCount.ToString() + ",";
							__strNotify = __strNotify + checkMaxHP.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25061, RmiName_RES_ChallengeList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25061;
							__summary.rmiName = RmiName_RES_ChallengeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ChallengeList(remote, __rmiContext, accountIndex, heroIndex, result, userChallengeList, freeChallengeCount, checkMaxHP);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ChallengeList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25061;
							__summary.rmiName = RmiName_RES_ChallengeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25062:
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
						QuavaRen.ChallengeStageStartResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CUserChallenge challenge;
						QuavaRen.MyMarshaler.Read(__msg, out challenge);
						System.Collections.Generic.List<QuavaRen.CItemInfo> useItemInfo;
						QuavaRen.MyMarshaler.Read(__msg, out useItemInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ChallengeStageStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + challenge.ToString() + ",";
							__strNotify = __strNotify + useItemInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25062, RmiName_RES_ChallengeStageStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25062;
							__summary.rmiName = RmiName_RES_ChallengeStageStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ChallengeStageStart(remote, __rmiContext, accountIndex, heroIndex, result, challenge, useItemInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ChallengeStageStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25062;
							__summary.rmiName = RmiName_RES_ChallengeStageStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25063:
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
						QuavaRen.ChallengeStageEndResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CUserChallenge challenge;
						QuavaRen.MyMarshaler.Read(__msg, out challenge);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ChallengeStageEnd);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + challenge.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25063, RmiName_RES_ChallengeStageEnd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25063;
							__summary.rmiName = RmiName_RES_ChallengeStageEnd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ChallengeStageEnd(remote, __rmiContext, accountIndex, heroIndex, result, challenge, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ChallengeStageEnd);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25063;
							__summary.rmiName = RmiName_RES_ChallengeStageEnd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25064:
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
						QuavaRen.AttendanceEventStampCheckResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CUserAttendanceStamp attendanceStamp;
						QuavaRen.MyMarshaler.Read(__msg, out attendanceStamp);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_AttendanceEventStampCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + attendanceStamp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25064, RmiName_RES_AttendanceEventStampCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25064;
							__summary.rmiName = RmiName_RES_AttendanceEventStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_AttendanceEventStampCheck(remote, __rmiContext, accountIndex, heroIndex, result, attendanceStamp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_AttendanceEventStampCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25064;
							__summary.rmiName = RmiName_RES_AttendanceEventStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25065:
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
						QuavaRen.AttendanceStampCheckResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CUserAttendanceStamp attendanceStamp;
						QuavaRen.MyMarshaler.Read(__msg, out attendanceStamp);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_AttendanceStampCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + attendanceStamp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25065, RmiName_RES_AttendanceStampCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25065;
							__summary.rmiName = RmiName_RES_AttendanceStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_AttendanceStampCheck(remote, __rmiContext, accountIndex, heroIndex, result, attendanceStamp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_AttendanceStampCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25065;
							__summary.rmiName = RmiName_RES_AttendanceStampCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25066:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ReqMoveServerResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						int targetServerMode;
						Nettention.Proud.Marshaler.Read(__msg, out targetServerMode);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Move_Server);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + targetServerMode.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25066, RmiName_RES_Move_Server, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25066;
							__summary.rmiName = RmiName_RES_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Move_Server(remote, __rmiContext, result, accountIndex, targetServerMode);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Move_Server);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25066;
							__summary.rmiName = RmiName_RES_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25067:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CHeroSkillInfo> skillList;
						QuavaRen.MyMarshaler.Read(__msg, out skillList);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ActiveSkillChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + skillList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25067, RmiName_NOTI_ActiveSkillChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25067;
							__summary.rmiName = RmiName_NOTI_ActiveSkillChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ActiveSkillChange(remote, __rmiContext, skillList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ActiveSkillChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25067;
							__summary.rmiName = RmiName_NOTI_ActiveSkillChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25068:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.UseItemResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CItemInfo equip_potion;
						QuavaRen.MyMarshaler.Read(__msg, out equip_potion);
						int increaseHp;
						Nettention.Proud.Marshaler.Read(__msg, out increaseHp);
						int increaseSp;
						Nettention.Proud.Marshaler.Read(__msg, out increaseSp);
						System.Collections.Generic.List<QuavaRen.CItemInfo> changeInvenList;
						QuavaRen.MyMarshaler.Read(__msg, out changeInvenList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_UsePotion);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + equip_potion.ToString() + ",";
							__strNotify = __strNotify + increaseHp.ToString() + ",";
							__strNotify = __strNotify + increaseSp.ToString() + ",";
							__strNotify = __strNotify + changeInvenList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25068, RmiName_RES_UsePotion, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25068;
							__summary.rmiName = RmiName_RES_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_UsePotion(remote, __rmiContext, result, heroIndex, equip_potion, increaseHp, increaseSp, changeInvenList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_UsePotion);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25068;
							__summary.rmiName = RmiName_RES_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25069:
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
						QuavaRen.FriendListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserFriend> friendList;
						QuavaRen.MyMarshaler.Read(__msg, out friendList);
						int friendGiftDailyCount;
						Nettention.Proud.Marshaler.Read(__msg, out friendGiftDailyCount);
						int newFriendChange;
						Nettention.Proud.Marshaler.Read(__msg, out newFriendChange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + friendList.ToString() + ",";
							__strNotify = __strNotify + friendGiftDailyCount.ToString() + ",";
							__strNotify = __strNotify + newFriendChange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25069, RmiName_RES_FriendList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25069;
							__summary.rmiName = RmiName_RES_FriendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendList(remote, __rmiContext, accountIndex, heroIndex, result, friendList, friendGiftDailyCount, newFriendChange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25069;
							__summary.rmiName = RmiName_RES_FriendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25070:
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
						QuavaRen.FriendRequestReceiveListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestReceiveList;
						QuavaRen.MyMarshaler.Read(__msg, out friendRequestReceiveList);
						int newFriendRequestReceiveChange;
						Nettention.Proud.Marshaler.Read(__msg, out newFriendRequestReceiveChange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestReceiveList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + friendRequestReceiveList.ToString() + ",";
							__strNotify = __strNotify + newFriendRequestReceiveChange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25070, RmiName_RES_FriendRequestReceiveList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25070;
							__summary.rmiName = RmiName_RES_FriendRequestReceiveList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestReceiveList(remote, __rmiContext, accountIndex, heroIndex, result, friendRequestReceiveList, newFriendRequestReceiveChange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestReceiveList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25070;
							__summary.rmiName = RmiName_RES_FriendRequestReceiveList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25071:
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
						QuavaRen.FriendRequestSendListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestSendList;
						QuavaRen.MyMarshaler.Read(__msg, out friendRequestSendList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestSendList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + friendRequestSendList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25071, RmiName_RES_FriendRequestSendList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25071;
							__summary.rmiName = RmiName_RES_FriendRequestSendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestSendList(remote, __rmiContext, accountIndex, heroIndex, result, friendRequestSendList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestSendList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25071;
							__summary.rmiName = RmiName_RES_FriendRequestSendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25072:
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
						QuavaRen.FriendRequestSearchResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CUserFriendRequest friendRequestSearch;
						QuavaRen.MyMarshaler.Read(__msg, out friendRequestSearch);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestSearch);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + friendRequestSearch.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25072, RmiName_RES_FriendRequestSearch, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25072;
							__summary.rmiName = RmiName_RES_FriendRequestSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestSearch(remote, __rmiContext, accountIndex, heroIndex, result, friendRequestSearch);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestSearch);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25072;
							__summary.rmiName = RmiName_RES_FriendRequestSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25073:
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
						QuavaRen.FriendRequestSuggestListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						string reloadSuggestDate;
						Nettention.Proud.Marshaler.Read(__msg, out reloadSuggestDate);
						System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestSuggestList;
						QuavaRen.MyMarshaler.Read(__msg, out friendRequestSuggestList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestSuggestList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + reloadSuggestDate.ToString() + ",";
							__strNotify = __strNotify + friendRequestSuggestList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25073, RmiName_RES_FriendRequestSuggestList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25073;
							__summary.rmiName = RmiName_RES_FriendRequestSuggestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestSuggestList(remote, __rmiContext, accountIndex, heroIndex, result, reloadSuggestDate, friendRequestSuggestList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestSuggestList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25073;
							__summary.rmiName = RmiName_RES_FriendRequestSuggestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25074:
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
						QuavaRen.OtherHeroBlockListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList;
						QuavaRen.MyMarshaler.Read(__msg, out otherHeroBlockList);
						int newBlockChange;
						Nettention.Proud.Marshaler.Read(__msg, out newBlockChange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OtherHeroBlockList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + otherHeroBlockList.ToString() + ",";
							__strNotify = __strNotify + newBlockChange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25074, RmiName_RES_OtherHeroBlockList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25074;
							__summary.rmiName = RmiName_RES_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OtherHeroBlockList(remote, __rmiContext, accountIndex, heroIndex, result, otherHeroBlockList, newBlockChange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OtherHeroBlockList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25074;
							__summary.rmiName = RmiName_RES_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25075:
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
						QuavaRen.OtherHeroRelationResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.COtherHeroRelation otherHeroRelation;
						QuavaRen.MyMarshaler.Read(__msg, out otherHeroRelation);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OtherHeroRelation);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + otherHeroRelation.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25075, RmiName_RES_OtherHeroRelation, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25075;
							__summary.rmiName = RmiName_RES_OtherHeroRelation;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OtherHeroRelation(remote, __rmiContext, accountIndex, heroIndex, result, otherHeroRelation);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OtherHeroRelation);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25075;
							__summary.rmiName = RmiName_RES_OtherHeroRelation;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25076:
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
						QuavaRen.OtherHeroInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CBattleHeroInfo otherHero;
						QuavaRen.MyMarshaler.Read(__msg, out otherHero);
						System.Collections.Generic.List<int> listPreminumID;
						QuavaRen.MyMarshaler.Read(__msg, out listPreminumID);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OtherHeroInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + otherHero.ToString() + ",";
							__strNotify = __strNotify + listPreminumID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25076, RmiName_RES_OtherHeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25076;
							__summary.rmiName = RmiName_RES_OtherHeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OtherHeroInfo(remote, __rmiContext, accountIndex, heroIndex, result, otherHero, listPreminumID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OtherHeroInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25076;
							__summary.rmiName = RmiName_RES_OtherHeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25077:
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
						QuavaRen.FriendRequestSendResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestSend);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25077, RmiName_RES_FriendRequestSend, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25077;
							__summary.rmiName = RmiName_RES_FriendRequestSend;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestSend(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestSend);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25077;
							__summary.rmiName = RmiName_RES_FriendRequestSend;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25078:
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
						QuavaRen.FriendRequestDeleteResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25078, RmiName_RES_FriendRequestDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25078;
							__summary.rmiName = RmiName_RES_FriendRequestDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestDelete(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25078;
							__summary.rmiName = RmiName_RES_FriendRequestDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25079:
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
						QuavaRen.FriendRequestAcceptResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int newFriendChange;
						Nettention.Proud.Marshaler.Read(__msg, out newFriendChange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestAccept);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + newFriendChange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25079, RmiName_RES_FriendRequestAccept, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25079;
							__summary.rmiName = RmiName_RES_FriendRequestAccept;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestAccept(remote, __rmiContext, accountIndex, heroIndex, result, newFriendChange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestAccept);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25079;
							__summary.rmiName = RmiName_RES_FriendRequestAccept;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25080:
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
						QuavaRen.FriendRequestDenyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendRequestDeny);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25080, RmiName_RES_FriendRequestDeny, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25080;
							__summary.rmiName = RmiName_RES_FriendRequestDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendRequestDeny(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendRequestDeny);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25080;
							__summary.rmiName = RmiName_RES_FriendRequestDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25081:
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
						QuavaRen.FriendGiftResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<long> arrayGiftComplete;
						QuavaRen.MyMarshaler.Read(__msg, out arrayGiftComplete);
						int reward_action_point;
						Nettention.Proud.Marshaler.Read(__msg, out reward_action_point);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendGift);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + arrayGiftComplete.ToString() + ",";
							__strNotify = __strNotify + reward_action_point.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25081, RmiName_RES_FriendGift, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25081;
							__summary.rmiName = RmiName_RES_FriendGift;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendGift(remote, __rmiContext, accountIndex, heroIndex, result, arrayGiftComplete, reward_action_point);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendGift);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25081;
							__summary.rmiName = RmiName_RES_FriendGift;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25082:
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
						QuavaRen.FriendDeleteResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25082, RmiName_RES_FriendDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25082;
							__summary.rmiName = RmiName_RES_FriendDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendDelete(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25082;
							__summary.rmiName = RmiName_RES_FriendDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25083:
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
						QuavaRen.OtherHeroBlockAddResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int newBlockChange;
						Nettention.Proud.Marshaler.Read(__msg, out newBlockChange);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OtherHeroBlockAdd);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + newBlockChange.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25083, RmiName_RES_OtherHeroBlockAdd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25083;
							__summary.rmiName = RmiName_RES_OtherHeroBlockAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OtherHeroBlockAdd(remote, __rmiContext, accountIndex, heroIndex, result, newBlockChange);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OtherHeroBlockAdd);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25083;
							__summary.rmiName = RmiName_RES_OtherHeroBlockAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25084:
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
						QuavaRen.OtherHeroBlockDeleteResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OtherHeroBlockDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25084, RmiName_RES_OtherHeroBlockDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25084;
							__summary.rmiName = RmiName_RES_OtherHeroBlockDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OtherHeroBlockDelete(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OtherHeroBlockDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25084;
							__summary.rmiName = RmiName_RES_OtherHeroBlockDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25085:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.WisperResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.ChatInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						string msg;
						Nettention.Proud.Marshaler.Read(__msg, out msg);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Wisper);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + info.ToString() + ",";
							__strNotify = __strNotify + msg.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25085, RmiName_RES_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25085;
							__summary.rmiName = RmiName_RES_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Wisper(remote, __rmiContext, result, info, msg);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Wisper);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25085;
							__summary.rmiName = RmiName_RES_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25086:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ChatInfo info;
						QuavaRen.MyMarshaler.Read(__msg, out info);
						string msg;
						Nettention.Proud.Marshaler.Read(__msg, out msg);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_Wisper);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + info.ToString() + ",";
							__strNotify = __strNotify + msg.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25086, RmiName_NOTI_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25086;
							__summary.rmiName = RmiName_NOTI_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Wisper(remote, __rmiContext, info, msg);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Wisper);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25086;
							__summary.rmiName = RmiName_NOTI_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25087:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardAlbumListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CCardAlbumList list;
						QuavaRen.MyMarshaler.Read(__msg, out list);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardAlbumList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25087, RmiName_RES_CardAlbumList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25087;
							__summary.rmiName = RmiName_RES_CardAlbumList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardAlbumList(remote, __rmiContext, result, accountIndex, heroIndex, list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardAlbumList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25087;
							__summary.rmiName = RmiName_RES_CardAlbumList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25088:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardAlbumRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int albumindex;
						Nettention.Proud.Marshaler.Read(__msg, out albumindex);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardAlbumReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + albumindex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25088, RmiName_RES_CardAlbumReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25088;
							__summary.rmiName = RmiName_RES_CardAlbumReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardAlbumReward(remote, __rmiContext, result, accountIndex, heroIndex, albumindex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardAlbumReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25088;
							__summary.rmiName = RmiName_RES_CardAlbumReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25089:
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
						QuavaRen.CNewIcon icon;
						QuavaRen.MyMarshaler.Read(__msg, out icon);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_NewIcon);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + icon.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25089, RmiName_RES_NewIcon, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25089;
							__summary.rmiName = RmiName_RES_NewIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_NewIcon(remote, __rmiContext, accountIndex, heroIndex, icon);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_NewIcon);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25089;
							__summary.rmiName = RmiName_RES_NewIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25090:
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
						int friendCount;
						Nettention.Proud.Marshaler.Read(__msg, out friendCount);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FriendCount);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + friendCount.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25090, RmiName_RES_FriendCount, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25090;
							__summary.rmiName = RmiName_RES_FriendCount;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FriendCount(remote, __rmiContext, accountIndex, heroIndex, friendCount);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FriendCount);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25090;
							__summary.rmiName = RmiName_RES_FriendCount;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25091:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string sendHeroName;
						Nettention.Proud.Marshaler.Read(__msg, out sendHeroName);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_FriendRequestReceive);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + sendHeroName.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25091, RmiName_NOTI_FriendRequestReceive, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25091;
							__summary.rmiName = RmiName_NOTI_FriendRequestReceive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_FriendRequestReceive(remote, __rmiContext, sendHeroName);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_FriendRequestReceive);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25091;
							__summary.rmiName = RmiName_NOTI_FriendRequestReceive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25092:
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
						QuavaRen.CardEvolutionResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CardInventory upgradeInven;
						QuavaRen.MyMarshaler.Read(__msg, out upgradeInven);
						QuavaRen.CCardInfo upgradeCard;
						QuavaRen.MyMarshaler.Read(__msg, out upgradeCard);
						long currentGold;
						Nettention.Proud.Marshaler.Read(__msg, out currentGold);
						System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList;
						QuavaRen.MyMarshaler.Read(__msg, out removeMaterialItemList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardEvolution);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + upgradeInven.ToString() + ",";
							__strNotify = __strNotify + upgradeCard.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + removeMaterialItemList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25092, RmiName_RES_CardEvolution, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25092;
							__summary.rmiName = RmiName_RES_CardEvolution;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardEvolution(remote, __rmiContext, accountIndex, heroIndex, result, upgradeInven, upgradeCard, currentGold, removeMaterialItemList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardEvolution);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25092;
							__summary.rmiName = RmiName_RES_CardEvolution;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25093:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CommonREQErrorResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int rmiID;
						Nettention.Proud.Marshaler.Read(__msg, out rmiID);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CommonError);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + rmiID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25093, RmiName_RES_CommonError, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25093;
							__summary.rmiName = RmiName_RES_CommonError;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CommonError(remote, __rmiContext, result, rmiID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CommonError);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25093;
							__summary.rmiName = RmiName_RES_CommonError;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25094:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string time;
						Nettention.Proud.Marshaler.Read(__msg, out time);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ServerTime);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25094, RmiName_RES_ServerTime, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25094;
							__summary.rmiName = RmiName_RES_ServerTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ServerTime(remote, __rmiContext, time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ServerTime);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25094;
							__summary.rmiName = RmiName_RES_ServerTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25095:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemCraftResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemCraft);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25095, RmiName_RES_ItemCraft, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25095;
							__summary.rmiName = RmiName_RES_ItemCraft;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemCraft(remote, __rmiContext, result, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemCraft);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25095;
							__summary.rmiName = RmiName_RES_ItemCraft;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25096:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemExtractionResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRewardList resultInfo;
						QuavaRen.MyMarshaler.Read(__msg, out resultInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemExtraction);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + resultInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25096, RmiName_RES_ItemExtraction, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25096;
							__summary.rmiName = RmiName_RES_ItemExtraction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemExtraction(remote, __rmiContext, result, resultInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemExtraction);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25096;
							__summary.rmiName = RmiName_RES_ItemExtraction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25097:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CostumeSkinCheckResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CostumeSkinCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25097, RmiName_RES_CostumeSkinCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25097;
							__summary.rmiName = RmiName_RES_CostumeSkinCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CostumeSkinCheck(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CostumeSkinCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25097;
							__summary.rmiName = RmiName_RES_CostumeSkinCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25098:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						bool isCostumeSkin;
						Nettention.Proud.Marshaler.Read(__msg, out isCostumeSkin);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_CostumeSkinChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + isCostumeSkin.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25098, RmiName_NOTI_CostumeSkinChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25098;
							__summary.rmiName = RmiName_NOTI_CostumeSkinChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_CostumeSkinChange(remote, __rmiContext, heroIndex, isCostumeSkin);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_CostumeSkinChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25098;
							__summary.rmiName = RmiName_NOTI_CostumeSkinChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25099:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray;
						QuavaRen.MyMarshaler.Read(__msg, out shopArray);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GetShopInfoByBilling);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + shopArray.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25099, RmiName_RES_GetShopInfoByBilling, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25099;
							__summary.rmiName = RmiName_RES_GetShopInfoByBilling;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GetShopInfoByBilling(remote, __rmiContext, shopArray);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GetShopInfoByBilling);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25099;
							__summary.rmiName = RmiName_RES_GetShopInfoByBilling;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25100:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long sendHeroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out sendHeroIndex);
						string sendHeroName;
						Nettention.Proud.Marshaler.Read(__msg, out sendHeroName);
						int raidID;
						Nettention.Proud.Marshaler.Read(__msg, out raidID);
						long raidRoomUniqueID;
						Nettention.Proud.Marshaler.Read(__msg, out raidRoomUniqueID);
						int raidInviteID;
						Nettention.Proud.Marshaler.Read(__msg, out raidInviteID);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidInvite);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + sendHeroIndex.ToString() + ",";
							__strNotify = __strNotify + sendHeroName.ToString() + ",";
							__strNotify = __strNotify + raidID.ToString() + ",";
							__strNotify = __strNotify + raidRoomUniqueID.ToString() + ",";
							__strNotify = __strNotify + raidInviteID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25100, RmiName_NOTI_RaidInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25100;
							__summary.rmiName = RmiName_NOTI_RaidInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidInvite(remote, __rmiContext, sendHeroIndex, sendHeroName, raidID, raidRoomUniqueID, raidInviteID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidInvite);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25100;
							__summary.rmiName = RmiName_NOTI_RaidInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25101:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CMonthlyPremiumInfo> monthlyPremiumInfo_list;
						QuavaRen.MyMarshaler.Read(__msg, out monthlyPremiumInfo_list);
						QuavaRen.CRewardList rewardlist;
						QuavaRen.MyMarshaler.Read(__msg, out rewardlist);
						QuavaRen.MonthlyPremiumInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_MonthlyPremiumInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + monthlyPremiumInfo_list.ToString() + ",";
							__strNotify = __strNotify + rewardlist.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25101, RmiName_RES_MonthlyPremiumInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25101;
							__summary.rmiName = RmiName_RES_MonthlyPremiumInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_MonthlyPremiumInfo(remote, __rmiContext, monthlyPremiumInfo_list, rewardlist, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_MonthlyPremiumInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25101;
							__summary.rmiName = RmiName_RES_MonthlyPremiumInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25102:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CFixedAmountPackInfo> fixedamountpackInfo_list;
						QuavaRen.MyMarshaler.Read(__msg, out fixedamountpackInfo_list);
						QuavaRen.CRewardList rewardlist;
						QuavaRen.MyMarshaler.Read(__msg, out rewardlist);
						QuavaRen.FixedAmountPackageInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_FixedAmountPackageInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + fixedamountpackInfo_list.ToString() + ",";
							__strNotify = __strNotify + rewardlist.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25102, RmiName_RES_FixedAmountPackageInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25102;
							__summary.rmiName = RmiName_RES_FixedAmountPackageInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_FixedAmountPackageInfo(remote, __rmiContext, fixedamountpackInfo_list, rewardlist, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_FixedAmountPackageInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25102;
							__summary.rmiName = RmiName_RES_FixedAmountPackageInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25103:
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
						UnityEngine.Vector3 player_position;
						QuavaRen.MyMarshaler.Read(__msg, out player_position);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PlayState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + state.ToString() + ",";
							__strNotify = __strNotify + player_position.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25103, RmiName_NOTI_PlayState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25103;
							__summary.rmiName = RmiName_NOTI_PlayState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PlayState(remote, __rmiContext, heroIndex, state, player_position);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PlayState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25103;
							__summary.rmiName = RmiName_NOTI_PlayState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25104:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CSignboard signboardData;
						QuavaRen.MyMarshaler.Read(__msg, out signboardData);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_Signboard);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + signboardData.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25104, RmiName_NOTI_Signboard, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25104;
							__summary.rmiName = RmiName_NOTI_Signboard;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Signboard(remote, __rmiContext, signboardData);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Signboard);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25104;
							__summary.rmiName = RmiName_NOTI_Signboard;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25105:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)25105, RmiName_NOTI_EmothionIcon, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25105;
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
							__summary.rmiID = (Nettention.Proud.RmiID)25105;
							__summary.rmiName = RmiName_NOTI_EmothionIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25106:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.EmothionIconResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EmothionIcon);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25106, RmiName_RES_EmothionIcon, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25106;
							__summary.rmiName = RmiName_RES_EmothionIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EmothionIcon(remote, __rmiContext, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EmothionIcon);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25106;
							__summary.rmiName = RmiName_RES_EmothionIcon;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25107:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CRollingNotice rollingNotice;
						QuavaRen.MyMarshaler.Read(__msg, out rollingNotice);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RollingNotice);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + rollingNotice.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25107, RmiName_NOTI_RollingNotice, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25107;
							__summary.rmiName = RmiName_NOTI_RollingNotice;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RollingNotice(remote, __rmiContext, rollingNotice);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RollingNotice);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25107;
							__summary.rmiName = RmiName_NOTI_RollingNotice;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25108:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ItemLockResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.ItemInventory invenType;
						QuavaRen.MyMarshaler.Read(__msg, out invenType);
						System.Collections.Generic.List<int> arrItemIndex;
						QuavaRen.MyMarshaler.Read(__msg, out arrItemIndex);
						bool isLock;
						Nettention.Proud.Marshaler.Read(__msg, out isLock);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemLock);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + invenType.ToString() + ",";
							__strNotify = __strNotify + arrItemIndex.ToString() + ",";
							__strNotify = __strNotify + isLock.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25108, RmiName_RES_ItemLock, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25108;
							__summary.rmiName = RmiName_RES_ItemLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemLock(remote, __rmiContext, result, invenType, arrItemIndex, isLock);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemLock);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25108;
							__summary.rmiName = RmiName_RES_ItemLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25109:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CardLockResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CardInventory invenType;
						QuavaRen.MyMarshaler.Read(__msg, out invenType);
						System.Collections.Generic.List<int> arrCardIndex;
						QuavaRen.MyMarshaler.Read(__msg, out arrCardIndex);
						bool isLock;
						Nettention.Proud.Marshaler.Read(__msg, out isLock);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardLock);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + invenType.ToString() + ",";
							__strNotify = __strNotify + arrCardIndex.ToString() + ",";
							__strNotify = __strNotify + isLock.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25109, RmiName_RES_CardLock, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25109;
							__summary.rmiName = RmiName_RES_CardLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardLock(remote, __rmiContext, result, invenType, arrCardIndex, isLock);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardLock);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25109;
							__summary.rmiName = RmiName_RES_CardLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25110:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.EnableEpisodeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CEpisodeEnterInfo> enableEpisode;
						QuavaRen.MyMarshaler.Read(__msg, out enableEpisode);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Enable_EpisodeList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + enableEpisode.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25110, RmiName_RES_Enable_EpisodeList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25110;
							__summary.rmiName = RmiName_RES_Enable_EpisodeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Enable_EpisodeList(remote, __rmiContext, result, enableEpisode);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Enable_EpisodeList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25110;
							__summary.rmiName = RmiName_RES_Enable_EpisodeList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25111:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.QuestListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CEpisodeQuestInfo> episodeQuest;
						QuavaRen.MyMarshaler.Read(__msg, out episodeQuest);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EpisodeQuestList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + episodeQuest.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25111, RmiName_RES_EpisodeQuestList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25111;
							__summary.rmiName = RmiName_RES_EpisodeQuestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EpisodeQuestList(remote, __rmiContext, result, episodeQuest);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EpisodeQuestList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25111;
							__summary.rmiName = RmiName_RES_EpisodeQuestList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25112:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.TutorialCheckResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_TutorialCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25112, RmiName_RES_TutorialCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25112;
							__summary.rmiName = RmiName_RES_TutorialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_TutorialCheck(remote, __rmiContext, result, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_TutorialCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25112;
							__summary.rmiName = RmiName_RES_TutorialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25113:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						System.Collections.Generic.List<int> takeoffindexlist;
						QuavaRen.MyMarshaler.Read(__msg, out takeoffindexlist);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ItemsTakeOff);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + takeoffindexlist.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25113, RmiName_NOTI_ItemsTakeOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25113;
							__summary.rmiName = RmiName_NOTI_ItemsTakeOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ItemsTakeOff(remote, __rmiContext, heroIndex, takeoffindexlist);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ItemsTakeOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25113;
							__summary.rmiName = RmiName_NOTI_ItemsTakeOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25114:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						int time;
						Nettention.Proud.Marshaler.Read(__msg, out time);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EmblemTime);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25114, RmiName_RES_EmblemTime, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25114;
							__summary.rmiName = RmiName_RES_EmblemTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EmblemTime(remote, __rmiContext, accountIndex, time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EmblemTime);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25114;
							__summary.rmiName = RmiName_RES_EmblemTime;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25115:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.OptionChangeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						bool isRaidInviteReceive;
						Nettention.Proud.Marshaler.Read(__msg, out isRaidInviteReceive);
						bool isPvPInviteReceive;
						Nettention.Proud.Marshaler.Read(__msg, out isPvPInviteReceive);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_OptionChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + isRaidInviteReceive.ToString() + ",";
							__strNotify = __strNotify + isPvPInviteReceive.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25115, RmiName_RES_OptionChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25115;
							__summary.rmiName = RmiName_RES_OptionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_OptionChange(remote, __rmiContext, result, isRaidInviteReceive, isPvPInviteReceive);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_OptionChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25115;
							__summary.rmiName = RmiName_RES_OptionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25116:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.InviteDenyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_InviteDeny);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25116, RmiName_RES_InviteDeny, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25116;
							__summary.rmiName = RmiName_RES_InviteDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_InviteDeny(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_InviteDeny);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25116;
							__summary.rmiName = RmiName_RES_InviteDeny;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25117:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.SendDeviceInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long deviceID;
						Nettention.Proud.Marshaler.Read(__msg, out deviceID);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_SendDeviceInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + deviceID.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25117, RmiName_RES_SendDeviceInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25117;
							__summary.rmiName = RmiName_RES_SendDeviceInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_SendDeviceInfo(remote, __rmiContext, result, deviceID);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_SendDeviceInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25117;
							__summary.rmiName = RmiName_RES_SendDeviceInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25118:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int result;
						Nettention.Proud.Marshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_TEST_ChargeActionPoint);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25118, RmiName_RES_TEST_ChargeActionPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25118;
							__summary.rmiName = RmiName_RES_TEST_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_TEST_ChargeActionPoint(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_TEST_ChargeActionPoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25118;
							__summary.rmiName = RmiName_RES_TEST_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25119:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CUserMissionList missionList;
						QuavaRen.MyMarshaler.Read(__msg, out missionList);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_MissionInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + missionList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25119, RmiName_NOTI_MissionInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25119;
							__summary.rmiName = RmiName_NOTI_MissionInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_MissionInfo(remote, __rmiContext, missionList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_MissionInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25119;
							__summary.rmiName = RmiName_NOTI_MissionInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25120:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						global::eDAY_TYPE type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						QuavaRen.CUserMissionList missionList;
						QuavaRen.MyMarshaler.Read(__msg, out missionList);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_MissionInfoChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + missionList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25120, RmiName_NOTI_MissionInfoChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25120;
							__summary.rmiName = RmiName_NOTI_MissionInfoChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_MissionInfoChange(remote, __rmiContext, type, missionList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_MissionInfoChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25120;
							__summary.rmiName = RmiName_NOTI_MissionInfoChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25121:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int templateID;
						Nettention.Proud.Marshaler.Read(__msg, out templateID);
						QuavaRen.CardInventory source;
						QuavaRen.MyMarshaler.Read(__msg, out source);
						int sourceIndex;
						Nettention.Proud.Marshaler.Read(__msg, out sourceIndex);
						QuavaRen.CardInventory target;
						QuavaRen.MyMarshaler.Read(__msg, out target);
						int targetIndex;
						Nettention.Proud.Marshaler.Read(__msg, out targetIndex);
						QuavaRen.CCardInfo equip_release_card;
						QuavaRen.MyMarshaler.Read(__msg, out equip_release_card);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_CardMove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + templateID.ToString() + ",";
							__strNotify = __strNotify + source.ToString() + ",";
							__strNotify = __strNotify + sourceIndex.ToString() + ",";
							__strNotify = __strNotify + target.ToString() + ",";
							__strNotify = __strNotify + targetIndex.ToString() + ",";
							__strNotify = __strNotify + equip_release_card.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25121, RmiName_NOTI_CardMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25121;
							__summary.rmiName = RmiName_NOTI_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_CardMove(remote, __rmiContext, heroIndex, templateID, source, sourceIndex, target, targetIndex, equip_release_card);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_CardMove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25121;
							__summary.rmiName = RmiName_NOTI_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25122:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CEventBannerInfo> eventbannerlist;
						QuavaRen.MyMarshaler.Read(__msg, out eventbannerlist);
						QuavaRen.EventBannerInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EventBannerInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + eventbannerlist.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25122, RmiName_RES_EventBannerInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25122;
							__summary.rmiName = RmiName_RES_EventBannerInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EventBannerInfo(remote, __rmiContext, eventbannerlist, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EventBannerInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25122;
							__summary.rmiName = RmiName_RES_EventBannerInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25123:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist;
						QuavaRen.MyMarshaler.Read(__msg, out eventlist);
						QuavaRen.ProbabilityEventInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ProbabilityEventInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + eventlist.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25123, RmiName_RES_ProbabilityEventInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25123;
							__summary.rmiName = RmiName_RES_ProbabilityEventInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ProbabilityEventInfo(remote, __rmiContext, eventlist, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ProbabilityEventInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25123;
							__summary.rmiName = RmiName_RES_ProbabilityEventInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25124:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int targetInven;
						Nettention.Proud.Marshaler.Read(__msg, out targetInven);
						QuavaRen.CCardInfo targetCard;
						QuavaRen.MyMarshaler.Read(__msg, out targetCard);
						int costType;
						Nettention.Proud.Marshaler.Read(__msg, out costType);
						long currentCost;
						Nettention.Proud.Marshaler.Read(__msg, out currentCost);
						int removeindex;
						Nettention.Proud.Marshaler.Read(__msg, out removeindex);
						QuavaRen.CardCombineResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CardCombine);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + targetInven.ToString() + ",";
							__strNotify = __strNotify + targetCard.ToString() + ",";
							__strNotify = __strNotify + costType.ToString() + ",";
							__strNotify = __strNotify + currentCost.ToString() + ",";
							__strNotify = __strNotify + removeindex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25124, RmiName_RES_CardCombine, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25124;
							__summary.rmiName = RmiName_RES_CardCombine;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CardCombine(remote, __rmiContext, targetInven, targetCard, costType, currentCost, removeindex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CardCombine);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25124;
							__summary.rmiName = RmiName_RES_CardCombine;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25125:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.UserEventMissionResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions;
						QuavaRen.MyMarshaler.Read(__msg, out eventMissions);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EventMissionList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + eventMissions.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25125, RmiName_RES_EventMissionList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25125;
							__summary.rmiName = RmiName_RES_EventMissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EventMissionList(remote, __rmiContext, heroIndex, result, eventMissions);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EventMissionList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25125;
							__summary.rmiName = RmiName_RES_EventMissionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25126:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.MissionRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EventMissionReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25126, RmiName_RES_EventMissionReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25126;
							__summary.rmiName = RmiName_RES_EventMissionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EventMissionReward(remote, __rmiContext, heroIndex, result, index, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EventMissionReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25126;
							__summary.rmiName = RmiName_RES_EventMissionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25127:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions;
						QuavaRen.MyMarshaler.Read(__msg, out eventMissions);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EventMissionChanged);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + eventMissions.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25127, RmiName_NOTI_EventMissionChanged, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25127;
							__summary.rmiName = RmiName_NOTI_EventMissionChanged;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EventMissionChanged(remote, __rmiContext, heroIndex, eventMissions);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EventMissionChanged);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25127;
							__summary.rmiName = RmiName_NOTI_EventMissionChanged;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25128:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CDungeon.Entrance.Result result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort addr;
						Nettention.Proud.Marshaler.Read(__msg, out addr);
						int room_index;
						Nettention.Proud.Marshaler.Read(__msg, out room_index);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_CDungeonEntrance);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + addr.ToString() + ",";
							__strNotify = __strNotify + room_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25128, RmiName_RES_CDungeonEntrance, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25128;
							__summary.rmiName = RmiName_RES_CDungeonEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_CDungeonEntrance(remote, __rmiContext, result, addr, room_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_CDungeonEntrance);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25128;
							__summary.rmiName = RmiName_RES_CDungeonEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25129:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CDailyDungeon dailyDungeon;
						QuavaRen.MyMarshaler.Read(__msg, out dailyDungeon);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Daily_Dungeon_Info);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + dailyDungeon.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25129, RmiName_RES_Daily_Dungeon_Info, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25129;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Info;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Daily_Dungeon_Info(remote, __rmiContext, dailyDungeon);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Daily_Dungeon_Info);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25129;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Info;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25130:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.DailyDungeon.Result result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int currentCash;
						Nettention.Proud.Marshaler.Read(__msg, out currentCash);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Daily_Dungeon_Enter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + currentCash.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25130, RmiName_RES_Daily_Dungeon_Enter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25130;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Enter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Daily_Dungeon_Enter(remote, __rmiContext, result, currentCash);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Daily_Dungeon_Enter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25130;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Enter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25131:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.DailyDungeon.Result result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CDailyDungeon dailyDungeon;
						QuavaRen.MyMarshaler.Read(__msg, out dailyDungeon);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Daily_Dungeon_Fail);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + dailyDungeon.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25131, RmiName_RES_Daily_Dungeon_Fail, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25131;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Fail;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Daily_Dungeon_Fail(remote, __rmiContext, result, dailyDungeon);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Daily_Dungeon_Fail);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25131;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Fail;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25132:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.DailyDungeon.Result result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CDailyDungeon dailyDungeon;
						QuavaRen.MyMarshaler.Read(__msg, out dailyDungeon);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Daily_Dungeon_Succ);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + dailyDungeon.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25132, RmiName_RES_Daily_Dungeon_Succ, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25132;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Succ;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Daily_Dungeon_Succ(remote, __rmiContext, result, dailyDungeon, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Daily_Dungeon_Succ);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25132;
							__summary.rmiName = RmiName_RES_Daily_Dungeon_Succ;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25200:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildNameOverlapResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildNameOverlapCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25200, RmiName_RES_GuildNameOverlapCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25200;
							__summary.rmiName = RmiName_RES_GuildNameOverlapCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildNameOverlapCheck(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildNameOverlapCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25200;
							__summary.rmiName = RmiName_RES_GuildNameOverlapCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25201:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildInfo guildinfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildinfo);
						QuavaRen.CShortGuildInfo shortinfo;
						QuavaRen.MyMarshaler.Read(__msg, out shortinfo);
						System.Collections.Generic.List<QuavaRen.CItemInfo> changeitemlist;
						QuavaRen.MyMarshaler.Read(__msg, out changeitemlist);
						QuavaRen.GuildMakeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildMake);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildinfo.ToString() + ",";
							__strNotify = __strNotify + shortinfo.ToString() + ",";
							__strNotify = __strNotify + changeitemlist.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25201, RmiName_RES_GuildMake, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25201;
							__summary.rmiName = RmiName_RES_GuildMake;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildMake(remote, __rmiContext, guildinfo, shortinfo, changeitemlist, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildMake);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25201;
							__summary.rmiName = RmiName_RES_GuildMake;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25202:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CGuildSearchInfo> guildsearch_list;
						QuavaRen.MyMarshaler.Read(__msg, out guildsearch_list);
						QuavaRen.GuildSearchResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildSearch);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildsearch_list.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25202, RmiName_RES_GuildSearch, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25202;
							__summary.rmiName = RmiName_RES_GuildSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildSearch(remote, __rmiContext, guildsearch_list, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildSearch);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25202;
							__summary.rmiName = RmiName_RES_GuildSearch;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25203:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildRequestJoinInfo guildJoinInfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildJoinInfo);
						QuavaRen.CShortGuildInfo shortinfo;
						QuavaRen.MyMarshaler.Read(__msg, out shortinfo);
						QuavaRen.GuildRequestJoinResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildRequestJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildJoinInfo.ToString() + ",";
							__strNotify = __strNotify + shortinfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25203, RmiName_RES_GuildRequestJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25203;
							__summary.rmiName = RmiName_RES_GuildRequestJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildRequestJoin(remote, __rmiContext, guildJoinInfo, shortinfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildRequestJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25203;
							__summary.rmiName = RmiName_RES_GuildRequestJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25204:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildCancelJoinResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildCancelJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25204, RmiName_RES_GuildCancelJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25204;
							__summary.rmiName = RmiName_RES_GuildCancelJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildCancelJoin(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildCancelJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25204;
							__summary.rmiName = RmiName_RES_GuildCancelJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25205:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildRequestJoinInfo guildJoinInfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildJoinInfo);
						QuavaRen.GuildJoinStatusResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildJoinStatus);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildJoinInfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25205, RmiName_RES_GuildJoinStatus, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25205;
							__summary.rmiName = RmiName_RES_GuildJoinStatus;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildJoinStatus(remote, __rmiContext, guildJoinInfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildJoinStatus);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25205;
							__summary.rmiName = RmiName_RES_GuildJoinStatus;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25206:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CGuildHeroInfo> member_list;
						QuavaRen.MyMarshaler.Read(__msg, out member_list);
						QuavaRen.GuildMembersResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildMembers);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + member_list.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25206, RmiName_RES_GuildMembers, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25206;
							__summary.rmiName = RmiName_RES_GuildMembers;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildMembers(remote, __rmiContext, member_list, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildMembers);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25206;
							__summary.rmiName = RmiName_RES_GuildMembers;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25207:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CGuildWaitingJoinHero> watingHero_list;
						QuavaRen.MyMarshaler.Read(__msg, out watingHero_list);
						QuavaRen.GuildRequestJoinHerosResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildRequestJoinHeros);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + watingHero_list.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25207, RmiName_RES_GuildRequestJoinHeros, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25207;
							__summary.rmiName = RmiName_RES_GuildRequestJoinHeros;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildRequestJoinHeros(remote, __rmiContext, watingHero_list, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildRequestJoinHeros);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25207;
							__summary.rmiName = RmiName_RES_GuildRequestJoinHeros;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25208:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildWithdrawalResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildWithdrawal);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25208, RmiName_RES_GuildWithdrawal, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25208;
							__summary.rmiName = RmiName_RES_GuildWithdrawal;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildWithdrawal(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildWithdrawal);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25208;
							__summary.rmiName = RmiName_RES_GuildWithdrawal;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25209:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildInfo guildInfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildInfo);
						QuavaRen.GuildInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildInfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25209, RmiName_RES_GuildInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25209;
							__summary.rmiName = RmiName_RES_GuildInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildInfo(remote, __rmiContext, guildInfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25209;
							__summary.rmiName = RmiName_RES_GuildInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25210:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildHeroInfo memberinfo;
						QuavaRen.MyMarshaler.Read(__msg, out memberinfo);
						QuavaRen.GuildAllowJoinResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildAllowJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + memberinfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25210, RmiName_RES_GuildAllowJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25210;
							__summary.rmiName = RmiName_RES_GuildAllowJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildAllowJoin(remote, __rmiContext, memberinfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildAllowJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25210;
							__summary.rmiName = RmiName_RES_GuildAllowJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25211:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildDenyJoinResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildDenyJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25211, RmiName_RES_GuildDenyJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25211;
							__summary.rmiName = RmiName_RES_GuildDenyJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildDenyJoin(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildDenyJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25211;
							__summary.rmiName = RmiName_RES_GuildDenyJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25212:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildChangeAutoJoinResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildChangeAutoJoin);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25212, RmiName_RES_GuildChangeAutoJoin, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25212;
							__summary.rmiName = RmiName_RES_GuildChangeAutoJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildChangeAutoJoin(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildChangeAutoJoin);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25212;
							__summary.rmiName = RmiName_RES_GuildChangeAutoJoin;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25213:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildMemberExpulsionResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildMemberExpulsion);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25213, RmiName_RES_GuildMemberExpulsion, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25213;
							__summary.rmiName = RmiName_RES_GuildMemberExpulsion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildMemberExpulsion(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildMemberExpulsion);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25213;
							__summary.rmiName = RmiName_RES_GuildMemberExpulsion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25214:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildInfo guildinfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildinfo);
						QuavaRen.CGuildRequestJoinInfo guildJoinInfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildJoinInfo);
						QuavaRen.CShortGuildInfo shortinfo;
						QuavaRen.MyMarshaler.Read(__msg, out shortinfo);
						QuavaRen.GuildStateResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildinfo.ToString() + ",";
							__strNotify = __strNotify + guildJoinInfo.ToString() + ",";
							__strNotify = __strNotify + shortinfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25214, RmiName_RES_GuildState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25214;
							__summary.rmiName = RmiName_RES_GuildState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildState(remote, __rmiContext, guildinfo, guildJoinInfo, shortinfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25214;
							__summary.rmiName = RmiName_RES_GuildState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25215:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildInfo guildinfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildinfo);
						QuavaRen.GuildChangeMemberGradeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildChangeMemberGrade);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildinfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25215, RmiName_RES_GuildChangeMemberGrade, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25215;
							__summary.rmiName = RmiName_RES_GuildChangeMemberGrade;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildChangeMemberGrade(remote, __rmiContext, guildinfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildChangeMemberGrade);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25215;
							__summary.rmiName = RmiName_RES_GuildChangeMemberGrade;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25216:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CGuildSetting guildsetting;
						QuavaRen.MyMarshaler.Read(__msg, out guildsetting);
						QuavaRen.GuildSaveSettingResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildSaveSetting);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildsetting.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25216, RmiName_RES_GuildSaveSetting, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25216;
							__summary.rmiName = RmiName_RES_GuildSaveSetting;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildSaveSetting(remote, __rmiContext, guildsetting, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildSaveSetting);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25216;
							__summary.rmiName = RmiName_RES_GuildSaveSetting;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25217:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CHeroDonateStateInfo donateinfo;
						QuavaRen.MyMarshaler.Read(__msg, out donateinfo);
						long itemid;
						Nettention.Proud.Marshaler.Read(__msg, out itemid);
						int itemcount;
						Nettention.Proud.Marshaler.Read(__msg, out itemcount);
						long mygold;
						Nettention.Proud.Marshaler.Read(__msg, out mygold);
						QuavaRen.GuildMemberDonateResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildMemberDonate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + donateinfo.ToString() + ",";
							__strNotify = __strNotify + itemid.ToString() + ",";
							__strNotify = __strNotify + itemcount.ToString() + ",";
							__strNotify = __strNotify + mygold.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25217, RmiName_RES_GuildMemberDonate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25217;
							__summary.rmiName = RmiName_RES_GuildMemberDonate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildMemberDonate(remote, __rmiContext, donateinfo, itemid, itemcount, mygold, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildMemberDonate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25217;
							__summary.rmiName = RmiName_RES_GuildMemberDonate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25218:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CHeroDonateStateInfo donateinfo;
						QuavaRen.MyMarshaler.Read(__msg, out donateinfo);
						QuavaRen.GuildMemberDonateStateResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildMemberDonateState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + donateinfo.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25218, RmiName_RES_GuildMemberDonateState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25218;
							__summary.rmiName = RmiName_RES_GuildMemberDonateState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildMemberDonateState(remote, __rmiContext, donateinfo, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildMemberDonateState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25218;
							__summary.rmiName = RmiName_RES_GuildMemberDonateState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25219:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long guildSumDonate;
						Nettention.Proud.Marshaler.Read(__msg, out guildSumDonate);
						int guildLevel;
						Nettention.Proud.Marshaler.Read(__msg, out guildLevel);
						int guildMaxMemberCount;
						Nettention.Proud.Marshaler.Read(__msg, out guildMaxMemberCount);
						QuavaRen.GuildLevelupResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildLevelup);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + guildSumDonate.ToString() + ",";
							__strNotify = __strNotify + guildLevel.ToString() + ",";
							__strNotify = __strNotify + guildMaxMemberCount.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25219, RmiName_RES_GuildLevelup, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25219;
							__summary.rmiName = RmiName_RES_GuildLevelup;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildLevelup(remote, __rmiContext, guildSumDonate, guildLevel, guildMaxMemberCount, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildLevelup);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25219;
							__summary.rmiName = RmiName_RES_GuildLevelup;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25220:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroindex;
						Nettention.Proud.Marshaler.Read(__msg, out heroindex);
						QuavaRen.CShortGuildInfo shortinfo;
						QuavaRen.MyMarshaler.Read(__msg, out shortinfo);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_GuildShortInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroindex.ToString() + ",";
							__strNotify = __strNotify + shortinfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25220, RmiName_NOTI_GuildShortInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25220;
							__summary.rmiName = RmiName_NOTI_GuildShortInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_GuildShortInfo(remote, __rmiContext, heroindex, shortinfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_GuildShortInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25220;
							__summary.rmiName = RmiName_NOTI_GuildShortInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25300:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildAuctionInfoResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CGuildAuctionInfo> myAcutionList;
						QuavaRen.MyMarshaler.Read(__msg, out myAcutionList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildEmblemAuctionMyInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + myAcutionList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25300, RmiName_RES_GuildEmblemAuctionMyInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25300;
							__summary.rmiName = RmiName_RES_GuildEmblemAuctionMyInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildEmblemAuctionMyInfo(remote, __rmiContext, result, myAcutionList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildEmblemAuctionMyInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25300;
							__summary.rmiName = RmiName_RES_GuildEmblemAuctionMyInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25301:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildAuctionInfoListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						System.Collections.Generic.List<QuavaRen.CGuildAuctionRanking> auctionRanking;
						QuavaRen.MyMarshaler.Read(__msg, out auctionRanking);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildEmblemAuctionList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							__strNotify = __strNotify + auctionRanking.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25301, RmiName_RES_GuildEmblemAuctionList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25301;
							__summary.rmiName = RmiName_RES_GuildEmblemAuctionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildEmblemAuctionList(remote, __rmiContext, result, week, auctionRanking);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildEmblemAuctionList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25301;
							__summary.rmiName = RmiName_RES_GuildEmblemAuctionList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25302:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildAuctionResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CGuildAuctionInfo myAcution;
						QuavaRen.MyMarshaler.Read(__msg, out myAcution);
						long current_guildGold;
						Nettention.Proud.Marshaler.Read(__msg, out current_guildGold);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildEmblemAuction);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + myAcution.ToString() + ",";
							__strNotify = __strNotify + current_guildGold.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25302, RmiName_RES_GuildEmblemAuction, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25302;
							__summary.rmiName = RmiName_RES_GuildEmblemAuction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildEmblemAuction(remote, __rmiContext, result, accountIndex, heroIndex, myAcution, current_guildGold);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildEmblemAuction);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25302;
							__summary.rmiName = RmiName_RES_GuildEmblemAuction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25303:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildAuctionRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						long guildID;
						Nettention.Proud.Marshaler.Read(__msg, out guildID);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildEmblemAuctionReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildID.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25303, RmiName_RES_GuildEmblemAuctionReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25303;
							__summary.rmiName = RmiName_RES_GuildEmblemAuctionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildEmblemAuctionReward(remote, __rmiContext, result, accountIndex, heroIndex, guildID, week);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildEmblemAuctionReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25303;
							__summary.rmiName = RmiName_RES_GuildEmblemAuctionReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25304:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreeReceiveResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CGuildInfo guildInfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreeReceive);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25304, RmiName_RES_GuildTreeReceive, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25304;
							__summary.rmiName = RmiName_RES_GuildTreeReceive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreeReceive(remote, __rmiContext, result, accountIndex, heroIndex, guildInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreeReceive);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25304;
							__summary.rmiName = RmiName_RES_GuildTreeReceive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25305:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreeStateResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CGuildTree guildTree;
						QuavaRen.MyMarshaler.Read(__msg, out guildTree);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreeState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildTree.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25305, RmiName_RES_GuildTreeState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25305;
							__summary.rmiName = RmiName_RES_GuildTreeState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreeState(remote, __rmiContext, result, accountIndex, heroIndex, guildTree);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreeState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25305;
							__summary.rmiName = RmiName_RES_GuildTreeState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25306:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreeGiveLoveResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CGuildTree guildTree;
						QuavaRen.MyMarshaler.Read(__msg, out guildTree);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreeGiveLove);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildTree.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25306, RmiName_RES_GuildTreeGiveLove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25306;
							__summary.rmiName = RmiName_RES_GuildTreeGiveLove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreeGiveLove(remote, __rmiContext, result, accountIndex, heroIndex, guildTree);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreeGiveLove);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25306;
							__summary.rmiName = RmiName_RES_GuildTreeGiveLove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25307:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreeGiveItemResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						System.Collections.Generic.List<QuavaRen.CItemInfo> itemlist;
						QuavaRen.MyMarshaler.Read(__msg, out itemlist);
						QuavaRen.CGuildTree guildTree;
						QuavaRen.MyMarshaler.Read(__msg, out guildTree);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreeGiveItem);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + itemlist.ToString() + ",";
							__strNotify = __strNotify + guildTree.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25307, RmiName_RES_GuildTreeGiveItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25307;
							__summary.rmiName = RmiName_RES_GuildTreeGiveItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreeGiveItem(remote, __rmiContext, result, accountIndex, heroIndex, itemlist, guildTree);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreeGiveItem);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25307;
							__summary.rmiName = RmiName_RES_GuildTreeGiveItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25308:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreeGradeUpResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CGuildInfo guildInfo;
						QuavaRen.MyMarshaler.Read(__msg, out guildInfo);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreeGradeUp);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + guildInfo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25308, RmiName_RES_GuildTreeGradeUp, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25308;
							__summary.rmiName = RmiName_RES_GuildTreeGradeUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreeGradeUp(remote, __rmiContext, result, accountIndex, heroIndex, guildInfo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreeGradeUp);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25308;
							__summary.rmiName = RmiName_RES_GuildTreeGradeUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25309:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreeMemberRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						double remainTimeSec;
						Nettention.Proud.Marshaler.Read(__msg, out remainTimeSec);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreeMemberReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							__strNotify = __strNotify + remainTimeSec.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25309, RmiName_RES_GuildTreeMemberReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25309;
							__summary.rmiName = RmiName_RES_GuildTreeMemberReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreeMemberReward(remote, __rmiContext, result, accountIndex, heroIndex, rewardList, remainTimeSec);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreeMemberReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25309;
							__summary.rmiName = RmiName_RES_GuildTreeMemberReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25310:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.GuildTreePrismDistributeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long accountIndex;
						Nettention.Proud.Marshaler.Read(__msg, out accountIndex);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						int totalPrism;
						Nettention.Proud.Marshaler.Read(__msg, out totalPrism);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_GuildTreePrismDistribute);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + totalPrism.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25310, RmiName_RES_GuildTreePrismDistribute, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25310;
							__summary.rmiName = RmiName_RES_GuildTreePrismDistribute;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_GuildTreePrismDistribute(remote, __rmiContext, result, accountIndex, heroIndex, totalPrism);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_GuildTreePrismDistribute);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25310;
							__summary.rmiName = RmiName_RES_GuildTreePrismDistribute;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25801:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int count;
						Nettention.Proud.Marshaler.Read(__msg, out count);
						int remain_sec;
						Nettention.Proud.Marshaler.Read(__msg, out remain_sec);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP_Tickets);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + count.ToString() + ",";
							__strNotify = __strNotify + remain_sec.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25801, RmiName_NOTI_PvP_Tickets, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25801;
							__summary.rmiName = RmiName_NOTI_PvP_Tickets;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP_Tickets(remote, __rmiContext, count, remain_sec);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP_Tickets);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25801;
							__summary.rmiName = RmiName_NOTI_PvP_Tickets;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25802:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CPvPRankingInfo ranking_info;
						QuavaRen.MyMarshaler.Read(__msg, out ranking_info);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP_MyRankingInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + ranking_info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25802, RmiName_RES_PvP_MyRankingInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25802;
							__summary.rmiName = RmiName_RES_PvP_MyRankingInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_MyRankingInfo(remote, __rmiContext, ranking_info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_MyRankingInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25802;
							__summary.rmiName = RmiName_RES_PvP_MyRankingInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25803:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP1_MatchingStartResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP1_MatchingStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25803, RmiName_RES_PvP1_MatchingStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25803;
							__summary.rmiName = RmiName_RES_PvP1_MatchingStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_MatchingStart(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_MatchingStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25803;
							__summary.rmiName = RmiName_RES_PvP1_MatchingStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25804:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP1_MatchingCancelResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP1_MatchingCancel);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25804, RmiName_RES_PvP1_MatchingCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25804;
							__summary.rmiName = RmiName_RES_PvP1_MatchingCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_MatchingCancel(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_MatchingCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25804;
							__summary.rmiName = RmiName_RES_PvP1_MatchingCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25805:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP1_MatchingResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						Nettention.Proud.NamedAddrPort pvp_addr;
						Nettention.Proud.Marshaler.Read(__msg, out pvp_addr);
						int pvp_room_id;
						Nettention.Proud.Marshaler.Read(__msg, out pvp_room_id);
						int faction;
						Nettention.Proud.Marshaler.Read(__msg, out faction);
						QuavaRen.CPvP_OpponentInfo opponent_info;
						QuavaRen.MyMarshaler.Read(__msg, out opponent_info);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP1_MatchingResult);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + pvp_addr.ToString() + ",";
							__strNotify = __strNotify + pvp_room_id.ToString() + ",";
							__strNotify = __strNotify + faction.ToString() + ",";
							__strNotify = __strNotify + opponent_info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25805, RmiName_RES_PvP1_MatchingResult, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25805;
							__summary.rmiName = RmiName_RES_PvP1_MatchingResult;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP1_MatchingResult(remote, __rmiContext, result, type, pvp_addr, pvp_room_id, faction, opponent_info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP1_MatchingResult);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25805;
							__summary.rmiName = RmiName_RES_PvP1_MatchingResult;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25806:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CPvP3_WaitingRoomInfo> waiting_room_info_list;
						QuavaRen.MyMarshaler.Read(__msg, out waiting_room_info_list);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + waiting_room_info_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25806, RmiName_RES_PvP3_WaitingRoomList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25806;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomList(remote, __rmiContext, result, waiting_room_info_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25806;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25807:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomCreateResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int waiting_room_index;
						Nettention.Proud.Marshaler.Read(__msg, out waiting_room_index);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomCreate);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + waiting_room_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25807, RmiName_RES_PvP3_WaitingRoomCreate, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25807;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomCreate(remote, __rmiContext, result, waiting_room_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomCreate);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25807;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomCreate;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25808:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomEntranceResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						bool is_condition_check;
						Nettention.Proud.Marshaler.Read(__msg, out is_condition_check);
						QuavaRen.CPvP3_WaitingRoomInfo waiting_room_info;
						QuavaRen.MyMarshaler.Read(__msg, out waiting_room_info);
						System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> battle_heroes;
						QuavaRen.MyMarshaler.Read(__msg, out battle_heroes);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomEntrance);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + is_condition_check.ToString() + ",";
							__strNotify = __strNotify + waiting_room_info.ToString() + ",";
							__strNotify = __strNotify + battle_heroes.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25808, RmiName_RES_PvP3_WaitingRoomEntrance, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25808;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomEntrance(remote, __rmiContext, result, is_condition_check, waiting_room_info, battle_heroes);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomEntrance);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25808;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25809:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						QuavaRen.CPvP3_WaitingRoomHero room_heroes;
						QuavaRen.MyMarshaler.Read(__msg, out room_heroes);
						QuavaRen.CBattleHeroInfo battle_heroes;
						QuavaRen.MyMarshaler.Read(__msg, out battle_heroes);
						int win;
						Nettention.Proud.Marshaler.Read(__msg, out win);
						int loose;
						Nettention.Proud.Marshaler.Read(__msg, out loose);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomEntrance);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + slot_index.ToString() + ",";
							__strNotify = __strNotify + room_heroes.ToString() + ",";
							__strNotify = __strNotify + battle_heroes.ToString() + ",";
							__strNotify = __strNotify + win.ToString() + ",";
							__strNotify = __strNotify + loose.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25809, RmiName_NOTI_PvP3_WaitingRoomEntrance, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25809;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomEntrance(remote, __rmiContext, slot_index, room_heroes, battle_heroes, win, loose);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomEntrance);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25809;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomEntrance;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25810:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomExitResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomExit);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25810, RmiName_RES_PvP3_WaitingRoomExit, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25810;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomExit(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomExit);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25810;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25811:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomExit);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + slot_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25811, RmiName_NOTI_PvP3_WaitingRoomExit, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25811;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomExit(remote, __rmiContext, slot_index, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomExit);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25811;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25812:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomOwnerChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + slot_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25812, RmiName_NOTI_PvP3_WaitingRoomOwnerChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25812;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomOwnerChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomOwnerChange(remote, __rmiContext, slot_index, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomOwnerChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25812;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomOwnerChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25813:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomSecretChangeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomSecretChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25813, RmiName_RES_PvP3_WaitingRoomSecretChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25813;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomSecretChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomSecretChange(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomSecretChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25813;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomSecretChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25814:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool secret;
						Nettention.Proud.Marshaler.Read(__msg, out secret);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomSecretChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + secret.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25814, RmiName_NOTI_PvP3_WaitingRoomSecretChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25814;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomSecretChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomSecretChange(remote, __rmiContext, secret);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomSecretChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25814;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomSecretChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25815:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						bool open;
						Nettention.Proud.Marshaler.Read(__msg, out open);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomShopOpen);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + slot_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25815, RmiName_NOTI_PvP3_WaitingRoomShopOpen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25815;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomShopOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomShopOpen(remote, __rmiContext, slot_index, hero_index, open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomShopOpen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25815;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomShopOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25816:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						bool open;
						Nettention.Proud.Marshaler.Read(__msg, out open);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomInventoryOpen);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + slot_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25816, RmiName_NOTI_PvP3_WaitingRoomInventoryOpen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25816;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomInventoryOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomInventoryOpen(remote, __rmiContext, slot_index, hero_index, open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomInventoryOpen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25816;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomInventoryOpen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25817:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						bool ready;
						Nettention.Proud.Marshaler.Read(__msg, out ready);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomReady);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + slot_index.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + ready.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25817, RmiName_NOTI_PvP3_WaitingRoomReady, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25817;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomReady(remote, __rmiContext, slot_index, hero_index, ready);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomReady);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25817;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25818:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_MatchingStartResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_MatchingStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25818, RmiName_NOTI_PvP3_MatchingStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25818;
							__summary.rmiName = RmiName_NOTI_PvP3_MatchingStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_MatchingStart(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_MatchingStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25818;
							__summary.rmiName = RmiName_NOTI_PvP3_MatchingStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25819:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_MatchingResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort pvp_addr;
						Nettention.Proud.Marshaler.Read(__msg, out pvp_addr);
						int pvp_room_index;
						Nettention.Proud.Marshaler.Read(__msg, out pvp_room_index);
						int faction;
						Nettention.Proud.Marshaler.Read(__msg, out faction);
						System.Collections.Generic.List<QuavaRen.CPvP_OpponentInfo> opponent_info_list;
						QuavaRen.MyMarshaler.Read(__msg, out opponent_info_list);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_MatchingResult);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + pvp_addr.ToString() + ",";
							__strNotify = __strNotify + pvp_room_index.ToString() + ",";
							__strNotify = __strNotify + faction.ToString() + ",";
							__strNotify = __strNotify + opponent_info_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25819, RmiName_NOTI_PvP3_MatchingResult, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25819;
							__summary.rmiName = RmiName_NOTI_PvP3_MatchingResult;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_MatchingResult(remote, __rmiContext, result, pvp_addr, pvp_room_index, faction, opponent_info_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_MatchingResult);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25819;
							__summary.rmiName = RmiName_NOTI_PvP3_MatchingResult;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25820:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomTitleChangeResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomTitleChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25820, RmiName_RES_PvP3_WaitingRoomTitleChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25820;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomTitleChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomTitleChange(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomTitleChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25820;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomTitleChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25821:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						string title;
						Nettention.Proud.Marshaler.Read(__msg, out title);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomTitleChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + title.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25821, RmiName_NOTI_PvP3_WaitingRoomTitleChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25821;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomTitleChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomTitleChange(remote, __rmiContext, title);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomTitleChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25821;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomTitleChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25828:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvpRankingListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						System.Collections.Generic.List<QuavaRen.CPvpRanking> pvpRanking;
						QuavaRen.MyMarshaler.Read(__msg, out pvpRanking);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvpRankingList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							__strNotify = __strNotify + pvpRanking.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25828, RmiName_RES_PvpRankingList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25828;
							__summary.rmiName = RmiName_RES_PvpRankingList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvpRankingList(remote, __rmiContext, result, week, pvpRanking);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvpRankingList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25828;
							__summary.rmiName = RmiName_RES_PvpRankingList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25829:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvpRankingRewardResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int week;
						Nettention.Proud.Marshaler.Read(__msg, out week);
						QuavaRen.CRewardList rewardList;
						QuavaRen.MyMarshaler.Read(__msg, out rewardList);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvpRankingReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + week.ToString() + ",";
							__strNotify = __strNotify + rewardList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25829, RmiName_RES_PvpRankingReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25829;
							__summary.rmiName = RmiName_RES_PvpRankingReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvpRankingReward(remote, __rmiContext, result, week, rewardList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvpRankingReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25829;
							__summary.rmiName = RmiName_RES_PvpRankingReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25830:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.Pvp_EnterWithRubbyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.PvpPlayType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						int resultRubby;
						Nettention.Proud.Marshaler.Read(__msg, out resultRubby);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP_Enter_withRubby);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + resultRubby.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25830, RmiName_RES_PvP_Enter_withRubby, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25830;
							__summary.rmiName = RmiName_RES_PvP_Enter_withRubby;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP_Enter_withRubby(remote, __rmiContext, result, type, resultRubby);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP_Enter_withRubby);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25830;
							__summary.rmiName = RmiName_RES_PvP_Enter_withRubby;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25831:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.PvP3_WaitingRoomInviteResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_PvP3_WaitingRoomInvite);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25831, RmiName_RES_PvP3_WaitingRoomInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25831;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_PvP3_WaitingRoomInvite(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_PvP3_WaitingRoomInvite);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25831;
							__summary.rmiName = RmiName_RES_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25832:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long send_hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out send_hero_index);
						string send_hero_name;
						Nettention.Proud.Marshaler.Read(__msg, out send_hero_name);
						int waiting_room_index;
						Nettention.Proud.Marshaler.Read(__msg, out waiting_room_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PvP3_WaitingRoomInvite);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + send_hero_index.ToString() + ",";
							__strNotify = __strNotify + send_hero_name.ToString() + ",";
							__strNotify = __strNotify + waiting_room_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25832, RmiName_NOTI_PvP3_WaitingRoomInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25832;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PvP3_WaitingRoomInvite(remote, __rmiContext, send_hero_index, send_hero_name, waiting_room_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PvP3_WaitingRoomInvite);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25832;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25991:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list;
						QuavaRen.MyMarshaler.Read(__msg, out raid_group_list);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidGroupList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + raid_group_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25991, RmiName_RES_RaidGroupList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25991;
							__summary.rmiName = RmiName_RES_RaidGroupList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidGroupList(remote, __rmiContext, raid_group_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidGroupList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25991;
							__summary.rmiName = RmiName_RES_RaidGroupList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25992:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomsListResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<QuavaRen.CRoomSummInfo> room_list;
						QuavaRen.MyMarshaler.Read(__msg, out room_list);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidRoomList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + room_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25992, RmiName_RES_RaidRoomList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25992;
							__summary.rmiName = RmiName_RES_RaidRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidRoomList(remote, __rmiContext, result, room_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidRoomList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25992;
							__summary.rmiName = RmiName_RES_RaidRoomList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25993:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						Nettention.Proud.NamedAddrPort raid_addr;
						Nettention.Proud.Marshaler.Read(__msg, out raid_addr);
						int room_id;
						Nettention.Proud.Marshaler.Read(__msg, out room_id);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidRoomAddr);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + raid_addr.ToString() + ",";
							__strNotify = __strNotify + room_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25993, RmiName_RES_RaidRoomAddr, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25993;
							__summary.rmiName = RmiName_RES_RaidRoomAddr;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidRoomAddr(remote, __rmiContext, raid_addr, room_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidRoomAddr);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25993;
							__summary.rmiName = RmiName_RES_RaidRoomAddr;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25994:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomEnterQuickResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort raid_addr;
						Nettention.Proud.Marshaler.Read(__msg, out raid_addr);
						int room_id;
						Nettention.Proud.Marshaler.Read(__msg, out room_id);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidRoomEnterQuick);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + raid_addr.ToString() + ",";
							__strNotify = __strNotify + room_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25994, RmiName_RES_RaidRoomEnterQuick, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25994;
							__summary.rmiName = RmiName_RES_RaidRoomEnterQuick;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidRoomEnterQuick(remote, __rmiContext, result, raid_addr, room_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidRoomEnterQuick);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25994;
							__summary.rmiName = RmiName_RES_RaidRoomEnterQuick;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25995:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidMakeRoomResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort raid_addr;
						Nettention.Proud.Marshaler.Read(__msg, out raid_addr);
						int room_id;
						Nettention.Proud.Marshaler.Read(__msg, out room_id);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidMakeRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + raid_addr.ToString() + ",";
							__strNotify = __strNotify + room_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25995, RmiName_RES_RaidMakeRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25995;
							__summary.rmiName = RmiName_RES_RaidMakeRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidMakeRoom(remote, __rmiContext, result, raid_addr, room_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidMakeRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25995;
							__summary.rmiName = RmiName_RES_RaidMakeRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25996:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidSelectRoomEnterResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort raid_addr;
						Nettention.Proud.Marshaler.Read(__msg, out raid_addr);
						int room_id;
						Nettention.Proud.Marshaler.Read(__msg, out room_id);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidSelectRoomEnter);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + raid_addr.ToString() + ",";
							__strNotify = __strNotify + room_id.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25996, RmiName_RES_RaidSelectRoomEnter, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25996;
							__summary.rmiName = RmiName_RES_RaidSelectRoomEnter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidSelectRoomEnter(remote, __rmiContext, result, raid_addr, room_id);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidSelectRoomEnter);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25996;
							__summary.rmiName = RmiName_RES_RaidSelectRoomEnter;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 25997:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidEnterConditionCheckResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidEnterConditionCheck);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)25997, RmiName_RES_RaidEnterConditionCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25997;
							__summary.rmiName = RmiName_RES_RaidEnterConditionCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidEnterConditionCheck(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidEnterConditionCheck);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)25997;
							__summary.rmiName = RmiName_RES_RaidEnterConditionCheck;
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

		public delegate bool RES_CredentialCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result);
		public delegate bool RES_CardMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold);
		public delegate bool RES_CardChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardChange changeReason, QuavaRen.CardInventory inventoryCode, QuavaRen.CCardInfo card);
		public delegate bool RES_CardInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash);
		public delegate bool RES_EnterRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info);
		public delegate bool NOTI_EnterHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero);
		public delegate bool NOTI_OutHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero);
		public delegate bool NOTI_HeroList_BeginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTI_HeroList_AddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero);
		public delegate bool NOTI_HeroList_EndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool RES_Address_byRoominfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.BattleAddress result, Nettention.Proud.NamedAddrPort TownAddr, int roomID);
		public delegate bool NOTI_HeroMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity);
		public delegate bool RES_CardStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash);
		public delegate bool RES_CardCreateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardCreate result);
		public delegate bool RES_CardGrowthDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold, System.Collections.Generic.List<int> removeList, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist);
		public delegate bool RES_AddGoldDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AddGoldResult result, long currentGold);
		public delegate bool RES_CardSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, System.Collections.Generic.List<int> removeIndexSet);
		public delegate bool NOTI_ItemMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item);
		public delegate bool NOTI_ChargeActionPointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick);
		public delegate bool RES_EnterSingleChapterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EnterChapterResult result, QuavaRen.CChapterStartInfo dungeonInfo, string token);
		public delegate bool RES_Enable_EpisodeInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EnableEpisodeResult result, int enableEpisodeID);
		public delegate bool RES_Enable_ChapterListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EnableChapterListResult result, int episodeID, System.Collections.Generic.List<QuavaRen.CChapterEnterInfo> chapterArray, QuavaRen.EpisodeState episodeState);
		public delegate bool RES_GetReward_Chapter_FirstClearDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.RewardChapterResult result, int chapterID, QuavaRen.CBattleHeroInfo hero);
		public delegate bool RES_GetReward_Episode_FullStarDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.RewardEpisodeResult result, int episode, QuavaRen.CBattleHeroInfo hero);
		public delegate bool RES_ChatAllDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text);
		public delegate bool RES_GetShopInfoListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray);
		public delegate bool RES_BuyShopItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo);
		public delegate bool RES_GetMailListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.MailListResult result, System.Collections.Generic.List<QuavaRen.CMailInfo> mailArray);
		public delegate bool RES_EpisodeQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.QuestListResult result, int episodeID, System.Collections.Generic.List<QuavaRen.CUserQuest> userQuestList);
		public delegate bool RES_GetMailItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.MailItemResult result, QuavaRen.CGetMailInfo getmailInfo);
		public delegate bool RES_GetMailItemAllDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.MailItemResult result, QuavaRen.CGetMailInfo getmailInfo);
		public delegate bool NOTI_UserMissionChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, System.Collections.Generic.List<QuavaRen.CUserMission> changedMissionList, bool bChangeMission);
		public delegate bool NOTI_GameMissionChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CUserMissionList missionList);
		public delegate bool RES_ChallengeListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeListResult result, System.Collections.Generic.List<QuavaRen.CUserChallenge> userChallengeList, int freeChallengeCount, int checkMaxHP);
		public delegate bool RES_ChallengeStageStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeStageStartResult result, QuavaRen.CUserChallenge challenge, System.Collections.Generic.List<QuavaRen.CItemInfo> useItemInfo);
		public delegate bool RES_ChallengeStageEndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeStageEndResult result, QuavaRen.CUserChallenge challenge, QuavaRen.CRewardList rewardList);
		public delegate bool RES_AttendanceEventStampCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.AttendanceEventStampCheckResult result, QuavaRen.CUserAttendanceStamp attendanceStamp);
		public delegate bool RES_AttendanceStampCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.AttendanceStampCheckResult result, QuavaRen.CUserAttendanceStamp attendanceStamp);
		public delegate bool NOTI_ActiveSkillChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHeroSkillInfo> skillList);
		public delegate bool RES_FriendListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, System.Collections.Generic.List<QuavaRen.CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange);
		public delegate bool RES_FriendRequestReceiveListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestReceiveListResult result, System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestReceiveList, int newFriendRequestReceiveChange);
		public delegate bool RES_FriendRequestSendListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendListResult result, System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestSendList);
		public delegate bool RES_FriendRequestSearchDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSearchResult result, QuavaRen.CUserFriendRequest friendRequestSearch);
		public delegate bool RES_FriendRequestSuggestListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSuggestListResult result, string reloadSuggestDate, System.Collections.Generic.List<QuavaRen.CUserFriendRequest> friendRequestSuggestList);
		public delegate bool RES_FriendRequestSendDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendResult result);
		public delegate bool RES_FriendRequestDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestDeleteResult result);
		public delegate bool RES_FriendRequestAcceptDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestAcceptResult result, int newFriendChange);
		public delegate bool RES_FriendRequestDenyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestDenyResult result);
		public delegate bool RES_FriendGiftDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendGiftResult result, System.Collections.Generic.List<long> arrayGiftComplete, int reward_action_point);
		public delegate bool RES_FriendDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendDeleteResult result);
		public delegate bool NOTI_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg);
		public delegate bool RES_CardAlbumListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardAlbumListResult result, long accountIndex, long heroIndex, QuavaRen.CCardAlbumList list);
		public delegate bool RES_CardAlbumRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardAlbumRewardResult result, long accountIndex, long heroIndex, int albumindex);
		public delegate bool RES_FriendCountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int friendCount);
		public delegate bool NOTI_FriendRequestReceiveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string sendHeroName);
		public delegate bool RES_CardEvolutionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CardEvolutionResult result, QuavaRen.CardInventory upgradeInven, QuavaRen.CCardInfo upgradeCard, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList);
		public delegate bool RES_CommonErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID);
		public delegate bool RES_CostumeSkinCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CostumeSkinCheckResult result);
		public delegate bool NOTI_CostumeSkinChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, bool isCostumeSkin);
		public delegate bool RES_GetShopInfoByBillingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray);
		public delegate bool NOTI_RaidInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID);
		public delegate bool RES_FixedAmountPackageInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CFixedAmountPackInfo> fixedamountpackInfo_list, QuavaRen.CRewardList rewardlist, QuavaRen.FixedAmountPackageInfoResult result);
		public delegate bool NOTI_PlayStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state, UnityEngine.Vector3 player_position);
		public delegate bool NOTI_SignboardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData);
		public delegate bool NOTI_EmothionIconDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int emothionIndex);
		public delegate bool RES_EmothionIconDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.EmothionIconResult result);
		public delegate bool NOTI_RollingNoticeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRollingNotice rollingNotice);
		public delegate bool RES_CardLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardLockResult result, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock);
		public delegate bool RES_Enable_EpisodeListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnableEpisodeResult result, System.Collections.Generic.List<QuavaRen.CEpisodeEnterInfo> enableEpisode);
		public delegate bool RES_EpisodeQuestListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.QuestListResult result, System.Collections.Generic.List<QuavaRen.CEpisodeQuestInfo> episodeQuest);
		public delegate bool NOTI_ItemsTakeOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, System.Collections.Generic.List<int> takeoffindexlist);
		public delegate bool RES_EmblemTimeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, int time);
		public delegate bool NOTI_MissionInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CUserMissionList missionList);
		public delegate bool NOTI_MissionInfoChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, global::eDAY_TYPE type, QuavaRen.CUserMissionList missionList);
		public delegate bool NOTI_CardMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex, QuavaRen.CCardInfo equip_release_card);
		public delegate bool RES_EventBannerInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CEventBannerInfo> eventbannerlist, QuavaRen.EventBannerInfoResult result);
		public delegate bool RES_CardCombineDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int targetInven, QuavaRen.CCardInfo targetCard, int costType, long currentCost, int removeindex, QuavaRen.CardCombineResult result);
		public delegate bool RES_EventMissionListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.UserEventMissionResult result, System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions);
		public delegate bool RES_EventMissionRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.MissionRewardResult result, int index, QuavaRen.CRewardList rewardList);
		public delegate bool NOTI_EventMissionChangedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions);
		public delegate bool RES_CDungeonEntranceDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CDungeon.Entrance.Result result, Nettention.Proud.NamedAddrPort addr, int room_index);
		public delegate bool RES_Daily_Dungeon_InfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CDailyDungeon dailyDungeon);
		public delegate bool RES_Daily_Dungeon_EnterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.DailyDungeon.Result result, int currentCash);
		public delegate bool RES_Daily_Dungeon_FailDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.DailyDungeon.Result result, QuavaRen.CDailyDungeon dailyDungeon);
		public delegate bool RES_Daily_Dungeon_SuccDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.DailyDungeon.Result result, QuavaRen.CDailyDungeon dailyDungeon, QuavaRen.CRewardList rewardList);
		public delegate bool RES_GuildNameOverlapCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildNameOverlapResult result);
		public delegate bool RES_GuildMakeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.CShortGuildInfo shortinfo, System.Collections.Generic.List<QuavaRen.CItemInfo> changeitemlist, QuavaRen.GuildMakeResult result);
		public delegate bool RES_GuildSearchDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CGuildSearchInfo> guildsearch_list, QuavaRen.GuildSearchResult result);
		public delegate bool RES_GuildRequestJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.CShortGuildInfo shortinfo, QuavaRen.GuildRequestJoinResult result);
		public delegate bool RES_GuildCancelJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildCancelJoinResult result);
		public delegate bool RES_GuildJoinStatusDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.GuildJoinStatusResult result);
		public delegate bool RES_GuildMembersDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CGuildHeroInfo> member_list, QuavaRen.GuildMembersResult result);
		public delegate bool RES_GuildRequestJoinHerosDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CGuildWaitingJoinHero> watingHero_list, QuavaRen.GuildRequestJoinHerosResult result);
		public delegate bool RES_GuildInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildInfo, QuavaRen.GuildInfoResult result);
		public delegate bool RES_GuildAllowJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildHeroInfo memberinfo, QuavaRen.GuildAllowJoinResult result);
		public delegate bool RES_GuildDenyJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildDenyJoinResult result);
		public delegate bool RES_GuildChangeAutoJoinDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildChangeAutoJoinResult result);
		public delegate bool RES_GuildMemberExpulsionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildMemberExpulsionResult result);
		public delegate bool RES_GuildStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.CShortGuildInfo shortinfo, QuavaRen.GuildStateResult result);
		public delegate bool RES_GuildChangeMemberGradeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.GuildChangeMemberGradeResult result);
		public delegate bool RES_GuildSaveSettingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildSetting guildsetting, QuavaRen.GuildSaveSettingResult result);
		public delegate bool RES_GuildMemberDonateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, long itemid, int itemcount, long mygold, QuavaRen.GuildMemberDonateResult result);
		public delegate bool RES_GuildMemberDonateStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, QuavaRen.GuildMemberDonateStateResult result);
		public delegate bool RES_GuildLevelupDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guildSumDonate, int guildLevel, int guildMaxMemberCount, QuavaRen.GuildLevelupResult result);
		public delegate bool NOTI_GuildShortInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroindex, QuavaRen.CShortGuildInfo shortinfo);
		public delegate bool RES_GuildEmblemAuctionMyInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoResult result, System.Collections.Generic.List<QuavaRen.CGuildAuctionInfo> myAcutionList);
		public delegate bool RES_GuildEmblemAuctionListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoListResult result, int week, System.Collections.Generic.List<QuavaRen.CGuildAuctionRanking> auctionRanking);
		public delegate bool RES_GuildEmblemAuctionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionResult result, long accountIndex, long heroIndex, QuavaRen.CGuildAuctionInfo myAcution, long current_guildGold);
		public delegate bool RES_GuildEmblemAuctionRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionRewardResult result, long accountIndex, long heroIndex, long guildID, int week);
		public delegate bool RES_GuildTreeReceiveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeReceiveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo);
		public delegate bool RES_GuildTreeStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeStateResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree);
		public delegate bool RES_GuildTreeGiveLoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveLoveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree);
		public delegate bool RES_GuildTreeGiveItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveItemResult result, long accountIndex, long heroIndex, System.Collections.Generic.List<QuavaRen.CItemInfo> itemlist, QuavaRen.CGuildTree guildTree);
		public delegate bool RES_GuildTreeGradeUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGradeUpResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo);
		public delegate bool RES_GuildTreeMemberRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeMemberRewardResult result, long accountIndex, long heroIndex, QuavaRen.CRewardList rewardList, double remainTimeSec);
		public delegate bool RES_GuildTreePrismDistributeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreePrismDistributeResult result, long accountIndex, long heroIndex, int totalPrism);
		public delegate bool NOTI_PvP_TicketsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec);
		public delegate bool NOTI_PvP3_WaitingRoomEntranceDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, QuavaRen.CPvP3_WaitingRoomHero room_heroes, QuavaRen.CBattleHeroInfo battle_heroes, int win, int loose);
		public delegate bool NOTI_PvP3_WaitingRoomExitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index);
		public delegate bool NOTI_PvP3_WaitingRoomOwnerChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index);
		public delegate bool NOTI_PvP3_WaitingRoomSecretChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool secret);
		public delegate bool NOTI_PvP3_WaitingRoomShopOpenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index, bool open);
		public delegate bool NOTI_PvP3_WaitingRoomInventoryOpenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index, bool open);
		public delegate bool NOTI_PvP3_WaitingRoomReadyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int slot_index, long hero_index, bool ready);
		public delegate bool NOTI_PvP3_MatchingStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_MatchingStartResult result);
		public delegate bool NOTI_PvP3_MatchingResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP3_MatchingResult result, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_index, int faction, System.Collections.Generic.List<QuavaRen.CPvP_OpponentInfo> opponent_info_list);
		public delegate bool NOTI_PvP3_WaitingRoomTitleChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string title);
		public delegate bool NOTI_PvP3_WaitingRoomInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index);
	}
}
