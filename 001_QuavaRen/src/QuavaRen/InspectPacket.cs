/*
 * Defines the server inspection states, the results of changing them or updating Redis data, and
 * kick-out results keyed by account index or account ID.
 */
namespace QuavaRen
{
    public enum InspectStatus
    {
        None,
        Open,
        Block,
        KickAll,
        Close,
        RedisClear,
        Preview,
        PreOpen,
        /// <summary>
        /// Max is 8, one past PreOpen.
        /// </summary>
        Max,
    }


    // return
    public enum InspectStatusChangeResult
    {
        OK,
        UNKNOWN_ERROR,
    }

    // return
    public enum InspectRedisDataUpdateResult
    {
        OK,
        UNKNOWN_ERROR,
        NOT_SEVER_CLOSE_STATE,  // 게임 서버 CLOSE 상태가 아님
    }

    public enum KickoutResult
    {
        OK,
        Not_Found,
        OK_DB_Write_Fail,
        OK_Status_None,
    }

    public enum KickoutType
    {
        accountIndex,
        accountID,
    }
}
