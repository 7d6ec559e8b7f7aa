/*
 * Declares the message-name constants and the shared default handler slots of Stub, a partial
 * class that derives from the ProudNet RmiStub, which receives remote method invocations. There
 * are 112 RES_ or NOTI_ name constants, and each has one static default field in the same order.
 * That field holds a delegate of the type with the same name nested in Stub, so the two lists can
 * be walked side by side when a message is added or removed. Two more static fields hold defaults
 * for the base class's before- and after-invocation hooks. None of the fields is assigned in this
 * declaration, so each default is null until code in the class stores a delegate in it.
 */
namespace RAID_S2C 
{ 
    public partial class Stub : Nettention.Proud.RmiStub
    {
        /// <summary>
        /// There is one name constant per remote message this stub handles. They are private const,
        /// so their values are fixed at build time and visible only inside Stub. Rename or remove
        /// one only together with its default field below and every use of it within the class.
        /// </summary>
        private const string RmiName_RES_CredentialCheck = "";
        private const string RmiName_RES_HeroInfo = "";
        private const string RmiName_RES_EnterRoom = "";
        private const string RmiName_NOTI_EnterHero = "";
        private const string RmiName_NOTI_OtherHeroes = "";
        private const string RmiName_RES_OutRoom = "";
        private const string RmiName_NOTI_OutHero = "";
        private const string RmiName_NOTI_HeroMove = "";
        private const string RmiName_NOTI_MoveObject = "";
        private const string RmiName_NOTI_SpawnMonster = "";
        /// <summary>
        /// RES_SkillUse and NOTI_SkillUse share a suffix but are two constants with two default
        /// fields. Many names in this list come in such RES_/NOTI_ pairs, and changing one side of
        /// a pair leaves the other untouched.
        /// </summary>
        private const string RmiName_RES_SkillUse = "";
        private const string RmiName_NOTI_SkillUse = "";
        private const string RmiName_NOTI_SpawnBullet = "";
        private const string RmiName_NOTI_DestroyBullet = "";
        /// <summary>
        /// The order of these declarations is repeated exactly in the default field block, so
        /// defaultNOTI_SkillHitBox holds the same position there as this constant holds here.
        /// </summary>
        private const string RmiName_NOTI_SkillHitBox = "";
        private const string RmiName_NOTI_PoisonDamage = "";
        private const string RmiName_NOTI_PoisonOff = "";
        private const string RmiName_NOTI_StunOff = "";
        private const string RmiName_NOTI_KnockDownOff = "";

        /// <summary>
        /// Blank lines in this list mean nothing to the code. The default field block mirrors the
        /// order of the declarations, not their spacing.
        /// </summary>
        private const string RmiName_NOTI_HPRegen = "";

        private const string RmiName_NOTI_SPRegen = "";
        private const string RmiName_NOTI_ObjectStateChange = "";

        /// <summary>
        /// NOTI_Dead here and NOTI_DeadAll further down are distinct constants, each with its own
        /// default field, defaultNOTI_Dead and defaultNOTI_DeadAll.
        /// </summary>
        private const string RmiName_NOTI_Dead = "";
        /// <summary>
        /// The names for ready, cancel and start come as RES_/NOTI_ pairs in the order RaidReady,
        /// RaidReadyCancel, RaidStart. The same pairs appear in the same order among the defaults.
        /// </summary>
        private const string RmiName_RES_RaidReady = "";
        private const string RmiName_NOTI_RaidReady = "";
        private const string RmiName_RES_RaidReadyCancel = "";
        private const string RmiName_NOTI_RaidReadyCancel = "";
        private const string RmiName_RES_RaidStart = "";
        private const string RmiName_NOTI_RaidStart = "";
        private const string RmiName_NOTI_RaidRoomOwnerChange = "";
        /// <summary>
        /// Revival has a RES_/NOTI_ pair, while RES_RaidReward just below has no NOTI_ partner in
        /// this list.
        /// </summary>
        private const string RmiName_RES_Revival = "";
        private const string RmiName_NOTI_Revival = "";

