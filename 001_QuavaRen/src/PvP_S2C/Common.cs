/*
 * Defines the identifiers for server-to-client messages as ProudNet RmiID constants, 56 of them
 * numbered 31001 through 31056 without gaps. RmiIDList holds all 56 in declaration order. The
 * range starts 1000 above the request range of 30001 to 30024, so no ID here collides with a
 * request ID. RES_ entries share a name with a request, while NOTI_ entries sit among them under
 * their own numbers.
 */
namespace PvP_S2C
{
    public class Common
    {
        /// <summary>
        /// Takes the first number in the range, which shifts the same-named pairs.
        /// REQ_PvP_CredentialCheck is 30001 but RES_PvP_CredentialCheck is 31002, so a response ID
        /// cannot be computed by adding 1000 to a request ID.
        /// </summary>
        public const Nettention.Proud.RmiID RES_CommonError = (Nettention.Proud.RmiID)31001;
        public const Nettention.Proud.RmiID RES_PvP_CredentialCheck = (Nettention.Proud.RmiID)31002;
        public const Nettention.Proud.RmiID RES_PvP_HeroInfo = (Nettention.Proud.RmiID)31003;
        public const Nettention.Proud.RmiID RES_PvP_EnterRoom = (Nettention.Proud.RmiID)31004;
        /// <summary>
        /// Sits between two RES_ entries, so from here on the distance between a request and its
        /// same-named response grows. REQ_PvP_OutRoom 30005 maps to 31006, and REQ_PvP_SkillUse
        /// 30007 maps to 31010.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_PvP_EnterHero = (Nettention.Proud.RmiID)31005;
        public const Nettention.Proud.RmiID RES_PvP_OutRoom = (Nettention.Proud.RmiID)31006;
        public const Nettention.Proud.RmiID NOTI_PvP_OutHero = (Nettention.Proud.RmiID)31007;
        public const Nettention.Proud.RmiID NOTI_PvP_StartSync = (Nettention.Proud.RmiID)31008;
        public const Nettention.Proud.RmiID NOTI_PvP_HeroMove = (Nettention.Proud.RmiID)31009;
        /// <summary>
        /// RES_PvP_SkillUse (31010) and NOTI_PvP_SkillUse (31011) share a name stem but are
        /// distinct IDs, so a receiver has to tell them apart by number.
        /// </summary>
        public const Nettention.Proud.RmiID RES_PvP_SkillUse = (Nettention.Proud.RmiID)31010;
        public const Nettention.Proud.RmiID NOTI_PvP_SkillUse = (Nettention.Proud.RmiID)31011;
        public const Nettention.Proud.RmiID NOTI_PvP_SpawnBullet = (Nettention.Proud.RmiID)31012;
        public const Nettention.Proud.RmiID NOTI_PvP_DestroyBullet = (Nettention.Proud.RmiID)31013;
        public const Nettention.Proud.RmiID NOTI_PvP_SkillHitBox = (Nettention.Proud.RmiID)31014;
        public const Nettention.Proud.RmiID NOTI_PvP_StunOff = (Nettention.Proud.RmiID)31015;
        public const Nettention.Proud.RmiID NOTI_PvP_KnockDownOff = (Nettention.Proud.RmiID)31016;
        public const Nettention.Proud.RmiID NOTI_PvP_HPRegen = (Nettention.Proud.RmiID)31017;
        public const Nettention.Proud.RmiID NOTI_PvP_SPRegen = (Nettention.Proud.RmiID)31018;
        public const Nettention.Proud.RmiID NOTI_PvP_StateChange = (Nettention.Proud.RmiID)31019;
        public const Nettention.Proud.RmiID NOTI_PvP_Dead = (Nettention.Proud.RmiID)31020;
        public const Nettention.Proud.RmiID NOTI_PvP3_BattlePoint = (Nettention.Proud.RmiID)31021;
        public const Nettention.Proud.RmiID NOTI_PvP3_Revival = (Nettention.Proud.RmiID)31022;
        /// <summary>
        /// These three differ only in their final letter and in number, taking the consecutive
        /// values 31023, 31024 and 31025.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_PvP1_RewardResult_F = (Nettention.Proud.RmiID)31023;
        public const Nettention.Proud.RmiID NOTI_PvP1_RewardResult_I = (Nettention.Proud.RmiID)31024;
        public const Nettention.Proud.RmiID NOTI_PvP3_RewardResult_T = (Nettention.Proud.RmiID)31025;
        public const Nettention.Proud.RmiID RES_PvP1_MatchingStart = (Nettention.Proud.RmiID)31026;
        public const Nettention.Proud.RmiID RES_PvP1_MatchingCancel = (Nettention.Proud.RmiID)31027;
        public const Nettention.Proud.RmiID RES_PvP1_MatchingResult = (Nettention.Proud.RmiID)31028;
        public const Nettention.Proud.RmiID RES_PvP_KeepWinningStreak = (Nettention.Proud.RmiID)31029;
        /// <summary>
        /// The play-again messages come as RES_/NOTI_ pairs at 31030 to 31033, followed by
        /// NOTI_PVP1_PlayAgainResponse at 31034. That last one spells PVP1 in capitals, unlike
        /// REQ_PvP1_PlayAgainResponse at 30010, so a case-sensitive name lookup across the two
        /// lists will not match them.
        /// </summary>
        public const Nettention.Proud.RmiID RES_PvP1_PlayAgainRequest = (Nettention.Proud.RmiID)31030;
        public const Nettention.Proud.RmiID NOTI_PvP1_PlayAgainRequest = (Nettention.Proud.RmiID)31031;
        public const Nettention.Proud.RmiID RES_PvP1_PlayAgainRequestCancel = (Nettention.Proud.RmiID)31032;
        public const Nettention.Proud.RmiID NOTI_PvP1_PlayAgainRequestCancel = (Nettention.Proud.RmiID)31033;
        public const Nettention.Proud.RmiID NOTI_PVP1_PlayAgainResponse = (Nettention.Proud.RmiID)31034;
        public const Nettention.Proud.RmiID NOTI_PvP1_Restart = (Nettention.Proud.RmiID)31035;
        public const Nettention.Proud.RmiID RES_PvP_TownServerAddress = (Nettention.Proud.RmiID)31036;
        /// <summary>
        /// Matches REQ_Move_Server (30015) by name only if the PvP_ part is ignored, another place
        /// where matching names between the lists needs care.
        /// </summary>
        public const Nettention.Proud.RmiID RES_PvP_Move_Server = (Nettention.Proud.RmiID)31037;
        public const Nettention.Proud.RmiID RES_PvP_ReconnectUser = (Nettention.Proud.RmiID)31038;
        public const Nettention.Proud.RmiID RES_PvP_Enter_withRubby = (Nettention.Proud.RmiID)31039;
        public const Nettention.Proud.RmiID NOTI_Signboard = (Nettention.Proud.RmiID)31040;
        public const Nettention.Proud.RmiID NOTI_PlayTimeSync = (Nettention.Proud.RmiID)31041;
        public const Nettention.Proud.RmiID RES_GetShopInfoList = (Nettention.Proud.RmiID)31042;
        public const Nettention.Proud.RmiID RES_BuyShopItem = (Nettention.Proud.RmiID)31043;
        public const Nettention.Proud.RmiID RES_GetShopInfoByBilling = (Nettention.Proud.RmiID)31044;
        public const Nettention.Proud.RmiID NOTI_PvP3_WaitingRoomInvite = (Nettention.Proud.RmiID)31045;
        public const Nettention.Proud.RmiID NOTI_ChargeActionPoint = (Nettention.Proud.RmiID)31046;
        public const Nettention.Proud.RmiID NOTI_PvP_Tickets = (Nettention.Proud.RmiID)31047;
        /// <summary>
        /// Carries an All suffix that its request, REQ_Chat at 30022, does not have.
        /// </summary>
        public const Nettention.Proud.RmiID RES_ChatAll = (Nettention.Proud.RmiID)31048;
        /// <summary>
        /// Spelled Wisper, as in REQ_Wisper at 30023. RES_Wisper (31049) and NOTI_Wisper (31050)
        /// are separate IDs.
        /// </summary>
        public const Nettention.Proud.RmiID RES_Wisper = (Nettention.Proud.RmiID)31049;
        public const Nettention.Proud.RmiID NOTI_Wisper = (Nettention.Proud.RmiID)31050;
        public const Nettention.Proud.RmiID NOTI_Hide = (Nettention.Proud.RmiID)31051;
        public const Nettention.Proud.RmiID NOTI_OverDriveSkillPoint = (Nettention.Proud.RmiID)31052;
        public const Nettention.Proud.RmiID NOTI_BuffAdd = (Nettention.Proud.RmiID)31053;
        public const Nettention.Proud.RmiID NOTI_BuffDelete = (Nettention.Proud.RmiID)31054;
        public const Nettention.Proud.RmiID RES_OtherHeroBlockList = (Nettention.Proud.RmiID)31055;
        /// <summary>
        /// This is the highest ID, 31056, so keeping the range gapless means a new entry takes
        /// 31057. A new entry also has to be appended to RmiIDList below.
        /// </summary>
        public const Nettention.Proud.RmiID NOTI_MoveBlockOff = (Nettention.Proud.RmiID)31056;

