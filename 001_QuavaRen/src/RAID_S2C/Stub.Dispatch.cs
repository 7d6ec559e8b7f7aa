// Generated from the RAID_S2C Proxy files: one handler field and one case per message, the
// arguments read in the order the proxy writes them.
namespace RAID_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) { };
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) { };

		public RES_CredentialCheckDelegate RES_CredentialCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result) { return false; };

		public RES_HeroInfoDelegate RES_HeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero) { return false; };

		public RES_EnterRoomDelegate RES_EnterRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRaidRoomInfo room, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> heroes) { return false; };

		public NOTI_EnterHeroDelegate NOTI_EnterHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int slotIndex) { return false; };

		public NOTI_OtherHeroesDelegate NOTI_OtherHeroes = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> heroes) { return false; };

		public RES_OutRoomDelegate RES_OutRoom = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result) { return false; };

		public NOTI_OutHeroDelegate NOTI_OutHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero) { return false; };

		public NOTI_HeroMoveDelegate NOTI_HeroMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) { return false; };

		public NOTI_MoveObjectDelegate NOTI_MoveObject = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, UnityEngine.Vector3 position, UnityEngine.Vector3 velocity, bool start) { return false; };

		public NOTI_SpawnMonsterDelegate NOTI_SpawnMonster = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index, int template_id, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int spawn_group_index) { return false; };

		public RES_SkillUseDelegate RES_SkillUse = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skillTemplateId, int consumeSP, int current_SP, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int cool_time) { return false; };

		public NOTI_SkillUseDelegate NOTI_SkillUse = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int skillTemplateID, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity, UnityEngine.Vector3 target_pos) { return false; };

		public NOTI_SpawnBulletDelegate NOTI_SpawnBullet = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int hitdataTemplateID, UnityEngine.Vector3 position, float degree, float move_speed) { return false; };

		public NOTI_DestroyBulletDelegate NOTI_DestroyBullet = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int reason) { return false; };

		public NOTI_SkillHitBoxDelegate NOTI_SkillHitBox = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int ownerType, long ownerIndex, int hitdataTemplateID, System.Collections.Generic.List<QuavaRen.CHitBoxTarget> targetList) { return false; };

		public NOTI_PoisonDamageDelegate NOTI_PoisonDamage = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int damage, int current_HP) { return false; };

		public NOTI_PoisonOffDelegate NOTI_PoisonOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index) { return false; };

		public NOTI_StunOffDelegate NOTI_StunOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index) { return false; };

		public NOTI_KnockDownOffDelegate NOTI_KnockDownOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index) { return false; };

		public NOTI_HPRegenDelegate NOTI_HPRegen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int HP, int currentHP) { return false; };

		public NOTI_SPRegenDelegate NOTI_SPRegen = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int SP, int currentSP) { return false; };

		public NOTI_ObjectStateChangeDelegate NOTI_ObjectStateChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, QuavaRen.RaidObjectStateChange state, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation) { return false; };

		public NOTI_DeadDelegate NOTI_Dead = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, bool deal_all) { return false; };

		public RES_RaidReadyDelegate RES_RaidReady = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomReadyResult result) { return false; };

		public NOTI_RaidReadyDelegate NOTI_RaidReady = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index) { return false; };

		public RES_RaidReadyCancelDelegate RES_RaidReadyCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomReadyCancelResult result) { return false; };

		public NOTI_RaidReadyCancelDelegate NOTI_RaidReadyCancel = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index) { return false; };

		public RES_RaidStartDelegate RES_RaidStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomStartResult result) { return false; };

		public NOTI_RaidStartDelegate NOTI_RaidStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index) { return false; };

		public NOTI_RaidRoomOwnerChangeDelegate NOTI_RaidRoomOwnerChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex) { return false; };

		public RES_RevivalDelegate RES_Revival = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RevivalResult result, long heroIndex, int cash, UnityEngine.Vector3 position) { return false; };

		public NOTI_RevivalDelegate NOTI_Revival = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int hp, int sp) { return false; };

		public RES_RaidRewardDelegate RES_RaidReward = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RewardRaidResult result, long heroIndex, QuavaRen.CBattleHeroInfo hero, QuavaRen.CRewardRaid reward) { return false; };

		public NOTI_RaidDrawGeometryDelegate NOTI_RaidDrawGeometry = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CDrawGeometry> geometries) { return false; };

		public NOTI_EnableReviveDelegate NOTI_EnableRevive = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public NOTI_RaidGoldDropDelegate NOTI_RaidGoldDrop = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long mob_index, int drop_gold) { return false; };

		public NOTI_RaidSectorClearDelegate NOTI_RaidSectorClear = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int sector_index) { return false; };

		public RES_Reconnect_UserDelegate RES_Reconnect_User = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, bool bRequestEnterRoom, uint play_time, int door_no, bool door_open) { return false; };

		public RES_TownServerAddressDelegate RES_TownServerAddress = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort TownAddr) { return false; };

		public RES_RaidReconnRoomInfoDelegate RES_RaidReconnRoomInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRaidRoomInfo room_info, System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list) { return false; };

		public RES_RaidReconnObjectMobsDelegate RES_RaidReconnObjectMobs = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoMobs> mobs) { return false; };

		public RES_RaidReconnCharactersDelegate RES_RaidReconnCharacters = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoHeroes> heroes, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoMobs> mobs, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoBullets> bullets) { return false; };

		public NOTI_RaidSpawnObjectMobsDelegate NOTI_RaidSpawnObjectMobs = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidSpawnObjectMobs> mobs) { return false; };

		public RES_RaidRoomSecretDelegate RES_RaidRoomSecret = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomSecretResult result) { return false; };

		public NOTI_RaidRoomSecretDelegate NOTI_RaidRoomSecret = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bSecret) { return false; };

		public RES_RaidRoomForceOutDelegate RES_RaidRoomForceOut = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomForceOutResult result) { return false; };

		public NOTI_RaidSectorStartDelegate NOTI_RaidSectorStart = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int sector_index, UnityEngine.Vector3 pos, System.Collections.Generic.List<long> hero_index) { return false; };

		public NOTI_RaidStartSyncDelegate NOTI_RaidStartSync = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time) { return false; };

		public NOTI_DeadAllDelegate NOTI_DeadAll = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public NOTI_RevivalLimitDelegate NOTI_RevivalLimit = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time) { return false; };

		public RES_ChatAllDelegate RES_ChatAll = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text) { return false; };

		public NOTI_RaidOpenInventoryDelegate NOTI_RaidOpenInventory = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open) { return false; };

		public NOTI_RaidOpenShopDelegate NOTI_RaidOpenShop = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open) { return false; };

		public NOTI_RaidPlayStateDelegate NOTI_RaidPlayState = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int state) { return false; };

		public RES_RaidPlayAgainDelegate RES_RaidPlayAgain = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidEnterConditionCheckResult result, System.Collections.Generic.List<long> slot_info) { return false; };

		public NOTI_RaidPlayAgainDelegate NOTI_RaidPlayAgain = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int slot_index) { return false; };

		public RES_RaidGroupListDelegate RES_RaidGroupList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list) { return false; };

		public RES_Move_ServerDelegate RES_Move_Server = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode) { return false; };

		public RES_ItemMoveDelegate RES_ItemMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion) { return false; };

		public RES_ItemSellDelegate RES_ItemSell = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemSell result, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> changeList, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion) { return false; };

		public RES_CardMoveDelegate RES_CardMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold) { return false; };

		public RES_CardSellDelegate RES_CardSell = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, System.Collections.Generic.List<int> removeIndexSet) { return false; };

		public NOTI_ItemMoveDelegate NOTI_ItemMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item) { return false; };

		public RES_UsePotionDelegate RES_UsePotion = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.UseItemResult result, long hero_index, QuavaRen.CItemInfo equip_potion, int inc_hp, int inc_sp, System.Collections.Generic.List<QuavaRen.CItemInfo> change_inven_list, int cur_hp, int cur_sp) { return false; };

		public NOTI_UsePotionDelegate NOTI_UsePotion = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int inc_hp, int inc_sp, int cur_hp, int cur_sp) { return false; };

		public RES_ItemInventoryExpandDelegate RES_ItemInventoryExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash) { return false; };

		public RES_ItemStorageExpandDelegate RES_ItemStorageExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash) { return false; };

		public RES_CardInventoryExpandDelegate RES_CardInventoryExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash) { return false; };

		public RES_CardStorageExpandDelegate RES_CardStorageExpand = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash) { return false; };

		public RES_CommonErrorDelegate RES_CommonError = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID) { return false; };

		public RES_WisperDelegate RES_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg) { return false; };

		public NOTI_WisperDelegate NOTI_Wisper = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg) { return false; };

		public RES_RaidInviteDelegate RES_RaidInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidInviteResult result) { return false; };

		public RES_FriendListDelegate RES_FriendList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, System.Collections.Generic.List<QuavaRen.CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange) { return false; };

		public RES_FriendRequestSendDelegate RES_FriendRequestSend = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendResult result) { return false; };

		public RES_OtherHeroRelationDelegate RES_OtherHeroRelation = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroRelationResult result, QuavaRen.COtherHeroRelation otherHeroRelation) { return false; };

		public RES_OtherHeroBlockAddDelegate RES_OtherHeroBlockAdd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockAddResult result, int newBlockChange) { return false; };

		public RES_OtherHeroBlockDeleteDelegate RES_OtherHeroBlockDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockDeleteResult result) { return false; };

		public RES_CostumeSkinCheckDelegate RES_CostumeSkinCheck = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CostumeSkinCheckResult result) { return false; };

		public NOTI_CostumeSkinChangeDelegate NOTI_CostumeSkinChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, bool isCostumeSkin) { return false; };

		public NOTI_RaidInviteDelegate NOTI_RaidInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID) { return false; };

		public NOTI_SignboardDelegate NOTI_Signboard = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData) { return false; };

		public RES_ItemLockDelegate RES_ItemLock = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemLockResult result, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock) { return false; };

		public RES_CardLockDelegate RES_CardLock = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardLockResult result, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock) { return false; };

		public NOTI_PvP3_WaitingRoomInviteDelegate NOTI_PvP3_WaitingRoomInvite = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index) { return false; };

		public NOTI_ChargeActionPointDelegate NOTI_ChargeActionPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick) { return false; };

		public NOTI_PvP_TicketsDelegate NOTI_PvP_Tickets = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec) { return false; };

		public RES_CardGrowthDelegate RES_CardGrowth = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold, System.Collections.Generic.List<int> removeList, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist) { return false; };

		public RES_CardEvolutionDelegate RES_CardEvolution = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CardEvolutionResult result, QuavaRen.CardInventory upgradeInven, QuavaRen.CCardInfo upgradeCard, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList) { return false; };

		public RES_ItemExtractionDelegate RES_ItemExtraction = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemExtractionResult result, QuavaRen.CRewardList resultInfo) { return false; };

		public RES_GetShopInfoListDelegate RES_GetShopInfoList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray) { return false; };

		public RES_BuyShopItemDelegate RES_BuyShopItem = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo) { return false; };

		public RES_OptionChangeDelegate RES_OptionChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OptionChangeResult result, bool isRaidInviteReceive, bool isPvPInviteReceive) { return false; };

		public RES_RaidExitDelegate RES_RaidExit = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.RaidExitResult result) { return false; };

		public RES_SendDeviceInfoDelegate RES_SendDeviceInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SendDeviceInfoResult result, long deviceID) { return false; };

		public NOTI_PremiumIDListDelegate NOTI_PremiumIDList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, System.Collections.Generic.List<QuavaRen.CMonthlyPremiumInfo> premiuminfo_list) { return false; };

		public NOTI_PlayTimeSyncDelegate NOTI_PlayTimeSync = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint play_time) { return false; };

		public RES_SkillResetDelegate RES_SkillReset = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange) { return false; };

		public RES_SkillLevelUpDelegate RES_SkillLevelUp = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange) { return false; };

		public RES_JobResetDelegate RES_JobReset = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobResetResult result, QuavaRen.CBattleHeroInfo heroinfo) { return false; };

		public RES_JobChangeDelegate RES_JobChange = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobChangeResult result, QuavaRen.CJobChange jobchange) { return false; };

		public NOTI_ChangeHeroInfoDelegate NOTI_ChangeHeroInfo = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CBattleHeroInfo hero) { return false; };

		public NOTI_CardMoveDelegate NOTI_CardMove = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex, QuavaRen.CCardInfo equip_release_card) { return false; };

		public NOTI_HideDelegate NOTI_Hide = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec) { return false; };

		public NOTI_OverDriveSkillPointDelegate NOTI_OverDriveSkillPoint = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int point) { return false; };

		public NOTI_BuffAddDelegate NOTI_BuffAdd = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list) { return false; };

		public NOTI_BuffDeleteDelegate NOTI_BuffDelete = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index) { return false; };

		public RES_CardCombineDelegate RES_CardCombine = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int targetInven, QuavaRen.CCardInfo targetCard, int costType, long currentCost, int removeindex, QuavaRen.CardCombineResult result) { return false; };

		public NOTI_BUBBLE_HIDE_LOST_TARGETDelegate NOTI_BUBBLE_HIDE_LOST_TARGET = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, UnityEngine.Vector3 position, int nBubbleNo) { return false; };

		public RES_OtherHeroBlockListDelegate RES_OtherHeroBlockList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange) { return false; };

		public NOTI_MoveBlockOffDelegate NOTI_MoveBlockOff = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long hero_index) { return false; };

		public RES_BossPathDelegate RES_BossPath = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<UnityEngine.Vector3> lstPos) { return false; };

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
				case 27001:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27001, RmiName_RES_CredentialCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27001;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27001;
							__summary.rmiName = RmiName_RES_CredentialCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27002:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27002, RmiName_RES_HeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27002;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27002;
							__summary.rmiName = RmiName_RES_HeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27003:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.EnterRoom result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						QuavaRen.CRaidRoomInfo room;
						QuavaRen.MyMarshaler.Read(__msg, out room);
						System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> heroes;
						QuavaRen.MyMarshaler.Read(__msg, out heroes);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_EnterRoom);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + room.ToString() + ",";
							__strNotify = __strNotify + heroes.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27003, RmiName_RES_EnterRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27003;
							__summary.rmiName = RmiName_RES_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_EnterRoom(remote, __rmiContext, result, room, heroes);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_EnterRoom);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27003;
							__summary.rmiName = RmiName_RES_EnterRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27004:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						int slotIndex;
						Nettention.Proud.Marshaler.Read(__msg, out slotIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EnterHero);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + slotIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27004, RmiName_NOTI_EnterHero, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27004;
							__summary.rmiName = RmiName_NOTI_EnterHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EnterHero(remote, __rmiContext, hero, slotIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EnterHero);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27004;
							__summary.rmiName = RmiName_NOTI_EnterHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27005:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> heroes;
						QuavaRen.MyMarshaler.Read(__msg, out heroes);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_OtherHeroes);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroes.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27005, RmiName_NOTI_OtherHeroes, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27005;
							__summary.rmiName = RmiName_NOTI_OtherHeroes;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_OtherHeroes(remote, __rmiContext, heroes);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_OtherHeroes);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27005;
							__summary.rmiName = RmiName_NOTI_OtherHeroes;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27006:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27006, RmiName_RES_OutRoom, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27006;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27006;
							__summary.rmiName = RmiName_RES_OutRoom;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27007:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27007, RmiName_NOTI_OutHero, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27007;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27007;
							__summary.rmiName = RmiName_NOTI_OutHero;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27008:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27008, RmiName_NOTI_HeroMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27008;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27008;
							__summary.rmiName = RmiName_NOTI_HeroMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27009:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 velocity;
						QuavaRen.MyMarshaler.Read(__msg, out velocity);
						bool start;
						Nettention.Proud.Marshaler.Read(__msg, out start);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_MoveObject);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + velocity.ToString() + ",";
							__strNotify = __strNotify + start.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27009, RmiName_NOTI_MoveObject, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27009;
							__summary.rmiName = RmiName_NOTI_MoveObject;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_MoveObject(remote, __rmiContext, type, index, position, velocity, start);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_MoveObject);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27009;
							__summary.rmiName = RmiName_NOTI_MoveObject;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27010:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int template_id;
						Nettention.Proud.Marshaler.Read(__msg, out template_id);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						int spawn_group_index;
						Nettention.Proud.Marshaler.Read(__msg, out spawn_group_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_SpawnMonster);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + template_id.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + spawn_group_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27010, RmiName_NOTI_SpawnMonster, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27010;
							__summary.rmiName = RmiName_NOTI_SpawnMonster;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_SpawnMonster(remote, __rmiContext, index, template_id, position, rotation, spawn_group_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_SpawnMonster);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27010;
							__summary.rmiName = RmiName_NOTI_SpawnMonster;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27011:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.SkillUseResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						int skillTemplateId;
						Nettention.Proud.Marshaler.Read(__msg, out skillTemplateId);
						int consumeSP;
						Nettention.Proud.Marshaler.Read(__msg, out consumeSP);
						int current_SP;
						Nettention.Proud.Marshaler.Read(__msg, out current_SP);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						int cool_time;
						Nettention.Proud.Marshaler.Read(__msg, out cool_time);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_SkillUse);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + skillTemplateId.ToString() + ",";
							__strNotify = __strNotify + consumeSP.ToString() + ",";
							__strNotify = __strNotify + current_SP.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + cool_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27011, RmiName_RES_SkillUse, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27011;
							__summary.rmiName = RmiName_RES_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_SkillUse(remote, __rmiContext, result, skillTemplateId, consumeSP, current_SP, position, rotation, cool_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_SkillUse);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27011;
							__summary.rmiName = RmiName_RES_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27012:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int skillTemplateID;
						Nettention.Proud.Marshaler.Read(__msg, out skillTemplateID);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						UnityEngine.Vector3 velocity;
						QuavaRen.MyMarshaler.Read(__msg, out velocity);
						UnityEngine.Vector3 target_pos;
						QuavaRen.MyMarshaler.Read(__msg, out target_pos);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_SkillUse);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + skillTemplateID.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + velocity.ToString() + ",";
							__strNotify = __strNotify + target_pos.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27012, RmiName_NOTI_SkillUse, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27012;
							__summary.rmiName = RmiName_NOTI_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_SkillUse(remote, __rmiContext, type, index, skillTemplateID, position, rotation, velocity, target_pos);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_SkillUse);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27012;
							__summary.rmiName = RmiName_NOTI_SkillUse;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27013:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int hitdataTemplateID;
						Nettention.Proud.Marshaler.Read(__msg, out hitdataTemplateID);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						float degree;
						Nettention.Proud.Marshaler.Read(__msg, out degree);
						float move_speed;
						Nettention.Proud.Marshaler.Read(__msg, out move_speed);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_SpawnBullet);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + hitdataTemplateID.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + degree.ToString() + ",";
							__strNotify = __strNotify + move_speed.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27013, RmiName_NOTI_SpawnBullet, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27013;
							__summary.rmiName = RmiName_NOTI_SpawnBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_SpawnBullet(remote, __rmiContext, index, hitdataTemplateID, position, degree, move_speed);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_SpawnBullet);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27013;
							__summary.rmiName = RmiName_NOTI_SpawnBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27014:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int reason;
						Nettention.Proud.Marshaler.Read(__msg, out reason);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_DestroyBullet);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + reason.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27014, RmiName_NOTI_DestroyBullet, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27014;
							__summary.rmiName = RmiName_NOTI_DestroyBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_DestroyBullet(remote, __rmiContext, index, reason);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_DestroyBullet);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27014;
							__summary.rmiName = RmiName_NOTI_DestroyBullet;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27015:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int ownerType;
						Nettention.Proud.Marshaler.Read(__msg, out ownerType);
						long ownerIndex;
						Nettention.Proud.Marshaler.Read(__msg, out ownerIndex);
						int hitdataTemplateID;
						Nettention.Proud.Marshaler.Read(__msg, out hitdataTemplateID);
						System.Collections.Generic.List<QuavaRen.CHitBoxTarget> targetList;
						QuavaRen.MyMarshaler.Read(__msg, out targetList);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_SkillHitBox);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + ownerType.ToString() + ",";
							__strNotify = __strNotify + ownerIndex.ToString() + ",";
							__strNotify = __strNotify + hitdataTemplateID.ToString() + ",";
							__strNotify = __strNotify + targetList.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27015, RmiName_NOTI_SkillHitBox, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27015;
							__summary.rmiName = RmiName_NOTI_SkillHitBox;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_SkillHitBox(remote, __rmiContext, ownerType, ownerIndex, hitdataTemplateID, targetList);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_SkillHitBox);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27015;
							__summary.rmiName = RmiName_NOTI_SkillHitBox;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27016:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int damage;
						Nettention.Proud.Marshaler.Read(__msg, out damage);
						int current_HP;
						Nettention.Proud.Marshaler.Read(__msg, out current_HP);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PoisonDamage);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + damage.ToString() + ",";
							__strNotify = __strNotify + current_HP.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27016, RmiName_NOTI_PoisonDamage, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27016;
							__summary.rmiName = RmiName_NOTI_PoisonDamage;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PoisonDamage(remote, __rmiContext, type, index, damage, current_HP);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PoisonDamage);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27016;
							__summary.rmiName = RmiName_NOTI_PoisonDamage;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27017:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PoisonOff);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27017, RmiName_NOTI_PoisonOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27017;
							__summary.rmiName = RmiName_NOTI_PoisonOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PoisonOff(remote, __rmiContext, type, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PoisonOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27017;
							__summary.rmiName = RmiName_NOTI_PoisonOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27018:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_StunOff);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27018, RmiName_NOTI_StunOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27018;
							__summary.rmiName = RmiName_NOTI_StunOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_StunOff(remote, __rmiContext, type, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_StunOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27018;
							__summary.rmiName = RmiName_NOTI_StunOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27019:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_KnockDownOff);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27019, RmiName_NOTI_KnockDownOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27019;
							__summary.rmiName = RmiName_NOTI_KnockDownOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_KnockDownOff(remote, __rmiContext, type, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_KnockDownOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27019;
							__summary.rmiName = RmiName_NOTI_KnockDownOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27020:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int HP;
						Nettention.Proud.Marshaler.Read(__msg, out HP);
						int currentHP;
						Nettention.Proud.Marshaler.Read(__msg, out currentHP);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_HPRegen);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + HP.ToString() + ",";
							__strNotify = __strNotify + currentHP.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27020, RmiName_NOTI_HPRegen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27020;
							__summary.rmiName = RmiName_NOTI_HPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_HPRegen(remote, __rmiContext, type, index, HP, currentHP);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_HPRegen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27020;
							__summary.rmiName = RmiName_NOTI_HPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27021:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						int SP;
						Nettention.Proud.Marshaler.Read(__msg, out SP);
						int currentSP;
						Nettention.Proud.Marshaler.Read(__msg, out currentSP);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_SPRegen);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + SP.ToString() + ",";
							__strNotify = __strNotify + currentSP.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27021, RmiName_NOTI_SPRegen, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27021;
							__summary.rmiName = RmiName_NOTI_SPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_SPRegen(remote, __rmiContext, type, index, SP, currentSP);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_SPRegen);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27021;
							__summary.rmiName = RmiName_NOTI_SPRegen;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27022:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.eGameObjectType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						QuavaRen.RaidObjectStateChange state;
						QuavaRen.MyMarshaler.Read(__msg, out state);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ObjectStateChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + state.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27022, RmiName_NOTI_ObjectStateChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27022;
							__summary.rmiName = RmiName_NOTI_ObjectStateChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ObjectStateChange(remote, __rmiContext, type, index, state, position, rotation);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ObjectStateChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27022;
							__summary.rmiName = RmiName_NOTI_ObjectStateChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27023:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						bool deal_all;
						Nettention.Proud.Marshaler.Read(__msg, out deal_all);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_Dead);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + deal_all.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27023, RmiName_NOTI_Dead, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27023;
							__summary.rmiName = RmiName_NOTI_Dead;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Dead(remote, __rmiContext, type, index, deal_all);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Dead);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27023;
							__summary.rmiName = RmiName_NOTI_Dead;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27024:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomReadyResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidReady);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27024, RmiName_RES_RaidReady, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27024;
							__summary.rmiName = RmiName_RES_RaidReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidReady(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidReady);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27024;
							__summary.rmiName = RmiName_RES_RaidReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27025:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidReady);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27025, RmiName_NOTI_RaidReady, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27025;
							__summary.rmiName = RmiName_NOTI_RaidReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidReady(remote, __rmiContext, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidReady);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27025;
							__summary.rmiName = RmiName_NOTI_RaidReady;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27026:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomReadyCancelResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidReadyCancel);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27026, RmiName_RES_RaidReadyCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27026;
							__summary.rmiName = RmiName_RES_RaidReadyCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidReadyCancel(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidReadyCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27026;
							__summary.rmiName = RmiName_RES_RaidReadyCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27027:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidReadyCancel);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27027, RmiName_NOTI_RaidReadyCancel, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27027;
							__summary.rmiName = RmiName_NOTI_RaidReadyCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidReadyCancel(remote, __rmiContext, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidReadyCancel);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27027;
							__summary.rmiName = RmiName_NOTI_RaidReadyCancel;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27028:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomStartResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27028, RmiName_RES_RaidStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27028;
							__summary.rmiName = RmiName_RES_RaidStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidStart(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27028;
							__summary.rmiName = RmiName_RES_RaidStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27029:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27029, RmiName_NOTI_RaidStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27029;
							__summary.rmiName = RmiName_NOTI_RaidStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidStart(remote, __rmiContext, index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27029;
							__summary.rmiName = RmiName_NOTI_RaidStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27030:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidRoomOwnerChange);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27030, RmiName_NOTI_RaidRoomOwnerChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27030;
							__summary.rmiName = RmiName_NOTI_RaidRoomOwnerChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidRoomOwnerChange(remote, __rmiContext, heroIndex);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidRoomOwnerChange);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27030;
							__summary.rmiName = RmiName_NOTI_RaidRoomOwnerChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27031:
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
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Revival);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + cash.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27031, RmiName_RES_Revival, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27031;
							__summary.rmiName = RmiName_RES_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Revival(remote, __rmiContext, result, heroIndex, cash, position);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Revival);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27031;
							__summary.rmiName = RmiName_RES_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27032:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						UnityEngine.Vector3 rotation;
						QuavaRen.MyMarshaler.Read(__msg, out rotation);
						int hp;
						Nettention.Proud.Marshaler.Read(__msg, out hp);
						int sp;
						Nettention.Proud.Marshaler.Read(__msg, out sp);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_Revival);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + rotation.ToString() + ",";
							__strNotify = __strNotify + hp.ToString() + ",";
							__strNotify = __strNotify + sp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27032, RmiName_NOTI_Revival, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27032;
							__summary.rmiName = RmiName_NOTI_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Revival(remote, __rmiContext, heroIndex, position, rotation, hp, sp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Revival);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27032;
							__summary.rmiName = RmiName_NOTI_Revival;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27033:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RewardRaidResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long heroIndex;
						Nettention.Proud.Marshaler.Read(__msg, out heroIndex);
						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						QuavaRen.CRewardRaid reward;
						QuavaRen.MyMarshaler.Read(__msg, out reward);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidReward);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + reward.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27033, RmiName_RES_RaidReward, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27033;
							__summary.rmiName = RmiName_RES_RaidReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidReward(remote, __rmiContext, result, heroIndex, hero, reward);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidReward);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27033;
							__summary.rmiName = RmiName_RES_RaidReward;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27034:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CDrawGeometry> geometries;
						QuavaRen.MyMarshaler.Read(__msg, out geometries);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidDrawGeometry);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + geometries.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27034, RmiName_NOTI_RaidDrawGeometry, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27034;
							__summary.rmiName = RmiName_NOTI_RaidDrawGeometry;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidDrawGeometry(remote, __rmiContext, geometries);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidDrawGeometry);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27034;
							__summary.rmiName = RmiName_NOTI_RaidDrawGeometry;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27035:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_EnableRevive);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)27035, RmiName_NOTI_EnableRevive, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27035;
							__summary.rmiName = RmiName_NOTI_EnableRevive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_EnableRevive(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_EnableRevive);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27035;
							__summary.rmiName = RmiName_NOTI_EnableRevive;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27036:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long mob_index;
						Nettention.Proud.Marshaler.Read(__msg, out mob_index);
						int drop_gold;
						Nettention.Proud.Marshaler.Read(__msg, out drop_gold);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidGoldDrop);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + mob_index.ToString() + ",";
							__strNotify = __strNotify + drop_gold.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27036, RmiName_NOTI_RaidGoldDrop, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27036;
							__summary.rmiName = RmiName_NOTI_RaidGoldDrop;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidGoldDrop(remote, __rmiContext, mob_index, drop_gold);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidGoldDrop);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27036;
							__summary.rmiName = RmiName_NOTI_RaidGoldDrop;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27037:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int sector_index;
						Nettention.Proud.Marshaler.Read(__msg, out sector_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidSectorClear);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + sector_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27037, RmiName_NOTI_RaidSectorClear, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27037;
							__summary.rmiName = RmiName_NOTI_RaidSectorClear;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidSectorClear(remote, __rmiContext, sector_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidSectorClear);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27037;
							__summary.rmiName = RmiName_NOTI_RaidSectorClear;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27038:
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
						uint play_time;
						Nettention.Proud.Marshaler.Read(__msg, out play_time);
						int door_no;
						Nettention.Proud.Marshaler.Read(__msg, out door_no);
						bool door_open;
						Nettention.Proud.Marshaler.Read(__msg, out door_open);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_Reconnect_User);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + credential.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							__strNotify = __strNotify + bRequestEnterRoom.ToString() + ",";
							__strNotify = __strNotify + play_time.ToString() + ",";
							__strNotify = __strNotify + door_no.ToString() + ",";
							__strNotify = __strNotify + door_open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27038, RmiName_RES_Reconnect_User, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27038;
							__summary.rmiName = RmiName_RES_Reconnect_User;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_Reconnect_User(remote, __rmiContext, accountIndex, credential, result, hero, bRequestEnterRoom, play_time, door_no, door_open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_Reconnect_User);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27038;
							__summary.rmiName = RmiName_RES_Reconnect_User;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27039:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.ReqTownServer result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						Nettention.Proud.NamedAddrPort TownAddr;
						Nettention.Proud.Marshaler.Read(__msg, out TownAddr);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_TownServerAddress);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + TownAddr.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27039, RmiName_RES_TownServerAddress, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27039;
							__summary.rmiName = RmiName_RES_TownServerAddress;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_TownServerAddress(remote, __rmiContext, result, TownAddr);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_TownServerAddress);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27039;
							__summary.rmiName = RmiName_RES_TownServerAddress;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27040:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.CRaidRoomInfo room_info;
						QuavaRen.MyMarshaler.Read(__msg, out room_info);
						System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list;
						QuavaRen.MyMarshaler.Read(__msg, out raid_group_list);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidReconnRoomInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + room_info.ToString() + ",";
							__strNotify = __strNotify + raid_group_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27040, RmiName_RES_RaidReconnRoomInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27040;
							__summary.rmiName = RmiName_RES_RaidReconnRoomInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidReconnRoomInfo(remote, __rmiContext, room_info, raid_group_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidReconnRoomInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27040;
							__summary.rmiName = RmiName_RES_RaidReconnRoomInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27041:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CRaidReconnInfoMobs> mobs;
						QuavaRen.MyMarshaler.Read(__msg, out mobs);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidReconnObjectMobs);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + mobs.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27041, RmiName_RES_RaidReconnObjectMobs, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27041;
							__summary.rmiName = RmiName_RES_RaidReconnObjectMobs;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidReconnObjectMobs(remote, __rmiContext, mobs);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidReconnObjectMobs);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27041;
							__summary.rmiName = RmiName_RES_RaidReconnObjectMobs;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27042:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CRaidReconnInfoHeroes> heroes;
						QuavaRen.MyMarshaler.Read(__msg, out heroes);
						System.Collections.Generic.List<QuavaRen.CRaidReconnInfoMobs> mobs;
						QuavaRen.MyMarshaler.Read(__msg, out mobs);
						System.Collections.Generic.List<QuavaRen.CRaidReconnInfoBullets> bullets;
						QuavaRen.MyMarshaler.Read(__msg, out bullets);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidReconnCharacters);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + heroes.ToString() + ",";
							__strNotify = __strNotify + mobs.ToString() + ",";
							__strNotify = __strNotify + bullets.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27042, RmiName_RES_RaidReconnCharacters, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27042;
							__summary.rmiName = RmiName_RES_RaidReconnCharacters;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidReconnCharacters(remote, __rmiContext, heroes, mobs, bullets);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidReconnCharacters);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27042;
							__summary.rmiName = RmiName_RES_RaidReconnCharacters;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27043:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CRaidSpawnObjectMobs> mobs;
						QuavaRen.MyMarshaler.Read(__msg, out mobs);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidSpawnObjectMobs);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + mobs.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27043, RmiName_NOTI_RaidSpawnObjectMobs, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27043;
							__summary.rmiName = RmiName_NOTI_RaidSpawnObjectMobs;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidSpawnObjectMobs(remote, __rmiContext, mobs);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidSpawnObjectMobs);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27043;
							__summary.rmiName = RmiName_NOTI_RaidSpawnObjectMobs;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27044:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomSecretResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidRoomSecret);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27044, RmiName_RES_RaidRoomSecret, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27044;
							__summary.rmiName = RmiName_RES_RaidRoomSecret;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidRoomSecret(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidRoomSecret);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27044;
							__summary.rmiName = RmiName_RES_RaidRoomSecret;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27045:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						bool bSecret;
						Nettention.Proud.Marshaler.Read(__msg, out bSecret);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidRoomSecret);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + bSecret.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27045, RmiName_NOTI_RaidRoomSecret, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27045;
							__summary.rmiName = RmiName_NOTI_RaidRoomSecret;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidRoomSecret(remote, __rmiContext, bSecret);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidRoomSecret);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27045;
							__summary.rmiName = RmiName_NOTI_RaidRoomSecret;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27046:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidRoomForceOutResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidRoomForceOut);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27046, RmiName_RES_RaidRoomForceOut, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27046;
							__summary.rmiName = RmiName_RES_RaidRoomForceOut;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidRoomForceOut(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidRoomForceOut);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27046;
							__summary.rmiName = RmiName_RES_RaidRoomForceOut;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27047:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int sector_index;
						Nettention.Proud.Marshaler.Read(__msg, out sector_index);
						UnityEngine.Vector3 pos;
						QuavaRen.MyMarshaler.Read(__msg, out pos);
						System.Collections.Generic.List<long> hero_index;
						QuavaRen.MyMarshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidSectorStart);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + sector_index.ToString() + ",";
							__strNotify = __strNotify + pos.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27047, RmiName_NOTI_RaidSectorStart, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27047;
							__summary.rmiName = RmiName_NOTI_RaidSectorStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidSectorStart(remote, __rmiContext, sector_index, pos, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidSectorStart);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27047;
							__summary.rmiName = RmiName_NOTI_RaidSectorStart;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27048:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int left_time;
						Nettention.Proud.Marshaler.Read(__msg, out left_time);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidStartSync);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + left_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27048, RmiName_NOTI_RaidStartSync, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27048;
							__summary.rmiName = RmiName_NOTI_RaidStartSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidStartSync(remote, __rmiContext, left_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidStartSync);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27048;
							__summary.rmiName = RmiName_NOTI_RaidStartSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27049:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_DeadAll);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							NotifyCallFromStub((Nettention.Proud.RmiID)27049, RmiName_NOTI_DeadAll, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27049;
							__summary.rmiName = RmiName_NOTI_DeadAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_DeadAll(remote, __rmiContext);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_DeadAll);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27049;
							__summary.rmiName = RmiName_NOTI_DeadAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27050:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int left_time;
						Nettention.Proud.Marshaler.Read(__msg, out left_time);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RevivalLimit);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + left_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27050, RmiName_NOTI_RevivalLimit, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27050;
							__summary.rmiName = RmiName_NOTI_RevivalLimit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RevivalLimit(remote, __rmiContext, left_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RevivalLimit);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27050;
							__summary.rmiName = RmiName_NOTI_RevivalLimit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27051:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27051, RmiName_RES_ChatAll, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27051;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27051;
							__summary.rmiName = RmiName_RES_ChatAll;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27052:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						bool open;
						Nettention.Proud.Marshaler.Read(__msg, out open);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidOpenInventory);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27052, RmiName_NOTI_RaidOpenInventory, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27052;
							__summary.rmiName = RmiName_NOTI_RaidOpenInventory;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidOpenInventory(remote, __rmiContext, hero_index, open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidOpenInventory);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27052;
							__summary.rmiName = RmiName_NOTI_RaidOpenInventory;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27053:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						bool open;
						Nettention.Proud.Marshaler.Read(__msg, out open);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidOpenShop);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + open.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27053, RmiName_NOTI_RaidOpenShop, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27053;
							__summary.rmiName = RmiName_NOTI_RaidOpenShop;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidOpenShop(remote, __rmiContext, hero_index, open);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidOpenShop);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27053;
							__summary.rmiName = RmiName_NOTI_RaidOpenShop;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27054:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						int state;
						Nettention.Proud.Marshaler.Read(__msg, out state);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidPlayState);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + state.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27054, RmiName_NOTI_RaidPlayState, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27054;
							__summary.rmiName = RmiName_NOTI_RaidPlayState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidPlayState(remote, __rmiContext, hero_index, state);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidPlayState);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27054;
							__summary.rmiName = RmiName_NOTI_RaidPlayState;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27055:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidEnterConditionCheckResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						System.Collections.Generic.List<long> slot_info;
						QuavaRen.MyMarshaler.Read(__msg, out slot_info);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidPlayAgain);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + slot_info.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27055, RmiName_RES_RaidPlayAgain, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27055;
							__summary.rmiName = RmiName_RES_RaidPlayAgain;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidPlayAgain(remote, __rmiContext, result, slot_info);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidPlayAgain);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27055;
							__summary.rmiName = RmiName_RES_RaidPlayAgain;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27056:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						int slot_index;
						Nettention.Proud.Marshaler.Read(__msg, out slot_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_RaidPlayAgain);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + slot_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27056, RmiName_NOTI_RaidPlayAgain, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27056;
							__summary.rmiName = RmiName_NOTI_RaidPlayAgain;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_RaidPlayAgain(remote, __rmiContext, hero_index, slot_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_RaidPlayAgain);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27056;
							__summary.rmiName = RmiName_NOTI_RaidPlayAgain;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27057:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27057, RmiName_RES_RaidGroupList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27057;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27057;
							__summary.rmiName = RmiName_RES_RaidGroupList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27058:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27058, RmiName_RES_Move_Server, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27058;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27058;
							__summary.rmiName = RmiName_RES_Move_Server;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27059:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27059, RmiName_RES_ItemMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27059;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27059;
							__summary.rmiName = RmiName_RES_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27060:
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
						System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion;
						QuavaRen.MyMarshaler.Read(__msg, out equipPotion);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_ItemSell);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + currentGold.ToString() + ",";
							__strNotify = __strNotify + changeList.ToString() + ",";
							__strNotify = __strNotify + equipPotion.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27060, RmiName_RES_ItemSell, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27060;
							__summary.rmiName = RmiName_RES_ItemSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_ItemSell(remote, __rmiContext, result, currentGold, changeList, equipPotion);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_ItemSell);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27060;
							__summary.rmiName = RmiName_RES_ItemSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27061:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27061, RmiName_RES_CardMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27061;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27061;
							__summary.rmiName = RmiName_RES_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27062:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27062, RmiName_RES_CardSell, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27062;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27062;
							__summary.rmiName = RmiName_RES_CardSell;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27063:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27063, RmiName_NOTI_ItemMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27063;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27063;
							__summary.rmiName = RmiName_NOTI_ItemMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27064:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.UseItemResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						QuavaRen.CItemInfo equip_potion;
						QuavaRen.MyMarshaler.Read(__msg, out equip_potion);
						int inc_hp;
						Nettention.Proud.Marshaler.Read(__msg, out inc_hp);
						int inc_sp;
						Nettention.Proud.Marshaler.Read(__msg, out inc_sp);
						System.Collections.Generic.List<QuavaRen.CItemInfo> change_inven_list;
						QuavaRen.MyMarshaler.Read(__msg, out change_inven_list);
						int cur_hp;
						Nettention.Proud.Marshaler.Read(__msg, out cur_hp);
						int cur_sp;
						Nettention.Proud.Marshaler.Read(__msg, out cur_sp);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_UsePotion);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + equip_potion.ToString() + ",";
							__strNotify = __strNotify + inc_hp.ToString() + ",";
							__strNotify = __strNotify + inc_sp.ToString() + ",";
							__strNotify = __strNotify + change_inven_list.ToString() + ",";
							__strNotify = __strNotify + cur_hp.ToString() + ",";
							__strNotify = __strNotify + cur_sp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27064, RmiName_RES_UsePotion, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27064;
							__summary.rmiName = RmiName_RES_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_UsePotion(remote, __rmiContext, result, hero_index, equip_potion, inc_hp, inc_sp, change_inven_list, cur_hp, cur_sp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_UsePotion);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27064;
							__summary.rmiName = RmiName_RES_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27065:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						int inc_hp;
						Nettention.Proud.Marshaler.Read(__msg, out inc_hp);
						int inc_sp;
						Nettention.Proud.Marshaler.Read(__msg, out inc_sp);
						int cur_hp;
						Nettention.Proud.Marshaler.Read(__msg, out cur_hp);
						int cur_sp;
						Nettention.Proud.Marshaler.Read(__msg, out cur_sp);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_UsePotion);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + inc_hp.ToString() + ",";
							__strNotify = __strNotify + inc_sp.ToString() + ",";
							__strNotify = __strNotify + cur_hp.ToString() + ",";
							__strNotify = __strNotify + cur_sp.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27065, RmiName_NOTI_UsePotion, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27065;
							__summary.rmiName = RmiName_NOTI_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_UsePotion(remote, __rmiContext, hero_index, inc_hp, inc_sp, cur_hp, cur_sp);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_UsePotion);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27065;
							__summary.rmiName = RmiName_NOTI_UsePotion;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27066:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27066, RmiName_RES_ItemInventoryExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27066;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27066;
							__summary.rmiName = RmiName_RES_ItemInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27067:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27067, RmiName_RES_ItemStorageExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27067;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27067;
							__summary.rmiName = RmiName_RES_ItemStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27068:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27068, RmiName_RES_CardInventoryExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27068;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27068;
							__summary.rmiName = RmiName_RES_CardInventoryExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27069:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27069, RmiName_RES_CardStorageExpand, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27069;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27069;
							__summary.rmiName = RmiName_RES_CardStorageExpand;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27070:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27070, RmiName_RES_CommonError, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27070;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27070;
							__summary.rmiName = RmiName_RES_CommonError;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27071:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27071, RmiName_RES_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27071;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27071;
							__summary.rmiName = RmiName_RES_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27072:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27072, RmiName_NOTI_Wisper, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27072;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27072;
							__summary.rmiName = RmiName_NOTI_Wisper;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27073:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.RaidInviteResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidInvite);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27073, RmiName_RES_RaidInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27073;
							__summary.rmiName = RmiName_RES_RaidInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidInvite(remote, __rmiContext, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidInvite);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27073;
							__summary.rmiName = RmiName_RES_RaidInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27074:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27074, RmiName_RES_FriendList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27074;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27074;
							__summary.rmiName = RmiName_RES_FriendList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27075:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27075, RmiName_RES_FriendRequestSend, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27075;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27075;
							__summary.rmiName = RmiName_RES_FriendRequestSend;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27076:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27076, RmiName_RES_OtherHeroRelation, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27076;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27076;
							__summary.rmiName = RmiName_RES_OtherHeroRelation;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27077:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27077, RmiName_RES_OtherHeroBlockAdd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27077;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27077;
							__summary.rmiName = RmiName_RES_OtherHeroBlockAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27078:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27078, RmiName_RES_OtherHeroBlockDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27078;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27078;
							__summary.rmiName = RmiName_RES_OtherHeroBlockDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27079:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27079, RmiName_RES_CostumeSkinCheck, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27079;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27079;
							__summary.rmiName = RmiName_RES_CostumeSkinCheck;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27080:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27080, RmiName_NOTI_CostumeSkinChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27080;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27080;
							__summary.rmiName = RmiName_NOTI_CostumeSkinChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27081:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27081, RmiName_NOTI_RaidInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27081;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27081;
							__summary.rmiName = RmiName_NOTI_RaidInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27082:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27082, RmiName_NOTI_Signboard, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27082;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27082;
							__summary.rmiName = RmiName_NOTI_Signboard;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27083:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27083, RmiName_RES_ItemLock, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27083;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27083;
							__summary.rmiName = RmiName_RES_ItemLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27084:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27084, RmiName_RES_CardLock, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27084;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27084;
							__summary.rmiName = RmiName_RES_CardLock;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27085:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27085, RmiName_NOTI_PvP3_WaitingRoomInvite, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27085;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27085;
							__summary.rmiName = RmiName_NOTI_PvP3_WaitingRoomInvite;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27086:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27086, RmiName_NOTI_ChargeActionPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27086;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27086;
							__summary.rmiName = RmiName_NOTI_ChargeActionPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27087:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27087, RmiName_NOTI_PvP_Tickets, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27087;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27087;
							__summary.rmiName = RmiName_NOTI_PvP_Tickets;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27088:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27088, RmiName_RES_CardGrowth, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27088;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27088;
							__summary.rmiName = RmiName_RES_CardGrowth;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27089:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27089, RmiName_RES_CardEvolution, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27089;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27089;
							__summary.rmiName = RmiName_RES_CardEvolution;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27090:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27090, RmiName_RES_ItemExtraction, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27090;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27090;
							__summary.rmiName = RmiName_RES_ItemExtraction;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27091:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27091, RmiName_RES_GetShopInfoList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27091;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27091;
							__summary.rmiName = RmiName_RES_GetShopInfoList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27092:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27092, RmiName_RES_BuyShopItem, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27092;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27092;
							__summary.rmiName = RmiName_RES_BuyShopItem;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27093:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27093, RmiName_RES_OptionChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27093;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27093;
							__summary.rmiName = RmiName_RES_OptionChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27094:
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
						QuavaRen.RaidExitResult result;
						QuavaRen.MyMarshaler.Read(__msg, out result);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_RaidExit);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + result.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27094, RmiName_RES_RaidExit, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27094;
							__summary.rmiName = RmiName_RES_RaidExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_RaidExit(remote, __rmiContext, accountIndex, heroIndex, result);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_RaidExit);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27094;
							__summary.rmiName = RmiName_RES_RaidExit;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27095:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27095, RmiName_RES_SendDeviceInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27095;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27095;
							__summary.rmiName = RmiName_RES_SendDeviceInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27096:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						System.Collections.Generic.List<QuavaRen.CMonthlyPremiumInfo> premiuminfo_list;
						QuavaRen.MyMarshaler.Read(__msg, out premiuminfo_list);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PremiumIDList);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + hero_index.ToString() + ",";
							__strNotify = __strNotify + premiuminfo_list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27096, RmiName_NOTI_PremiumIDList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27096;
							__summary.rmiName = RmiName_NOTI_PremiumIDList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PremiumIDList(remote, __rmiContext, hero_index, premiuminfo_list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PremiumIDList);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27096;
							__summary.rmiName = RmiName_NOTI_PremiumIDList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27097:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						uint play_time;
						Nettention.Proud.Marshaler.Read(__msg, out play_time);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_PlayTimeSync);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + play_time.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27097, RmiName_NOTI_PlayTimeSync, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27097;
							__summary.rmiName = RmiName_NOTI_PlayTimeSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_PlayTimeSync(remote, __rmiContext, play_time);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_PlayTimeSync);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27097;
							__summary.rmiName = RmiName_NOTI_PlayTimeSync;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27098:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27098, RmiName_RES_SkillReset, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27098;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27098;
							__summary.rmiName = RmiName_RES_SkillReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27099:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27099, RmiName_RES_SkillLevelUp, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27099;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27099;
							__summary.rmiName = RmiName_RES_SkillLevelUp;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27100:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27100, RmiName_RES_JobReset, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27100;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27100;
							__summary.rmiName = RmiName_RES_JobReset;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27101:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27101, RmiName_RES_JobChange, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27101;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27101;
							__summary.rmiName = RmiName_RES_JobChange;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27102:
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
						QuavaRen.CBattleHeroInfo hero;
						QuavaRen.MyMarshaler.Read(__msg, out hero);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_ChangeHeroInfo);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + accountIndex.ToString() + ",";
							__strNotify = __strNotify + heroIndex.ToString() + ",";
							__strNotify = __strNotify + hero.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27102, RmiName_NOTI_ChangeHeroInfo, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27102;
							__summary.rmiName = RmiName_NOTI_ChangeHeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_ChangeHeroInfo(remote, __rmiContext, accountIndex, heroIndex, hero);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_ChangeHeroInfo);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27102;
							__summary.rmiName = RmiName_NOTI_ChangeHeroInfo;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27103:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27103, RmiName_NOTI_CardMove, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27103;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27103;
							__summary.rmiName = RmiName_NOTI_CardMove;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27104:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.eGameObjectType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						bool enable;
						Nettention.Proud.Marshaler.Read(__msg, out enable);
						int duration_sec;
						Nettention.Proud.Marshaler.Read(__msg, out duration_sec);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_Hide);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + enable.ToString() + ",";
							__strNotify = __strNotify + duration_sec.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27104, RmiName_NOTI_Hide, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27104;
							__summary.rmiName = RmiName_NOTI_Hide;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_Hide(remote, __rmiContext, type, index, enable, duration_sec);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_Hide);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27104;
							__summary.rmiName = RmiName_NOTI_Hide;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27105:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int point;
						Nettention.Proud.Marshaler.Read(__msg, out point);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_OverDriveSkillPoint);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + point.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27105, RmiName_NOTI_OverDriveSkillPoint, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27105;
							__summary.rmiName = RmiName_NOTI_OverDriveSkillPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_OverDriveSkillPoint(remote, __rmiContext, point);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_OverDriveSkillPoint);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27105;
							__summary.rmiName = RmiName_NOTI_OverDriveSkillPoint;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27106:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list;
						QuavaRen.MyMarshaler.Read(__msg, out list);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_BuffAdd);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + list.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27106, RmiName_NOTI_BuffAdd, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27106;
							__summary.rmiName = RmiName_NOTI_BuffAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_BuffAdd(remote, __rmiContext, list);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_BuffAdd);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27106;
							__summary.rmiName = RmiName_NOTI_BuffAdd;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27107:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.eGameObjectType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						System.Collections.Generic.List<int> hitdata_index;
						QuavaRen.MyMarshaler.Read(__msg, out hitdata_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_BuffDelete);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + hitdata_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27107, RmiName_NOTI_BuffDelete, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27107;
							__summary.rmiName = RmiName_NOTI_BuffDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_BuffDelete(remote, __rmiContext, type, index, hitdata_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_BuffDelete);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27107;
							__summary.rmiName = RmiName_NOTI_BuffDelete;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27108:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27108, RmiName_RES_CardCombine, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27108;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27108;
							__summary.rmiName = RmiName_RES_CardCombine;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27109:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						QuavaRen.eGameObjectType type;
						QuavaRen.MyMarshaler.Read(__msg, out type);
						long index;
						Nettention.Proud.Marshaler.Read(__msg, out index);
						UnityEngine.Vector3 position;
						QuavaRen.MyMarshaler.Read(__msg, out position);
						int nBubbleNo;
						Nettention.Proud.Marshaler.Read(__msg, out nBubbleNo);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + index.ToString() + ",";
							__strNotify = __strNotify + position.ToString() + ",";
							__strNotify = __strNotify + nBubbleNo.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27109, RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27109;
							__summary.rmiName = RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_BUBBLE_HIDE_LOST_TARGET(remote, __rmiContext, type, index, position, nBubbleNo);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27109;
							__summary.rmiName = RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27110:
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
							NotifyCallFromStub((Nettention.Proud.RmiID)27110, RmiName_RES_OtherHeroBlockList, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27110;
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
							__summary.rmiID = (Nettention.Proud.RmiID)27110;
							__summary.rmiName = RmiName_RES_OtherHeroBlockList;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27111:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						int type;
						Nettention.Proud.Marshaler.Read(__msg, out type);
						long hero_index;
						Nettention.Proud.Marshaler.Read(__msg, out hero_index);
						base.core.PostCheckReadMessage(__msg, RmiName_NOTI_MoveBlockOff);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + type.ToString() + ",";
							__strNotify = __strNotify + hero_index.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27111, RmiName_NOTI_MoveBlockOff, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27111;
							__summary.rmiName = RmiName_NOTI_MoveBlockOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = NOTI_MoveBlockOff(remote, __rmiContext, type, hero_index);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_NOTI_MoveBlockOff);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27111;
							__summary.rmiName = RmiName_NOTI_MoveBlockOff;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfiling_startTime;
							AfterRmiInvocation(__summary);
						}

						break;
					}
				case 27999:
					{
						Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
						__rmiContext.sentFrom = pa.RemoteHostID;
						__rmiContext.relayed = pa.IsRelayed;
						__rmiContext.hostTag = hostTag;
						__rmiContext.encryptMode = pa.EncryptMode;
						__rmiContext.compressMode = pa.CompressMode;

						System.Collections.Generic.List<UnityEngine.Vector3> lstPos;
						QuavaRen.MyMarshaler.Read(__msg, out lstPos);
						base.core.PostCheckReadMessage(__msg, RmiName_RES_BossPath);
						if (enableNotifyCallFromStub)
						{
							System.String __strNotify = string.Empty;
							__strNotify = __strNotify + lstPos.ToString() + ",";
							NotifyCallFromStub((Nettention.Proud.RmiID)27999, RmiName_RES_BossPath, __strNotify);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27999;
							__summary.rmiName = RmiName_RES_BossPath;
							__summary.hostID = remote;
							__summary.hostTag = hostTag;
							BeforeRmiInvocation(__summary);
						}
						long __stubProfiling_startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool __ret = RES_BossPath(remote, __rmiContext, lstPos);
						if (__ret == false)
						{
							base.core.ShowNotImplementedRmiWarning(RmiName_RES_BossPath);
						}
						if (enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
							__summary.rmiID = (Nettention.Proud.RmiID)27999;
							__summary.rmiName = RmiName_RES_BossPath;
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
		public delegate bool RES_HeroInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo battleHero);
		public delegate bool RES_EnterRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.EnterRoom result, QuavaRen.CRaidRoomInfo room, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> heroes);
		public delegate bool NOTI_EnterHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int slotIndex);
		public delegate bool NOTI_OtherHeroesDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> heroes);
		public delegate bool RES_OutRoomDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result);
		public delegate bool NOTI_OutHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo battleHero);
		public delegate bool NOTI_HeroMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity);
		public delegate bool NOTI_MoveObjectDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, UnityEngine.Vector3 position, UnityEngine.Vector3 velocity, bool start);
		public delegate bool NOTI_SpawnMonsterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index, int template_id, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int spawn_group_index);
		public delegate bool RES_SkillUseDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skillTemplateId, int consumeSP, int current_SP, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int cool_time);
		public delegate bool NOTI_SkillUseDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int skillTemplateID, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity, UnityEngine.Vector3 target_pos);
		public delegate bool NOTI_SpawnBulletDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int hitdataTemplateID, UnityEngine.Vector3 position, float degree, float move_speed);
		public delegate bool NOTI_DestroyBulletDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int reason);
		public delegate bool NOTI_SkillHitBoxDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int ownerType, long ownerIndex, int hitdataTemplateID, System.Collections.Generic.List<QuavaRen.CHitBoxTarget> targetList);
		public delegate bool NOTI_PoisonDamageDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int damage, int current_HP);
		public delegate bool NOTI_PoisonOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index);
		public delegate bool NOTI_StunOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index);
		public delegate bool NOTI_KnockDownOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index);
		public delegate bool NOTI_HPRegenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int HP, int currentHP);
		public delegate bool NOTI_SPRegenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int SP, int currentSP);
		public delegate bool NOTI_ObjectStateChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, QuavaRen.RaidObjectStateChange state, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation);
		public delegate bool NOTI_DeadDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, bool deal_all);
		public delegate bool RES_RaidReadyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomReadyResult result);
		public delegate bool NOTI_RaidReadyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index);
		public delegate bool RES_RaidReadyCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomReadyCancelResult result);
		public delegate bool NOTI_RaidReadyCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index);
		public delegate bool RES_RaidStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomStartResult result);
		public delegate bool NOTI_RaidStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index);
		public delegate bool NOTI_RaidRoomOwnerChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex);
		public delegate bool RES_RevivalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RevivalResult result, long heroIndex, int cash, UnityEngine.Vector3 position);
		public delegate bool NOTI_RevivalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int hp, int sp);
		public delegate bool RES_RaidRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RewardRaidResult result, long heroIndex, QuavaRen.CBattleHeroInfo hero, QuavaRen.CRewardRaid reward);
		public delegate bool NOTI_RaidDrawGeometryDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CDrawGeometry> geometries);
		public delegate bool NOTI_EnableReviveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTI_RaidGoldDropDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long mob_index, int drop_gold);
		public delegate bool NOTI_RaidSectorClearDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int sector_index);
		public delegate bool RES_Reconnect_UserDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, bool bRequestEnterRoom, uint play_time, int door_no, bool door_open);
		public delegate bool RES_TownServerAddressDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort TownAddr);
		public delegate bool RES_RaidReconnRoomInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRaidRoomInfo room_info, System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list);
		public delegate bool RES_RaidReconnObjectMobsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoMobs> mobs);
		public delegate bool RES_RaidReconnCharactersDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoHeroes> heroes, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoMobs> mobs, System.Collections.Generic.List<QuavaRen.CRaidReconnInfoBullets> bullets);
		public delegate bool NOTI_RaidSpawnObjectMobsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidSpawnObjectMobs> mobs);
		public delegate bool RES_RaidRoomSecretDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomSecretResult result);
		public delegate bool NOTI_RaidRoomSecretDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bSecret);
		public delegate bool RES_RaidRoomForceOutDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidRoomForceOutResult result);
		public delegate bool NOTI_RaidSectorStartDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int sector_index, UnityEngine.Vector3 pos, System.Collections.Generic.List<long> hero_index);
		public delegate bool NOTI_RaidStartSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time);
		public delegate bool NOTI_DeadAllDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool NOTI_RevivalLimitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time);
		public delegate bool RES_ChatAllDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text);
		public delegate bool NOTI_RaidOpenInventoryDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open);
		public delegate bool NOTI_RaidOpenShopDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool open);
		public delegate bool NOTI_RaidPlayStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int state);
		public delegate bool RES_RaidPlayAgainDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidEnterConditionCheckResult result, System.Collections.Generic.List<long> slot_info);
		public delegate bool NOTI_RaidPlayAgainDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int slot_index);
		public delegate bool RES_RaidGroupListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CRaidGroupInfo> raid_group_list);
		public delegate bool RES_Move_ServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode);
		public delegate bool RES_ItemMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemMove result, QuavaRen.ItemInventory inventoryCode1, QuavaRen.CItemInfo item1, QuavaRen.ItemInventory inventoryCode2, System.Collections.Generic.List<QuavaRen.CItemInfo> targetItemList, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion);
		public delegate bool RES_ItemSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemSell result, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> changeList, System.Collections.Generic.List<QuavaRen.CItemInfo> equipPotion);
		public delegate bool RES_CardMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardMove result, QuavaRen.CardInventory inventoryCode1, QuavaRen.CCardInfo card1, QuavaRen.CardInventory inventoryCode2, QuavaRen.CCardInfo card2, long currentGold);
		public delegate bool RES_CardSellDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, System.Collections.Generic.List<int> removeIndexSet);
		public delegate bool NOTI_ItemMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item);
		public delegate bool RES_UsePotionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.UseItemResult result, long hero_index, QuavaRen.CItemInfo equip_potion, int inc_hp, int inc_sp, System.Collections.Generic.List<QuavaRen.CItemInfo> change_inven_list, int cur_hp, int cur_sp);
		public delegate bool NOTI_UsePotionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int inc_hp, int inc_sp, int cur_hp, int cur_sp);
		public delegate bool RES_ItemInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventoryExpand result, int inventoryCount, long currentGold, int currentCash);
		public delegate bool RES_ItemStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash);
		public delegate bool RES_CardInventoryExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventoryExpand result, int inventoryCount, long currentGold, int currentCash);
		public delegate bool RES_CardStorageExpandDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash);
		public delegate bool RES_CommonErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID);
		public delegate bool RES_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg);
		public delegate bool NOTI_WisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg);
		public delegate bool RES_RaidInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidInviteResult result);
		public delegate bool RES_FriendListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, System.Collections.Generic.List<QuavaRen.CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange);
		public delegate bool RES_FriendRequestSendDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendResult result);
		public delegate bool RES_OtherHeroRelationDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroRelationResult result, QuavaRen.COtherHeroRelation otherHeroRelation);
		public delegate bool RES_OtherHeroBlockAddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockAddResult result, int newBlockChange);
		public delegate bool RES_OtherHeroBlockDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockDeleteResult result);
		public delegate bool RES_CostumeSkinCheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CostumeSkinCheckResult result);
		public delegate bool NOTI_CostumeSkinChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, bool isCostumeSkin);
		public delegate bool NOTI_RaidInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID);
		public delegate bool NOTI_SignboardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData);
		public delegate bool RES_ItemLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemLockResult result, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock);
		public delegate bool RES_CardLockDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardLockResult result, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock);
		public delegate bool NOTI_PvP3_WaitingRoomInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index);
		public delegate bool NOTI_ChargeActionPointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick);
		public delegate bool NOTI_PvP_TicketsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec);
		public delegate bool RES_CardGrowthDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold, System.Collections.Generic.List<int> removeList, System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist);
		public delegate bool RES_CardEvolutionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CardEvolutionResult result, QuavaRen.CardInventory upgradeInven, QuavaRen.CCardInfo upgradeCard, long currentGold, System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList);
		public delegate bool RES_ItemExtractionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemExtractionResult result, QuavaRen.CRewardList resultInfo);
		public delegate bool RES_GetShopInfoListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray);
		public delegate bool RES_BuyShopItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo);
		public delegate bool RES_OptionChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OptionChangeResult result, bool isRaidInviteReceive, bool isPvPInviteReceive);
		public delegate bool RES_RaidExitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.RaidExitResult result);
		public delegate bool RES_SendDeviceInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SendDeviceInfoResult result, long deviceID);
		public delegate bool NOTI_PremiumIDListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, System.Collections.Generic.List<QuavaRen.CMonthlyPremiumInfo> premiuminfo_list);
		public delegate bool NOTI_PlayTimeSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint play_time);
		public delegate bool RES_SkillResetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange);
		public delegate bool RES_SkillLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange);
		public delegate bool RES_JobResetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobResetResult result, QuavaRen.CBattleHeroInfo heroinfo);
		public delegate bool RES_JobChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobChangeResult result, QuavaRen.CJobChange jobchange);
		public delegate bool NOTI_ChangeHeroInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.CBattleHeroInfo hero);
		public delegate bool NOTI_CardMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int templateID, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex, QuavaRen.CCardInfo equip_release_card);
		public delegate bool NOTI_HideDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec);
		public delegate bool NOTI_OverDriveSkillPointDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int point);
		public delegate bool NOTI_BuffAddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list);
		public delegate bool NOTI_BuffDeleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index);
		public delegate bool RES_CardCombineDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int targetInven, QuavaRen.CCardInfo targetCard, int costType, long currentCost, int removeindex, QuavaRen.CardCombineResult result);
		public delegate bool NOTI_BUBBLE_HIDE_LOST_TARGETDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, UnityEngine.Vector3 position, int nBubbleNo);
		public delegate bool RES_OtherHeroBlockListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange);
		public delegate bool NOTI_MoveBlockOffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long hero_index);
		public delegate bool RES_BossPathDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<UnityEngine.Vector3> lstPos);
	}
}