        private const string RmiName_RES_RaidReward = "";

        private const string RmiName_NOTI_RaidDrawGeometry = "";
        private const string RmiName_NOTI_EnableRevive = "";
        private const string RmiName_NOTI_RaidGoldDrop = "";

        private const string RmiName_NOTI_RaidSectorClear = "";
        /// <summary>
        /// The reconnect-related RES_ names are consecutive and are followed by
        /// NOTI_RaidSpawnObjectMobs. Their defaults are consecutive too, from
        /// defaultRES_Reconnect_User to defaultNOTI_RaidSpawnObjectMobs.
        /// </summary>
        private const string RmiName_RES_Reconnect_User = "";
        private const string RmiName_RES_TownServerAddress = "";
        private const string RmiName_RES_RaidReconnRoomInfo = "";
        private const string RmiName_RES_RaidReconnObjectMobs = "";
        private const string RmiName_RES_RaidReconnCharacters = "";
        private const string RmiName_NOTI_RaidSpawnObjectMobs = "";

        /// <summary>
        /// RaidRoomSecret is a RES_/NOTI_ pair, whereas RES_RaidRoomForceOut below has only a RES_
        /// side in this list.
        /// </summary>
        private const string RmiName_RES_RaidRoomSecret = "";

        private const string RmiName_NOTI_RaidRoomSecret = "";

        private const string RmiName_RES_RaidRoomForceOut = "";

        private const string RmiName_NOTI_RaidSectorStart = "";
        private const string RmiName_NOTI_RaidStartSync = "";
        private const string RmiName_NOTI_DeadAll = "";
        private const string RmiName_NOTI_RevivalLimit = "";
        /// <summary>
        /// RES_ChatAll is a lone RES_ name, with no NOTI_ChatAll constant and no matching default
        /// field.
        /// </summary>
        private const string RmiName_RES_ChatAll = "";
        private const string RmiName_NOTI_RaidOpenInventory = "";
        private const string RmiName_NOTI_RaidOpenShop = "";
        private const string RmiName_NOTI_RaidPlayState = "";
        private const string RmiName_RES_RaidPlayAgain = "";
        private const string RmiName_NOTI_RaidPlayAgain = "";
        private const string RmiName_RES_RaidGroupList = "";
        /// <summary>
        /// Item and card names form parallel groups, with move, sell, lock and expand each
        /// appearing for both items and cards. Of these groups, only ItemMove and CardMove have
        /// NOTI_ counterparts, and those are declared at different places in the list.
        /// </summary>
        private const string RmiName_RES_Move_Server = "";
        private const string RmiName_RES_ItemMove = "";
        private const string RmiName_RES_ItemSell = "";
        private const string RmiName_RES_CardMove = "";
        private const string RmiName_RES_CardSell = "";
        private const string RmiName_NOTI_ItemMove = "";
        private const string RmiName_RES_UsePotion = "";
        private const string RmiName_NOTI_UsePotion = "";
        private const string RmiName_RES_ItemInventoryExpand = "";
        private const string RmiName_RES_ItemStorageExpand = "";
        private const string RmiName_RES_CardInventoryExpand = "";
        private const string RmiName_RES_CardStorageExpand = "";
        private const string RmiName_RES_CommonError = "";
        /// <summary>
        /// Wisper is spelled this way in the constant, in the delegate type and in the default
        /// field. Every reference must use this exact spelling.
        /// </summary>
        private const string RmiName_RES_Wisper = "";
        private const string RmiName_NOTI_Wisper = "";
        /// <summary>
        /// RES_RaidInvite and NOTI_RaidInvite are declared apart from each other, here and further
        /// down. Their defaults keep the same relative positions as these constants.
        /// </summary>
        private const string RmiName_RES_RaidInvite = "";
        private const string RmiName_RES_FriendList = "";
        private const string RmiName_RES_FriendRequestSend = "";