        /// <summary>
        /// Lists all 56 constants above in declaration order and is built once, on first use of the
        /// class. It holds its own copy of the values, so adding or removing a constant above
        /// changes nothing here until the array is edited too. Code that walks RmiIDList sees only
        /// what is listed.
        /// </summary>
        public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]{RES_CommonError, RES_PvP_CredentialCheck, RES_PvP_HeroInfo, RES_PvP_EnterRoom, NOTI_PvP_EnterHero, RES_PvP_OutRoom, NOTI_PvP_OutHero, NOTI_PvP_StartSync, NOTI_PvP_HeroMove, RES_PvP_SkillUse, NOTI_PvP_SkillUse, NOTI_PvP_SpawnBullet, NOTI_PvP_DestroyBullet, NOTI_PvP_SkillHitBox, NOTI_PvP_StunOff, NOTI_PvP_KnockDownOff, NOTI_PvP_HPRegen, NOTI_PvP_SPRegen, NOTI_PvP_StateChange, NOTI_PvP_Dead, NOTI_PvP3_BattlePoint, NOTI_PvP3_Revival, NOTI_PvP1_RewardResult_F, NOTI_PvP1_RewardResult_I, NOTI_PvP3_RewardResult_T, RES_PvP1_MatchingStart, RES_PvP1_MatchingCancel, RES_PvP1_MatchingResult, RES_PvP_KeepWinningStreak, RES_PvP1_PlayAgainRequest, NOTI_PvP1_PlayAgainRequest, RES_PvP1_PlayAgainRequestCancel, NOTI_PvP1_PlayAgainRequestCancel, NOTI_PVP1_PlayAgainResponse, NOTI_PvP1_Restart, RES_PvP_TownServerAddress, RES_PvP_Move_Server, RES_PvP_ReconnectUser, RES_PvP_Enter_withRubby, NOTI_Signboard, NOTI_PlayTimeSync, RES_GetShopInfoList, RES_BuyShopItem, RES_GetShopInfoByBilling, NOTI_PvP3_WaitingRoomInvite, NOTI_ChargeActionPoint, NOTI_PvP_Tickets, RES_ChatAll, RES_Wisper, NOTI_Wisper, NOTI_Hide, NOTI_OverDriveSkillPoint, NOTI_BuffAdd, NOTI_BuffDelete, RES_OtherHeroBlockList, NOTI_MoveBlockOff};
    }
}
