/*
 * Defines the remote-method IDs of the RAID_C2S message group as Nettention.Proud.RmiID constants,
 * one per request, plus RmiIDList, an array holding the same IDs. The constants give code a name
 * for each ID, while RmiIDList gathers the whole set in one place. The two stay in step only by
 * hand, because the array repeats the hex literals instead of referring to the constants. Each of
 * the 59 constants appears exactly once in RmiIDList, and no value repeats.
 */
namespace RAID_C2S
{
    /// <summary>
    /// Holds only constants and one static array, so nothing has to be constructed or set up before
    /// the IDs are read. The class name is shared with RAID_S2C.Common, so code that uses both must
    /// qualify Common with its namespace.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// REQ_BossPath is the only ID outside the contiguous block 0x6591 to 0x65ca (26001 to
        /// 26058 in decimal) that holds the other 58 constants. Its value 0x6977 is 26999, just
        /// below the 0x6979 that starts the RAID_S2C block, so the two groups still share no value.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_BossPath = (Nettention.Proud.RmiID) 0x6977;
        public const Nettention.Proud.RmiID REQ_BuyShopItem = (Nettention.Proud.RmiID) 0x65c1;
        public const Nettention.Proud.RmiID REQ_CardCombine = (Nettention.Proud.RmiID) 0x65c9;
        public const Nettention.Proud.RmiID REQ_CardEvolution = (Nettention.Proud.RmiID) 0x65be;
        public const Nettention.Proud.RmiID REQ_CardGrowth = (Nettention.Proud.RmiID) 0x65bd;
        public const Nettention.Proud.RmiID REQ_CardInventoryExpand = (Nettention.Proud.RmiID) 0x65b1;
        public const Nettention.Proud.RmiID REQ_CardLock = (Nettention.Proud.RmiID) 0x65bc;
        public const Nettention.Proud.RmiID REQ_CardMove = (Nettention.Proud.RmiID) 0x65ac;
        public const Nettention.Proud.RmiID REQ_CardSell = (Nettention.Proud.RmiID) 0x65ad;
        public const Nettention.Proud.RmiID REQ_CardStorageExpand = (Nettention.Proud.RmiID) 0x65b2;
        /// <summary>
        /// Most requests here have a RAID_S2C constant with the same suffix, but REQ_Chat does not;
        /// the nearest name there is RES_ChatAll.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_Chat = (Nettention.Proud.RmiID) 0x65a4;
        public const Nettention.Proud.RmiID REQ_CostumeSkinCheck = (Nettention.Proud.RmiID) 0x65ba;
        /// <summary>
        /// 0x6591 is the lowest value in this group and the first entry of RmiIDList. The constants
        /// are ordered by name rather than by value, so the order by value has to be read from the
        /// list.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_CredentialCheck = (Nettention.Proud.RmiID) 0x6591;
        /// <summary>
        /// REQ_EndLoading, like REQ_GoinRoom and REQ_MovetoBattle, has no RES_ or NOTI_ constant
        /// with the same suffix in RAID_S2C.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_EndLoading = (Nettention.Proud.RmiID) 0x6594;
        public const Nettention.Proud.RmiID REQ_EnterRoom = (Nettention.Proud.RmiID) 0x6593;
        public const Nettention.Proud.RmiID REQ_FriendList = (Nettention.Proud.RmiID) 0x65b5;
        public const Nettention.Proud.RmiID REQ_FriendRequestSend = (Nettention.Proud.RmiID) 0x65b6;
        public const Nettention.Proud.RmiID REQ_GetShopInfoList = (Nettention.Proud.RmiID) 0x65c0;
        public const Nettention.Proud.RmiID REQ_GoinRoom = (Nettention.Proud.RmiID) 0x659f;
        public const Nettention.Proud.RmiID REQ_HeroInfo = (Nettention.Proud.RmiID) 0x6592;
        public const Nettention.Proud.RmiID REQ_HeroMove = (Nettention.Proud.RmiID) 0x6595;
        public const Nettention.Proud.RmiID REQ_ItemExtraction = (Nettention.Proud.RmiID) 0x65bf;
        public const Nettention.Proud.RmiID REQ_ItemInventoryExpand = (Nettention.Proud.RmiID) 0x65af;
        public const Nettention.Proud.RmiID REQ_ItemLock = (Nettention.Proud.RmiID) 0x65bb;
        public const Nettention.Proud.RmiID REQ_ItemMove = (Nettention.Proud.RmiID) 0x65aa;
        public const Nettention.Proud.RmiID REQ_ItemSell = (Nettention.Proud.RmiID) 0x65ab;
        public const Nettention.Proud.RmiID REQ_ItemStorageExpand = (Nettention.Proud.RmiID) 0x65b0;
        public const Nettention.Proud.RmiID REQ_JobChange = (Nettention.Proud.RmiID) 0x65c8;
        public const Nettention.Proud.RmiID REQ_JobReset = (Nettention.Proud.RmiID) 0x65c7;
        public const Nettention.Proud.RmiID REQ_Move_Server = (Nettention.Proud.RmiID) 0x65a9;
        public const Nettention.Proud.RmiID REQ_MovetoBattle = (Nettention.Proud.RmiID) 0x659c;
        public const Nettention.Proud.RmiID REQ_OptionChange = (Nettention.Proud.RmiID) 0x65c2;
        public const Nettention.Proud.RmiID REQ_OtherHeroBlockAdd = (Nettention.Proud.RmiID) 0x65b8;
        public const Nettention.Proud.RmiID REQ_OtherHeroBlockDelete = (Nettention.Proud.RmiID) 0x65b9;
        /// <summary>
        /// 0x65ca is the highest value of the contiguous block and the last entry of RmiIDList,
        /// where it follows REQ_CardCombine at 0x65c9.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_OtherHeroBlockList = (Nettention.Proud.RmiID) 0x65ca;
        public const Nettention.Proud.RmiID REQ_OtherHeroRelation = (Nettention.Proud.RmiID) 0x65b7;
        public const Nettention.Proud.RmiID REQ_OutRoom = (Nettention.Proud.RmiID) 0x6596;
        public const Nettention.Proud.RmiID REQ_RaidExit = (Nettention.Proud.RmiID) 0x65c3;
        public const Nettention.Proud.RmiID REQ_RaidGroupList = (Nettention.Proud.RmiID) 0x65a8;
        public const Nettention.Proud.RmiID REQ_RaidInvite = (Nettention.Proud.RmiID) 0x65b4;
        public const Nettention.Proud.RmiID REQ_RaidOpenInventory = (Nettention.Proud.RmiID) 0x65a5;
        public const Nettention.Proud.RmiID REQ_RaidOpenShop = (Nettention.Proud.RmiID) 0x65a6;
        public const Nettention.Proud.RmiID REQ_RaidPlayAgain = (Nettention.Proud.RmiID) 0x65a7;
        public const Nettention.Proud.RmiID REQ_RaidReady = (Nettention.Proud.RmiID) 0x6598;
        public const Nettention.Proud.RmiID REQ_RaidReadyCancel = (Nettention.Proud.RmiID) 0x6599;
        public const Nettention.Proud.RmiID REQ_RaidReconnCharacters = (Nettention.Proud.RmiID) 0x65a1;
        public const Nettention.Proud.RmiID REQ_RaidReconnObjectMobs = (Nettention.Proud.RmiID) 0x65a0;
        public const Nettention.Proud.RmiID REQ_RaidRoomForceOut = (Nettention.Proud.RmiID) 0x65a3;
        public const Nettention.Proud.RmiID REQ_RaidRoomSecret = (Nettention.Proud.RmiID) 0x65a2;
        public const Nettention.Proud.RmiID REQ_RaidStart = (Nettention.Proud.RmiID) 0x659a;
        public const Nettention.Proud.RmiID REQ_Reconnect_User = (Nettention.Proud.RmiID) 0x659d;
        public const Nettention.Proud.RmiID REQ_Revival = (Nettention.Proud.RmiID) 0x659b;
        public const Nettention.Proud.RmiID REQ_SendDeviceInfo = (Nettention.Proud.RmiID) 0x65c4;
        public const Nettention.Proud.RmiID REQ_SkillLevelUp = (Nettention.Proud.RmiID) 0x65c6;
        public const Nettention.Proud.RmiID REQ_SkillReset = (Nettention.Proud.RmiID) 0x65c5;
        public const Nettention.Proud.RmiID REQ_SkillUse = (Nettention.Proud.RmiID) 0x6597;
        public const Nettention.Proud.RmiID REQ_TownServerAddress = (Nettention.Proud.RmiID) 0x659e;
        public const Nettention.Proud.RmiID REQ_UsePotion = (Nettention.Proud.RmiID) 0x65ae;
        /// <summary>
        /// A request added to this class must also have its value written into RmiIDList, because
        /// the array holds its own copies of the literals and does not pick up a new constant.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_Wisper = (Nettention.Proud.RmiID) 0x65b3;
        /// <summary>
        /// The IDs run in ascending order from 0x6591 to 0x65ca with one exception: 0x6977 sits
        /// between 0x65c8 and 0x65c9. From there on an entry's index is no longer its value minus
        /// 0x6591; for example, 0x65c9 is at index 57, not 56. Code that assumes the array is
        /// sorted, or that finds an ID by index, must allow for that entry.
        /// </summary>
        public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[] { 
            (Nettention.Proud.RmiID) 0x6591, (Nettention.Proud.RmiID) 0x6592, (Nettention.Proud.RmiID) 0x6593, (Nettention.Proud.RmiID) 0x6594, (Nettention.Proud.RmiID) 0x6595, 
            (Nettention.Proud.RmiID) 0x6596, (Nettention.Proud.RmiID) 0x6597, (Nettention.Proud.RmiID) 0x6598, (Nettention.Proud.RmiID) 0x6599, (Nettention.Proud.RmiID) 0x659a, 
            (Nettention.Proud.RmiID) 0x659b, (Nettention.Proud.RmiID) 0x659c, (Nettention.Proud.RmiID) 0x659d, (Nettention.Proud.RmiID) 0x659e, (Nettention.Proud.RmiID) 0x659f, 
            (Nettention.Proud.RmiID) 0x65a0, (Nettention.Proud.RmiID) 0x65a1, (Nettention.Proud.RmiID) 0x65a2, (Nettention.Proud.RmiID) 0x65a3, (Nettention.Proud.RmiID) 0x65a4, 
            (Nettention.Proud.RmiID) 0x65a5, (Nettention.Proud.RmiID) 0x65a6, (Nettention.Proud.RmiID) 0x65a7, (Nettention.Proud.RmiID) 0x65a8, (Nettention.Proud.RmiID) 0x65a9, 
            (Nettention.Proud.RmiID) 0x65aa, (Nettention.Proud.RmiID) 0x65ab, (Nettention.Proud.RmiID) 0x65ac, (Nettention.Proud.RmiID) 0x65ad, (Nettention.Proud.RmiID) 0x65ae, 
            (Nettention.Proud.RmiID) 0x65af, (Nettention.Proud.RmiID) 0x65b0, (Nettention.Proud.RmiID) 0x65b1, (Nettention.Proud.RmiID) 0x65b2, (Nettention.Proud.RmiID) 0x65b3, 
            (Nettention.Proud.RmiID) 0x65b4, (Nettention.Proud.RmiID) 0x65b5, (Nettention.Proud.RmiID) 0x65b6, (Nettention.Proud.RmiID) 0x65b7, (Nettention.Proud.RmiID) 0x65b8, 
            (Nettention.Proud.RmiID) 0x65b9, (Nettention.Proud.RmiID) 0x65ba, (Nettention.Proud.RmiID) 0x65bb, (Nettention.Proud.RmiID) 0x65bc, (Nettention.Proud.RmiID) 0x65bd, 
            (Nettention.Proud.RmiID) 0x65be, (Nettention.Proud.RmiID) 0x65bf, (Nettention.Proud.RmiID) 0x65c0, (Nettention.Proud.RmiID) 0x65c1, (Nettention.Proud.RmiID) 0x65c2, 
            (Nettention.Proud.RmiID) 0x65c3, (Nettention.Proud.RmiID) 0x65c4, (Nettention.Proud.RmiID) 0x65c5, (Nettention.Proud.RmiID) 0x65c6, (Nettention.Proud.RmiID) 0x65c7, 
            (Nettention.Proud.RmiID) 0x65c8, (Nettention.Proud.RmiID) 0x6977, (Nettention.Proud.RmiID) 0x65c9, (Nettention.Proud.RmiID) 0x65ca
         };
    }
}
