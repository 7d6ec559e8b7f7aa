/*
 * Defines the identifiers for client-to-server request messages as ProudNet RmiID constants,
 * numbered 30001 through 30024 without gaps. RmiIDList holds the same 24 values in declaration
 * order. Client and server must be built against the same numbers; the names only label them in
 * code.
 */
namespace PvP_C2S
{
    public class Common
    {
        /// <summary>
        /// Because these are const, callers compile the number into their own code. Changing a
        /// value therefore needs every assembly that references it rebuilt, or the two sides will
        /// disagree about which message an ID means.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_PvP_CredentialCheck = (Nettention.Proud.RmiID)30001;
        public const Nettention.Proud.RmiID REQ_PvP_HeroInfo = (Nettention.Proud.RmiID)30002;
        public const Nettention.Proud.RmiID REQ_PvP_EnterRoom = (Nettention.Proud.RmiID)30003;
        public const Nettention.Proud.RmiID REQ_PvP_EndLoading = (Nettention.Proud.RmiID)30004;
        public const Nettention.Proud.RmiID REQ_PvP_OutRoom = (Nettention.Proud.RmiID)30005;
        public const Nettention.Proud.RmiID REQ_PvP_HeroMove = (Nettention.Proud.RmiID)30006;
        public const Nettention.Proud.RmiID REQ_PvP_SkillUse = (Nettention.Proud.RmiID)30007;
        public const Nettention.Proud.RmiID REQ_PvP1_PlayAgainRequest = (Nettention.Proud.RmiID)30008;
        public const Nettention.Proud.RmiID REQ_PvP1_PlayAgainRequestCancel = (Nettention.Proud.RmiID)30009;
        public const Nettention.Proud.RmiID REQ_PvP1_PlayAgainResponse = (Nettention.Proud.RmiID)30010;
        public const Nettention.Proud.RmiID REQ_PvP1_Matching = (Nettention.Proud.RmiID)30011;
        public const Nettention.Proud.RmiID REQ_PvP1_MatchingCancel = (Nettention.Proud.RmiID)30012;
        public const Nettention.Proud.RmiID REQ_PvP_KeepWinningStreak = (Nettention.Proud.RmiID)30013;
        public const Nettention.Proud.RmiID REQ_PvP_TownServerAddress = (Nettention.Proud.RmiID)30014;
        public const Nettention.Proud.RmiID REQ_Move_Server = (Nettention.Proud.RmiID)30015;
        public const Nettention.Proud.RmiID REQ_PvP_ReconnectUser = (Nettention.Proud.RmiID)30016;
        public const Nettention.Proud.RmiID REQ_PVP_ReconnectLoadingComplete = (Nettention.Proud.RmiID)30017;
        /// <summary>
        /// Request and response IDs are not linked by arithmetic: 30018 pairs by name with
        /// RES_PvP_Enter_withRubby at 31039, not 31018.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_PvP_Enter_withRubby = (Nettention.Proud.RmiID)30018;
        public const Nettention.Proud.RmiID REQ_GetShopInfoList = (Nettention.Proud.RmiID)30019;
        public const Nettention.Proud.RmiID REQ_BuyShopItem = (Nettention.Proud.RmiID)30020;
        public const Nettention.Proud.RmiID REQ_GetShopInfoByBilling = (Nettention.Proud.RmiID)30021;
        /// <summary>
        /// Its same-purpose counterpart in the server-to-client list is named RES_ChatAll (31048),
        /// so exact name matching will not find it.
        /// </summary>
        public const Nettention.Proud.RmiID REQ_Chat = (Nettention.Proud.RmiID)30022;
        public const Nettention.Proud.RmiID REQ_Wisper = (Nettention.Proud.RmiID)30023;
        public const Nettention.Proud.RmiID REQ_OtherHeroBlockList = (Nettention.Proud.RmiID)30024;
        
        /// <summary>
        /// Lists all 24 constants above in declaration order and is built once, on first use of the
        /// class. A new constant is absent here until added by hand, so code that walks RmiIDList
        /// would miss it.
        /// </summary>
        public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]{REQ_PvP_CredentialCheck, REQ_PvP_HeroInfo, REQ_PvP_EnterRoom, REQ_PvP_EndLoading, REQ_PvP_OutRoom, REQ_PvP_HeroMove, REQ_PvP_SkillUse, REQ_PvP1_PlayAgainRequest, REQ_PvP1_PlayAgainRequestCancel, REQ_PvP1_PlayAgainResponse, REQ_PvP1_Matching, REQ_PvP1_MatchingCancel, REQ_PvP_KeepWinningStreak, REQ_PvP_TownServerAddress, REQ_Move_Server, REQ_PvP_ReconnectUser, REQ_PVP_ReconnectLoadingComplete, REQ_PvP_Enter_withRubby, REQ_GetShopInfoList, REQ_BuyShopItem, REQ_GetShopInfoByBilling, REQ_Chat, REQ_Wisper, REQ_OtherHeroBlockList};
    }
}
