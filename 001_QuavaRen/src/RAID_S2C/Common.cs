/*
 * Defines the remote-method IDs of the RAID_S2C message group as Nettention.Proud.RmiID constants,
 * plus RmiIDList, an array holding every one of them. The constants fall into 56 RES_ names and 56
 * NOTI_ names, 112 in all, each with a distinct value. All but four RES_ names share a suffix with
 * a REQ_ constant in RAID_C2S.Common. As in the request group, the array repeats the hex literals
 * instead of referring to the constants, so any value changed or added above must also be changed
 * or added in the list by hand.
 */
namespace RAID_S2C
{
    /// <summary>
    /// Like RAID_C2S.Common, this class holds static data only. Because both classes are named
    /// Common, a file that imports both namespaces has to qualify Common to say which ID set it
    /// means.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// The constants are listed by name, not by value, so a constant's position says nothing
        /// about its ID. For example, NOTI_BUBBLE_HIDE_LOST_TARGET comes first but is 0x69e5, near
        /// the top of the range.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_BUBBLE_HIDE_LOST_TARGET = (Nettention.Proud.RmiID) 0x69e5;
        public const Nettention.Proud.RmiID NOTI_BuffAdd = (Nettention.Proud.RmiID) 0x69e2;
        public const Nettention.Proud.RmiID NOTI_BuffDelete = (Nettention.Proud.RmiID) 0x69e3;
        public const Nettention.Proud.RmiID NOTI_CardMove = (Nettention.Proud.RmiID) 0x69df;
        public const Nettention.Proud.RmiID NOTI_ChangeHeroInfo = (Nettention.Proud.RmiID) 0x69de;
        public const Nettention.Proud.RmiID NOTI_ChargeActionPoint = (Nettention.Proud.RmiID) 0x69ce;
        public const Nettention.Proud.RmiID NOTI_CostumeSkinChange = (Nettention.Proud.RmiID) 0x69c8;
        /// <summary>
        /// NOTI_Dead and NOTI_DeadAll share a name prefix but have unrelated values, 0x698f and
        /// 0x69a9, which are 26 apart.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_Dead = (Nettention.Proud.RmiID) 0x698f;
        public const Nettention.Proud.RmiID NOTI_DeadAll = (Nettention.Proud.RmiID) 0x69a9;
        public const Nettention.Proud.RmiID NOTI_DestroyBullet = (Nettention.Proud.RmiID) 0x6986;
        public const Nettention.Proud.RmiID NOTI_EnableRevive = (Nettention.Proud.RmiID) 0x699b;
        public const Nettention.Proud.RmiID NOTI_EnterHero = (Nettention.Proud.RmiID) 0x697c;
        /// <summary>
        /// NOTI_HeroMove shares its suffix with REQ_HeroMove in RAID_C2S, yet there is no
        /// RES_HeroMove. The same holds for NOTI_RaidOpenInventory and NOTI_RaidOpenShop, whose
        /// requests are also answered only under a NOTI_ name here.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_HeroMove = (Nettention.Proud.RmiID) 0x6980;
        public const Nettention.Proud.RmiID NOTI_Hide = (Nettention.Proud.RmiID) 0x69e0;
        public const Nettention.Proud.RmiID NOTI_HPRegen = (Nettention.Proud.RmiID) 0x698c;
        public const Nettention.Proud.RmiID NOTI_ItemMove = (Nettention.Proud.RmiID) 0x69b7;
        public const Nettention.Proud.RmiID NOTI_KnockDownOff = (Nettention.Proud.RmiID) 0x698b;
        /// <summary>
        /// 0x69e7 is the highest value of the contiguous block and the last entry of RmiIDList.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_MoveBlockOff = (Nettention.Proud.RmiID) 0x69e7;
        public const Nettention.Proud.RmiID NOTI_MoveObject = (Nettention.Proud.RmiID) 0x6981;
        public const Nettention.Proud.RmiID NOTI_ObjectStateChange = (Nettention.Proud.RmiID) 0x698e;
        public const Nettention.Proud.RmiID NOTI_OtherHeroes = (Nettention.Proud.RmiID) 0x697d;
        public const Nettention.Proud.RmiID NOTI_OutHero = (Nettention.Proud.RmiID) 0x697f;
        public const Nettention.Proud.RmiID NOTI_OverDriveSkillPoint = (Nettention.Proud.RmiID) 0x69e1;
        public const Nettention.Proud.RmiID NOTI_PlayTimeSync = (Nettention.Proud.RmiID) 0x69d9;
        /// <summary>
        /// 0x6988 through 0x698d form a run of six consecutive values: poison damage, poison off,
        /// stun off, knock-down off, HP regen and SP regen. The run continues with
        /// NOTI_ObjectStateChange and NOTI_Dead, even though these names are spread through the
        /// list.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_PoisonDamage = (Nettention.Proud.RmiID) 0x6988;
        public const Nettention.Proud.RmiID NOTI_PoisonOff = (Nettention.Proud.RmiID) 0x6989;
        public const Nettention.Proud.RmiID NOTI_PremiumIDList = (Nettention.Proud.RmiID) 0x69d8;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomInvite = (Nettention.Proud.RmiID) 0x69cd;
        public const Nettention.Proud.RmiID NOTI_PvP_Tickets = (Nettention.Proud.RmiID) 0x69cf;
        public const Nettention.Proud.RmiID NOTI_RaidDrawGeometry = (Nettention.Proud.RmiID) 0x699a;
        public const Nettention.Proud.RmiID NOTI_RaidGoldDrop = (Nettention.Proud.RmiID) 0x699c;
        public const Nettention.Proud.RmiID NOTI_RaidInvite = (Nettention.Proud.RmiID) 0x69c9;
        public const Nettention.Proud.RmiID NOTI_RaidOpenInventory = (Nettention.Proud.RmiID) 0x69ac;
        public const Nettention.Proud.RmiID NOTI_RaidOpenShop = (Nettention.Proud.RmiID) 0x69ad;
        public const Nettention.Proud.RmiID NOTI_RaidPlayAgain = (Nettention.Proud.RmiID) 0x69b0;
        public const Nettention.Proud.RmiID NOTI_RaidPlayState = (Nettention.Proud.RmiID) 0x69ae;
        public const Nettention.Proud.RmiID NOTI_RaidReady = (Nettention.Proud.RmiID) 0x6991;
        public const Nettention.Proud.RmiID NOTI_RaidReadyCancel = (Nettention.Proud.RmiID) 0x6993;
        public const Nettention.Proud.RmiID NOTI_RaidRoomOwnerChange = (Nettention.Proud.RmiID) 0x6996;
        public const Nettention.Proud.RmiID NOTI_RaidRoomSecret = (Nettention.Proud.RmiID) 0x69a5;
        public const Nettention.Proud.RmiID NOTI_RaidSectorClear = (Nettention.Proud.RmiID) 0x699d;
        public const Nettention.Proud.RmiID NOTI_RaidSectorStart = (Nettention.Proud.RmiID) 0x69a7;
        public const Nettention.Proud.RmiID NOTI_RaidSpawnObjectMobs = (Nettention.Proud.RmiID) 0x69a3;
        public const Nettention.Proud.RmiID NOTI_RaidStart = (Nettention.Proud.RmiID) 0x6995;
        /// <summary>
        /// Three IDs carry the RaidStart suffix. RES_RaidStart (0x6994) and NOTI_RaidStart (0x6995)
        /// are adjacent, while NOTI_RaidStartSync is 0x69a8, 19 later.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_RaidStartSync = (Nettention.Proud.RmiID) 0x69a8;
        public const Nettention.Proud.RmiID NOTI_Revival = (Nettention.Proud.RmiID) 0x6998;
        public const Nettention.Proud.RmiID NOTI_RevivalLimit = (Nettention.Proud.RmiID) 0x69aa;
        public const Nettention.Proud.RmiID NOTI_Signboard = (Nettention.Proud.RmiID) 0x69ca;
        public const Nettention.Proud.RmiID NOTI_SkillHitBox = (Nettention.Proud.RmiID) 0x6987;
        public const Nettention.Proud.RmiID NOTI_SkillUse = (Nettention.Proud.RmiID) 0x6984;
        public const Nettention.Proud.RmiID NOTI_SpawnBullet = (Nettention.Proud.RmiID) 0x6985;
        public const Nettention.Proud.RmiID NOTI_SpawnMonster = (Nettention.Proud.RmiID) 0x6982;
        public const Nettention.Proud.RmiID NOTI_SPRegen = (Nettention.Proud.RmiID) 0x698d;
        public const Nettention.Proud.RmiID NOTI_StunOff = (Nettention.Proud.RmiID) 0x698a;
        public const Nettention.Proud.RmiID NOTI_UsePotion = (Nettention.Proud.RmiID) 0x69b9;
        public const Nettention.Proud.RmiID NOTI_Wisper = (Nettention.Proud.RmiID) 0x69c0;
        /// <summary>
        /// RES_BossPath at 0x6d5f (27999) is the only ID outside the contiguous block 0x6979 to
        /// 0x69e7 (27001 to 27111). It is exactly 1000 above REQ_BossPath, 0x6977 (26999), which is
        /// the matching outlier in RAID_C2S.
        /// </summary>
        public const Nettention.Proud.RmiID RES_BossPath = (Nettention.Proud.RmiID) 0x6d5f;
        public const Nettention.Proud.RmiID RES_BuyShopItem = (Nettention.Proud.RmiID) 0x69d4;
        public const Nettention.Proud.RmiID RES_CardCombine = (Nettention.Proud.RmiID) 0x69e4;
        public const Nettention.Proud.RmiID RES_CardEvolution = (Nettention.Proud.RmiID) 0x69d1;
        public const Nettention.Proud.RmiID RES_CardGrowth = (Nettention.Proud.RmiID) 0x69d0;
        public const Nettention.Proud.RmiID RES_CardInventoryExpand = (Nettention.Proud.RmiID) 0x69bc;
        public const Nettention.Proud.RmiID RES_CardLock = (Nettention.Proud.RmiID) 0x69cc;
        public const Nettention.Proud.RmiID RES_CardMove = (Nettention.Proud.RmiID) 0x69b5;
        public const Nettention.Proud.RmiID RES_CardSell = (Nettention.Proud.RmiID) 0x69b6;
        public const Nettention.Proud.RmiID RES_CardStorageExpand = (Nettention.Proud.RmiID) 0x69bd;
        public const Nettention.Proud.RmiID RES_ChatAll = (Nettention.Proud.RmiID) 0x69ab;
        /// <summary>
        /// RES_CommonError, RES_ChatAll, RES_RaidReconnRoomInfo and RES_RaidReward are the four
        /// RES_ constants with no REQ_ of the same suffix in RAID_C2S. The other 52 each pair by
        /// name with a request.
        /// </summary>
        public const Nettention.Proud.RmiID RES_CommonError = (Nettention.Proud.RmiID) 0x69be;
        public const Nettention.Proud.RmiID RES_CostumeSkinCheck = (Nettention.Proud.RmiID) 0x69c7;
        /// <summary>
        /// 0x6979 (27001) is the lowest value in this group and the first entry of RmiIDList, just
        /// as REQ_CredentialCheck at 0x6591 (26001) is the lowest request. Only some pairs keep
        /// this gap of 1000; REQ_SkillUse is 0x6597 while RES_SkillUse is 0x6983.
        /// </summary>
        public const Nettention.Proud.RmiID RES_CredentialCheck = (Nettention.Proud.RmiID) 0x6979;
        public const Nettention.Proud.RmiID RES_EnterRoom = (Nettention.Proud.RmiID) 0x697b;
        public const Nettention.Proud.RmiID RES_FriendList = (Nettention.Proud.RmiID) 0x69c2;
        public const Nettention.Proud.RmiID RES_FriendRequestSend = (Nettention.Proud.RmiID) 0x69c3;
        public const Nettention.Proud.RmiID RES_GetShopInfoList = (Nettention.Proud.RmiID) 0x69d3;
        public const Nettention.Proud.RmiID RES_HeroInfo = (Nettention.Proud.RmiID) 0x697a;
        public const Nettention.Proud.RmiID RES_ItemExtraction = (Nettention.Proud.RmiID) 0x69d2;
        public const Nettention.Proud.RmiID RES_ItemInventoryExpand = (Nettention.Proud.RmiID) 0x69ba;
        public const Nettention.Proud.RmiID RES_ItemLock = (Nettention.Proud.RmiID) 0x69cb;
        public const Nettention.Proud.RmiID RES_ItemMove = (Nettention.Proud.RmiID) 0x69b3;
        public const Nettention.Proud.RmiID RES_ItemSell = (Nettention.Proud.RmiID) 0x69b4;
        public const Nettention.Proud.RmiID RES_ItemStorageExpand = (Nettention.Proud.RmiID) 0x69bb;
        public const Nettention.Proud.RmiID RES_JobChange = (Nettention.Proud.RmiID) 0x69dd;
        public const Nettention.Proud.RmiID RES_JobReset = (Nettention.Proud.RmiID) 0x69dc;
        public const Nettention.Proud.RmiID RES_Move_Server = (Nettention.Proud.RmiID) 0x69b2;
        public const Nettention.Proud.RmiID RES_OptionChange = (Nettention.Proud.RmiID) 0x69d5;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockAdd = (Nettention.Proud.RmiID) 0x69c5;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockDelete = (Nettention.Proud.RmiID) 0x69c6;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockList = (Nettention.Proud.RmiID) 0x69e6;
        public const Nettention.Proud.RmiID RES_OtherHeroRelation = (Nettention.Proud.RmiID) 0x69c4;
        public const Nettention.Proud.RmiID RES_OutRoom = (Nettention.Proud.RmiID) 0x697e;
        public const Nettention.Proud.RmiID RES_RaidExit = (Nettention.Proud.RmiID) 0x69d6;
        public const Nettention.Proud.RmiID RES_RaidGroupList = (Nettention.Proud.RmiID) 0x69b1;
        public const Nettention.Proud.RmiID RES_RaidInvite = (Nettention.Proud.RmiID) 0x69c1;
        public const Nettention.Proud.RmiID RES_RaidPlayAgain = (Nettention.Proud.RmiID) 0x69af;
        public const Nettention.Proud.RmiID RES_RaidReady = (Nettention.Proud.RmiID) 0x6990;
        public const Nettention.Proud.RmiID RES_RaidReadyCancel = (Nettention.Proud.RmiID) 0x6992;
        public const Nettention.Proud.RmiID RES_RaidReconnCharacters = (Nettention.Proud.RmiID) 0x69a2;
        public const Nettention.Proud.RmiID RES_RaidReconnObjectMobs = (Nettention.Proud.RmiID) 0x69a1;
        /// <summary>
        /// RES_RaidReconnRoomInfo (0x69a0) sits next to RES_RaidReconnObjectMobs (0x69a1) and
        /// RES_RaidReconnCharacters (0x69a2), but only those two have REQ_ counterparts.
        /// </summary>
        public const Nettention.Proud.RmiID RES_RaidReconnRoomInfo = (Nettention.Proud.RmiID) 0x69a0;
        public const Nettention.Proud.RmiID RES_RaidReward = (Nettention.Proud.RmiID) 0x6999;
        public const Nettention.Proud.RmiID RES_RaidRoomForceOut = (Nettention.Proud.RmiID) 0x69a6;
        public const Nettention.Proud.RmiID RES_RaidRoomSecret = (Nettention.Proud.RmiID) 0x69a4;
        public const Nettention.Proud.RmiID RES_RaidStart = (Nettention.Proud.RmiID) 0x6994;
        public const Nettention.Proud.RmiID RES_Reconnect_User = (Nettention.Proud.RmiID) 0x699e;
        public const Nettention.Proud.RmiID RES_Revival = (Nettention.Proud.RmiID) 0x6997;
        public const Nettention.Proud.RmiID RES_SendDeviceInfo = (Nettention.Proud.RmiID) 0x69d7;
        public const Nettention.Proud.RmiID RES_SkillLevelUp = (Nettention.Proud.RmiID) 0x69db;
        public const Nettention.Proud.RmiID RES_SkillReset = (Nettention.Proud.RmiID) 0x69da;
        /// <summary>
        /// RES_SkillUse is one of the requests that have both a RES_ and a NOTI_ constant here. The
        /// others are UsePotion, RaidInvite, Wisper, ItemMove, CardMove, RaidReady,
        /// RaidReadyCancel, RaidStart, RaidPlayAgain, RaidRoomSecret and Revival.
        /// </summary>
        public const Nettention.Proud.RmiID RES_SkillUse = (Nettention.Proud.RmiID) 0x6983;
        public const Nettention.Proud.RmiID RES_TownServerAddress = (Nettention.Proud.RmiID) 0x699f;
        public const Nettention.Proud.RmiID RES_UsePotion = (Nettention.Proud.RmiID) 0x69b8;
        /// <summary>
        /// A constant added to this class must also have its literal added to RmiIDList, which
        /// otherwise keeps its 112 entries unchanged.
        /// </summary>
        public const Nettention.Proud.RmiID RES_Wisper = (Nettention.Proud.RmiID) 0x69bf;
        /// <summary>
        /// The IDs run in ascending order from 0x6979 to 0x69e7 with one exception: 0x6d5f sits
        /// between 0x69df and 0x69e0, so the array is not sorted. From that point on an entry's
        /// index is no longer its value minus 0x6979; for example, 0x69df is at index 102, 0x6d5f
        /// at 103, and 0x69e0 at 104 rather than 103.
        /// </summary>
        public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[] { 
            (Nettention.Proud.RmiID) 0x6979, (Nettention.Proud.RmiID) 0x697a, (Nettention.Proud.RmiID) 0x697b, (Nettention.Proud.RmiID) 0x697c, (Nettention.Proud.RmiID) 0x697d, 
            (Nettention.Proud.RmiID) 0x697e, (Nettention.Proud.RmiID) 0x697f, (Nettention.Proud.RmiID) 0x6980, (Nettention.Proud.RmiID) 0x6981, (Nettention.Proud.RmiID) 0x6982, 
            (Nettention.Proud.RmiID) 0x6983, (Nettention.Proud.RmiID) 0x6984, (Nettention.Proud.RmiID) 0x6985, (Nettention.Proud.RmiID) 0x6986, (Nettention.Proud.RmiID) 0x6987, 
            (Nettention.Proud.RmiID) 0x6988, (Nettention.Proud.RmiID) 0x6989, (Nettention.Proud.RmiID) 0x698a, (Nettention.Proud.RmiID) 0x698b, (Nettention.Proud.RmiID) 0x698c, 
            (Nettention.Proud.RmiID) 0x698d, (Nettention.Proud.RmiID) 0x698e, (Nettention.Proud.RmiID) 0x698f, (Nettention.Proud.RmiID) 0x6990, (Nettention.Proud.RmiID) 0x6991, 
            (Nettention.Proud.RmiID) 0x6992, (Nettention.Proud.RmiID) 0x6993, (Nettention.Proud.RmiID) 0x6994, (Nettention.Proud.RmiID) 0x6995, (Nettention.Proud.RmiID) 0x6996, 
            (Nettention.Proud.RmiID) 0x6997, (Nettention.Proud.RmiID) 0x6998, (Nettention.Proud.RmiID) 0x6999, (Nettention.Proud.RmiID) 0x699a, (Nettention.Proud.RmiID) 0x699b, 
            (Nettention.Proud.RmiID) 0x699c, (Nettention.Proud.RmiID) 0x699d, (Nettention.Proud.RmiID) 0x699e, (Nettention.Proud.RmiID) 0x699f, (Nettention.Proud.RmiID) 0x69a0, 
            (Nettention.Proud.RmiID) 0x69a1, (Nettention.Proud.RmiID) 0x69a2, (Nettention.Proud.RmiID) 0x69a3, (Nettention.Proud.RmiID) 0x69a4, (Nettention.Proud.RmiID) 0x69a5, 
            (Nettention.Proud.RmiID) 0x69a6, (Nettention.Proud.RmiID) 0x69a7, (Nettention.Proud.RmiID) 0x69a8, (Nettention.Proud.RmiID) 0x69a9, (Nettention.Proud.RmiID) 0x69aa, 
            (Nettention.Proud.RmiID) 0x69ab, (Nettention.Proud.RmiID) 0x69ac, (Nettention.Proud.RmiID) 0x69ad, (Nettention.Proud.RmiID) 0x69ae, (Nettention.Proud.RmiID) 0x69af, 
            (Nettention.Proud.RmiID) 0x69b0, (Nettention.Proud.RmiID) 0x69b1, (Nettention.Proud.RmiID) 0x69b2, (Nettention.Proud.RmiID) 0x69b3, (Nettention.Proud.RmiID) 0x69b4, 
            (Nettention.Proud.RmiID) 0x69b5, (Nettention.Proud.RmiID) 0x69b6, (Nettention.Proud.RmiID) 0x69b7, (Nettention.Proud.RmiID) 0x69b8, (Nettention.Proud.RmiID) 0x69b9, 
            (Nettention.Proud.RmiID) 0x69ba, (Nettention.Proud.RmiID) 0x69bb, (Nettention.Proud.RmiID) 0x69bc, (Nettention.Proud.RmiID) 0x69bd, (Nettention.Proud.RmiID) 0x69be, 
            (Nettention.Proud.RmiID) 0x69bf, (Nettention.Proud.RmiID) 0x69c0, (Nettention.Proud.RmiID) 0x69c1, (Nettention.Proud.RmiID) 0x69c2, (Nettention.Proud.RmiID) 0x69c3, 
            (Nettention.Proud.RmiID) 0x69c4, (Nettention.Proud.RmiID) 0x69c5, (Nettention.Proud.RmiID) 0x69c6, (Nettention.Proud.RmiID) 0x69c7, (Nettention.Proud.RmiID) 0x69c8, 
            (Nettention.Proud.RmiID) 0x69c9, (Nettention.Proud.RmiID) 0x69ca, (Nettention.Proud.RmiID) 0x69cb, (Nettention.Proud.RmiID) 0x69cc, (Nettention.Proud.RmiID) 0x69cd, 
            (Nettention.Proud.RmiID) 0x69ce, (Nettention.Proud.RmiID) 0x69cf, (Nettention.Proud.RmiID) 0x69d0, (Nettention.Proud.RmiID) 0x69d1, (Nettention.Proud.RmiID) 0x69d2, 
            (Nettention.Proud.RmiID) 0x69d3, (Nettention.Proud.RmiID) 0x69d4, (Nettention.Proud.RmiID) 0x69d5, (Nettention.Proud.RmiID) 0x69d6, (Nettention.Proud.RmiID) 0x69d7, 
            (Nettention.Proud.RmiID) 0x69d8, (Nettention.Proud.RmiID) 0x69d9, (Nettention.Proud.RmiID) 0x69da, (Nettention.Proud.RmiID) 0x69db, (Nettention.Proud.RmiID) 0x69dc, 
            (Nettention.Proud.RmiID) 0x69dd, (Nettention.Proud.RmiID) 0x69de, (Nettention.Proud.RmiID) 0x69df, (Nettention.Proud.RmiID) 0x6d5f, (Nettention.Proud.RmiID) 0x69e0, 
            (Nettention.Proud.RmiID) 0x69e1, (Nettention.Proud.RmiID) 0x69e2, (Nettention.Proud.RmiID) 0x69e3, (Nettention.Proud.RmiID) 0x69e4, (Nettention.Proud.RmiID) 0x69e5, 
            (Nettention.Proud.RmiID) 0x69e6, (Nettention.Proud.RmiID) 0x69e7
         };
    }
}