        /// <summary>
        /// These three OtherHero names and RES_OtherHeroBlockList further down are separate
        /// constants, and the block list one has its own default near the end of the field block.
        /// </summary>
        private const string RmiName_RES_OtherHeroRelation = "";
        private const string RmiName_RES_OtherHeroBlockAdd = "";
        private const string RmiName_RES_OtherHeroBlockDelete = "";
        private const string RmiName_RES_CostumeSkinCheck = "";
        private const string RmiName_NOTI_CostumeSkinChange = "";
        private const string RmiName_NOTI_RaidInvite = "";
        private const string RmiName_NOTI_Signboard = "";
        private const string RmiName_RES_ItemLock = "";
        private const string RmiName_RES_CardLock = "";
        /// <summary>
        /// The PvP names appear only as NOTI_ constants, each with its own default field.
        /// </summary>
        private const string RmiName_NOTI_PvP3_WaitingRoomInvite = "";
        private const string RmiName_NOTI_ChargeActionPoint = "";
        private const string RmiName_NOTI_PvP_Tickets = "";
        private const string RmiName_RES_CardGrowth = "";
        private const string RmiName_RES_CardEvolution = "";
        private const string RmiName_RES_ItemExtraction = "";
        private const string RmiName_RES_GetShopInfoList = "";
        private const string RmiName_RES_BuyShopItem = "";
        private const string RmiName_RES_OptionChange = "";
        private const string RmiName_RES_RaidExit = "";
        private const string RmiName_RES_SendDeviceInfo = "";
        private const string RmiName_NOTI_PremiumIDList = "";
        private const string RmiName_NOTI_PlayTimeSync = "";
        /// <summary>
        /// The skill and job names here are RES_ only; none of them has a NOTI_ partner in this
        /// list.
        /// </summary>
        private const string RmiName_RES_SkillReset = "";
        private const string RmiName_RES_SkillLevelUp = "";
        private const string RmiName_RES_JobReset = "";
        private const string RmiName_RES_JobChange = "";
        private const string RmiName_NOTI_ChangeHeroInfo = "";
        private const string RmiName_NOTI_CardMove = "";
        private const string RmiName_RES_BossPath = "";
        private const string RmiName_NOTI_Hide = "";
        private const string RmiName_NOTI_OverDriveSkillPoint = "";
        private const string RmiName_NOTI_BuffAdd = "";
        private const string RmiName_NOTI_BuffDelete = "";
        private const string RmiName_RES_CardCombine = "";
        /// <summary>
        /// NOTI_BUBBLE_HIDE_LOST_TARGET keeps its upper-case form in its delegate type and default
        /// field as well, so all three must be renamed together.
        /// </summary>
        private const string RmiName_NOTI_BUBBLE_HIDE_LOST_TARGET = "";
        private const string RmiName_RES_OtherHeroBlockList = "";

