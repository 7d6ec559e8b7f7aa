/*
 * Defines the result codes for friend requests, blocking and other-hero lookups. Each enum starts
 * OK = 0 and UNKNOWN_ERROR = 1, and SQL_Error = 2 where it is present, by implicit numbering.
 * Failures jump to explicit codes in the 12039–12053 range. Several members share a value, so a
 * receiver comparing numbers cannot tell them apart, and Enum.ToString on such a value may return
 * either name.
 */
namespace QuavaRen
{
    public enum FriendRequestSendResult
    {
        OK,
        UNKNOWN_ERROR,
        SQL_Error,

        /// <summary>
        /// NOT_ALLOW_SELF_HERO and NOT_ALLOW_ACCOUNT_HERO are both 12041, and the two target-count
        /// members below are both 12048, so the number alone does not say which check failed.
        /// </summary>
        NOT_ALLOW_SELF_HERO     = 12041,
        NOT_FIND_HERO_DATA      = 12042,
        NOT_ALLOW_ACCOUNT_HERO  = 12041,

        ENOUSH_FRIEND_MAX_COUNT = 12043,

        ALREADY_FRIEND_HERO                         = 12044,
        ALREADY_FRIEND_REQUEST_SEND                 = 12045,
        ALREADY_FRIEND_REQUEST_RECEIVE              = 12046,
        
        ENOUSH_FRIEND_REQUEST_SEND_MAX_COUNT        = 12047,
        ENOUSH_TARKET_FRIEND_MAX_COUNT              = 12048,
        ENOUSH_TARKET_FRIEND_REQUEST_RECEIVE_MAX_COUNT = 12048,
        ENOUSH_FRIEND_REQUEST_SEND_DAILY_MAX_COUNT  = 12049,
    }

    public enum FriendRequestAcceptResult
    {
        OK,
        UNKNOWN_ERROR,
        SQL_Error,

        NOT_ALLOW_SELF_HERO            = 12041,
        NOT_FIND_HERO_DATA             = 12042,          
        NOT_ALLOW_ACCOUNT_HERO         = 12041,
                                             
        NOT_FIND_FRIEND_REQUEST        = 12042,
                                                            
        ENOUSH_FRIEND_MAX_COUNT        = 12043,
                                    
        ENOUSH_TARKET_FRIEND_MAX_COUNT  = 12048,
        ENOUSH_FRIEND_INSERT_DAILY_MAX_COUNT = 12050,
    }

    public enum FriendRequestDenyResult
    {
        OK,
        UNKNOWN_ERROR,
        SQL_Error,
                             
        NOT_FIND_HERO_DATA          = 12042,          
        /// <summary>
        /// Both failure members here are 12042, so a missing hero and a missing request arrive as
        /// the same code.
        /// </summary>
        NOT_FIND_FRIEND_REQUEST     = 12042,
    }

    public enum FriendRequestDeleteResult
    {
        OK,
        UNKNOWN_ERROR,
        SQL_Error,

        NOT_FIND_HERO_DATA          = 12042,          
                
        /// <summary>
        /// Deleting a request reports a missing request as 12051, while accepting and denying use
        /// 12042.
        /// </summary>
        NOT_FIND_FRIEND_REQUEST     = 12051,
    }

    public enum FriendRequestSearchResult
    {
    	OK,
        UNKNOWN_ERROR,

        NOT_FIND_DATA_HERO_NAME = 12042,
        		
        // 자기 자신을 조회시 오류 패킷
        NOT_ALLOW_SELF_HERO     = 12039,
        /// <summary>
        /// NOT_ALLOW_ACCOUNT_HERO keeps 12041, but the self-hero case above is 12039 here rather
        /// than the 12041 the other friend enums use.
        /// </summary>
        NOT_ALLOW_ACCOUNT_HERO  = 12041
    }

    public enum FriendRequestSendListResult
    {
        OK,
        UNKNOWN_ERROR,
    }

    public enum FriendRequestReceiveListResult
    {
        OK,
        UNKNOWN_ERROR,
    }

    public enum FriendRequestSuggestListResult
    {
        OK,
        UNKNOWN_ERROR,
    }

    public enum InviteDenyResult
    {
        OK,
        UNKNOWN_ERROR,
    }

    // return
    public enum OtherHeroBlockAddResult
    {
        OK,
        
        UNKNOWN_ERROR,
        SQL_Error,

        /// <summary>
        /// Unlike FriendRequestSendResult, 12041 here covers both a self-hero and a missing hero,
        /// and the account-hero case moves to 12042.
        /// </summary>
        NOT_ALLOW_SELF_HERO       = 12041,
        NOT_FIND_HERO             = 12041,
        
        NOT_ALLOW_ACCOUNT_HERO    = 12042,
        
        ALEADY_BLOCK_HERO         = 12052
    }

    // return
    public enum OtherHeroBlockDeleteResult
    {
        OK,
        
        UNKNOWN_ERROR,
        SQL_Error,

        NOT_FIND_HERO           = 12042,
        NOT_FIND_BLOCK_HERO     = 12053
    }

    // return
    public enum OtherHeroInfoResult
    {
        OK,
        UNKNOWN_ERROR,      //Not Used

        NOT_FIND_HERO_Data = 12042,    // 해당 유저를 찾을 수 없음
    }

    // return
    public enum OtherHeroRelationResult
    {
        OK,
        UNKNOWN_ERROR,      //Not Used

        NOT_FIND_HERO_Data = 12042,    // 해당 유저를 찾을 수 없음
    }
    
    // return
    public enum OtherHeroBlockListResult
    {
        OK,
        UNKNOWN_ERROR,
        /// <summary>
        /// Normal and Success are aliases of OK, so all three names compare equal to 0.
        /// </summary>
        Normal = OK,
        Success = OK,
    }
}