        /// <summary>
        /// NOTI_MoveBlockOff is the last message name, and its default, defaultNOTI_MoveBlockOff,
        /// closes the field block.
        /// </summary>
        private const string RmiName_NOTI_MoveBlockOff = "";
        /// <summary>
        /// RmiName_First is the only name constant with no default field and no delegate type of
        /// the same name. It comes after the last message name rather than before the first.
        /// </summary>
        private const string RmiName_First = "";
        /// <summary>
        /// These are static defaults for the RmiStub hooks that run after and before an invocation.
        /// Because they are static and private, one value is shared by every Stub instance in the
        /// process, and only Stub's own members can read or change it.
        /// </summary>
        private static Nettention.Proud.RmiStub.AfterRmiInvocationDelegate defaultAfterRmiInvocation;
        private static Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate defaultBeforeRmiInvocation;
        /// <summary>
        /// These are the per-message default handlers, one static field per name constant above, in
        /// the same order. Each field's type is the delegate of the same name nested in Stub, so a
        /// handler stored here must match that delegate's signature. With no initializer, each
        /// field holds null until assigned.
        /// </summary>
        private static Stub.RES_CredentialCheckDelegate defaultRES_CredentialCheck;
        private static Stub.RES_HeroInfoDelegate defaultRES_HeroInfo;
        private static Stub.RES_EnterRoomDelegate defaultRES_EnterRoom;
        private static Stub.NOTI_EnterHeroDelegate defaultNOTI_EnterHero;
        private static Stub.NOTI_OtherHeroesDelegate defaultNOTI_OtherHeroes;
        private static Stub.RES_OutRoomDelegate defaultRES_OutRoom;
        private static Stub.NOTI_OutHeroDelegate defaultNOTI_OutHero;
        private static Stub.NOTI_HeroMoveDelegate defaultNOTI_HeroMove;
        private static Stub.NOTI_MoveObjectDelegate defaultNOTI_MoveObject;
        private static Stub.NOTI_SpawnMonsterDelegate defaultNOTI_SpawnMonster;
        /// <summary>
        /// defaultRES_SkillUse and defaultNOTI_SkillUse sit side by side, as their constants do. In
        /// C#, distinct delegate types are not assignable to one another even when their signatures
        /// match, so a delegate held in one field cannot be stored directly in the other.
        /// </summary>
        private static Stub.RES_SkillUseDelegate defaultRES_SkillUse;
        private static Stub.NOTI_SkillUseDelegate defaultNOTI_SkillUse;
        private static Stub.NOTI_SpawnBulletDelegate defaultNOTI_SpawnBullet;
        private static Stub.NOTI_DestroyBulletDelegate defaultNOTI_DestroyBullet;
        private static Stub.NOTI_SkillHitBoxDelegate defaultNOTI_SkillHitBox;
        private static Stub.NOTI_PoisonDamageDelegate defaultNOTI_PoisonDamage;
        private static Stub.NOTI_PoisonOffDelegate defaultNOTI_PoisonOff;
        private static Stub.NOTI_StunOffDelegate defaultNOTI_StunOff;
        private static Stub.NOTI_KnockDownOffDelegate defaultNOTI_KnockDownOff;
        private static Stub.NOTI_HPRegenDelegate defaultNOTI_HPRegen;
        private static Stub.NOTI_SPRegenDelegate defaultNOTI_SPRegen;
        private static Stub.NOTI_ObjectStateChangeDelegate defaultNOTI_ObjectStateChange;
        private static Stub.NOTI_DeadDelegate defaultNOTI_Dead;
        /// <summary>
        /// The defaults for ready, cancel and start follow the same RES_ then NOTI_ order as their
        /// constants.
        /// </summary>
        private static Stub.RES_RaidReadyDelegate defaultRES_RaidReady;
        private static Stub.NOTI_RaidReadyDelegate defaultNOTI_RaidReady;
        private static Stub.RES_RaidReadyCancelDelegate defaultRES_RaidReadyCancel;
        private static Stub.NOTI_RaidReadyCancelDelegate defaultNOTI_RaidReadyCancel;
        private static Stub.RES_RaidStartDelegate defaultRES_RaidStart;
        private static Stub.NOTI_RaidStartDelegate defaultNOTI_RaidStart;
        private static Stub.NOTI_RaidRoomOwnerChangeDelegate defaultNOTI_RaidRoomOwnerChange;
        private static Stub.RES_RevivalDelegate defaultRES_Revival;
        private static Stub.NOTI_RevivalDelegate defaultNOTI_Revival;
        private static Stub.RES_RaidRewardDelegate defaultRES_RaidReward;
        private static Stub.NOTI_RaidDrawGeometryDelegate defaultNOTI_RaidDrawGeometry;
        private static Stub.NOTI_EnableReviveDelegate defaultNOTI_EnableRevive;
        private static Stub.NOTI_RaidGoldDropDelegate defaultNOTI_RaidGoldDrop;
        private static Stub.NOTI_RaidSectorClearDelegate defaultNOTI_RaidSectorClear;
        private static Stub.RES_Reconnect_UserDelegate defaultRES_Reconnect_User;
        private static Stub.RES_TownServerAddressDelegate defaultRES_TownServerAddress;
        private static Stub.RES_RaidReconnRoomInfoDelegate defaultRES_RaidReconnRoomInfo;
        private static Stub.RES_RaidReconnObjectMobsDelegate defaultRES_RaidReconnObjectMobs;
        private static Stub.RES_RaidReconnCharactersDelegate defaultRES_RaidReconnCharacters;
        private static Stub.NOTI_RaidSpawnObjectMobsDelegate defaultNOTI_RaidSpawnObjectMobs;
        private static Stub.RES_RaidRoomSecretDelegate defaultRES_RaidRoomSecret;
        private static Stub.NOTI_RaidRoomSecretDelegate defaultNOTI_RaidRoomSecret;
        private static Stub.RES_RaidRoomForceOutDelegate defaultRES_RaidRoomForceOut;
        private static Stub.NOTI_RaidSectorStartDelegate defaultNOTI_RaidSectorStart;
        private static Stub.NOTI_RaidStartSyncDelegate defaultNOTI_RaidStartSync;
        private static Stub.NOTI_DeadAllDelegate defaultNOTI_DeadAll;
        private static Stub.NOTI_RevivalLimitDelegate defaultNOTI_RevivalLimit;
        /// <summary>
        /// defaultRES_ChatAll has no NOTI_ counterpart, matching the lone constant above.
        /// </summary>
        private static Stub.RES_ChatAllDelegate defaultRES_ChatAll;
        private static Stub.NOTI_RaidOpenInventoryDelegate defaultNOTI_RaidOpenInventory;
        private static Stub.NOTI_RaidOpenShopDelegate defaultNOTI_RaidOpenShop;
        private static Stub.NOTI_RaidPlayStateDelegate defaultNOTI_RaidPlayState;
        private static Stub.RES_RaidPlayAgainDelegate defaultRES_RaidPlayAgain;
        private static Stub.NOTI_RaidPlayAgainDelegate defaultNOTI_RaidPlayAgain;
        private static Stub.RES_RaidGroupListDelegate defaultRES_RaidGroupList;
        private static Stub.RES_Move_ServerDelegate defaultRES_Move_Server;
        private static Stub.RES_ItemMoveDelegate defaultRES_ItemMove;
        private static Stub.RES_ItemSellDelegate defaultRES_ItemSell;
        private static Stub.RES_CardMoveDelegate defaultRES_CardMove;
        private static Stub.RES_CardSellDelegate defaultRES_CardSell;
        private static Stub.NOTI_ItemMoveDelegate defaultNOTI_ItemMove;
        private static Stub.RES_UsePotionDelegate defaultRES_UsePotion;
        private static Stub.NOTI_UsePotionDelegate defaultNOTI_UsePotion;
        private static Stub.RES_ItemInventoryExpandDelegate defaultRES_ItemInventoryExpand;
        private static Stub.RES_ItemStorageExpandDelegate defaultRES_ItemStorageExpand;
        private static Stub.RES_CardInventoryExpandDelegate defaultRES_CardInventoryExpand;
        private static Stub.RES_CardStorageExpandDelegate defaultRES_CardStorageExpand;
        private static Stub.RES_CommonErrorDelegate defaultRES_CommonError;
        private static Stub.RES_WisperDelegate defaultRES_Wisper;
        private static Stub.NOTI_WisperDelegate defaultNOTI_Wisper;
        private static Stub.RES_RaidInviteDelegate defaultRES_RaidInvite;
        private static Stub.RES_FriendListDelegate defaultRES_FriendList;
        private static Stub.RES_FriendRequestSendDelegate defaultRES_FriendRequestSend;
        private static Stub.RES_OtherHeroRelationDelegate defaultRES_OtherHeroRelation;
        private static Stub.RES_OtherHeroBlockAddDelegate defaultRES_OtherHeroBlockAdd;
        private static Stub.RES_OtherHeroBlockDeleteDelegate defaultRES_OtherHeroBlockDelete;
        private static Stub.RES_CostumeSkinCheckDelegate defaultRES_CostumeSkinCheck;
        private static Stub.NOTI_CostumeSkinChangeDelegate defaultNOTI_CostumeSkinChange;
        private static Stub.NOTI_RaidInviteDelegate defaultNOTI_RaidInvite;
        private static Stub.NOTI_SignboardDelegate defaultNOTI_Signboard;
        private static Stub.RES_ItemLockDelegate defaultRES_ItemLock;
        private static Stub.RES_CardLockDelegate defaultRES_CardLock;
        private static Stub.NOTI_PvP3_WaitingRoomInviteDelegate defaultNOTI_PvP3_WaitingRoomInvite;
        private static Stub.NOTI_ChargeActionPointDelegate defaultNOTI_ChargeActionPoint;
        private static Stub.NOTI_PvP_TicketsDelegate defaultNOTI_PvP_Tickets;
        private static Stub.RES_CardGrowthDelegate defaultRES_CardGrowth;
        private static Stub.RES_CardEvolutionDelegate defaultRES_CardEvolution;
        private static Stub.RES_ItemExtractionDelegate defaultRES_ItemExtraction;
        private static Stub.RES_GetShopInfoListDelegate defaultRES_GetShopInfoList;
        private static Stub.RES_BuyShopItemDelegate defaultRES_BuyShopItem;
        private static Stub.RES_OptionChangeDelegate defaultRES_OptionChange;
        /// <summary>
        /// defaultRES_RaidExit, like every field here, is static, so assigning it in one place
        /// changes the default seen by all Stub instances.
        /// </summary>
        private static Stub.RES_RaidExitDelegate defaultRES_RaidExit;
        private static Stub.RES_SendDeviceInfoDelegate defaultRES_SendDeviceInfo;
        private static Stub.NOTI_PremiumIDListDelegate defaultNOTI_PremiumIDList;
        private static Stub.NOTI_PlayTimeSyncDelegate defaultNOTI_PlayTimeSync;
        private static Stub.RES_SkillResetDelegate defaultRES_SkillReset;
        private static Stub.RES_SkillLevelUpDelegate defaultRES_SkillLevelUp;
        private static Stub.RES_JobResetDelegate defaultRES_JobReset;
        private static Stub.RES_JobChangeDelegate defaultRES_JobChange;
        private static Stub.NOTI_ChangeHeroInfoDelegate defaultNOTI_ChangeHeroInfo;
        private static Stub.NOTI_CardMoveDelegate defaultNOTI_CardMove;
        private static Stub.RES_BossPathDelegate defaultRES_BossPath;
        private static Stub.NOTI_HideDelegate defaultNOTI_Hide;
        private static Stub.NOTI_OverDriveSkillPointDelegate defaultNOTI_OverDriveSkillPoint;
        private static Stub.NOTI_BuffAddDelegate defaultNOTI_BuffAdd;
        private static Stub.NOTI_BuffDeleteDelegate defaultNOTI_BuffDelete;
        private static Stub.RES_CardCombineDelegate defaultRES_CardCombine;
        private static Stub.NOTI_BUBBLE_HIDE_LOST_TARGETDelegate defaultNOTI_BUBBLE_HIDE_LOST_TARGET;
        private static Stub.RES_OtherHeroBlockListDelegate defaultRES_OtherHeroBlockList;
        /// <summary>
        /// This is the last default in the block, matching RmiName_NOTI_MoveBlockOff. Adding a
        /// message means adding a name constant, a nested delegate type and a default field in
        /// matching places.
        /// </summary>
        private static Stub.NOTI_MoveBlockOffDelegate defaultNOTI_MoveBlockOff;
    } 
}
