/*
 * Declares integer-backed enumerations that serve as result codes and as state or type tags. The
 * result codes cover shop purchases, reconnects, item and skill use, rewards, quests, whispers and
 * raid rooms. The state and type tags cover server modes, sessions, town states, game objects, and
 * daily and CDungeon dungeons. Every enum with an OK member sets it to 0 except
 * UserEventMissionResult. Many enums add aliases such as Success or Normal that equal OK. Several
 * numbers recur across enums under the same or a different name, so a code must be read against
 * the enum it came from.
 */
namespace QuavaRen
{
    public enum ShopBuyResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        SQLError = 2,
        INVALID_ACCOUNT_INDEX = 3,
        /// <summary>
        /// Shop-specific failures run consecutively from 2048 to 2060, while the low values 1 to 3
        /// cover generic, SQL and account failures.
        /// </summary>
        INVALID_SHOP_INDEX = 2048,
        INVALID_CARD_GACHADATA = 2049,
        INVALID_PACKAGE_DATA = 2050,
        INVALID_POINT_DATA = 2051,
        INVALID_EQUIP_ITEM_DATA = 2052,
        INVALID_ITEM_GACHADATA = 2053,
        INVALID_ITEM_COSTUME = 2054,
        NOT_PAY = 2055,
        ALREADY_SHOP_BUY = 2056,
        ALREADY_SHOP_BUY_GOOGLE = 2057,
        CANCEL_PAY_GOOGLE = 2058,
        INVALID_PREMIUM_DATA = 2059,
        INVALID_TABLE_DATA = 2060,
        /// <summary>
        /// The free-card and price codes form a separate block from 50280 to 50282.
        /// </summary>
        NOT_FREECARD_TIME = 50280,
        NOT_ENOUGH_PRICE = 50281,
        NOT_PREMIUM_FREECARD = 50282,
        /// <summary>
        /// Success is an alias for OK, so the two compare equal. When several members share a
        /// value, Enum.ToString may return either name.
        /// </summary>
        Success = OK,
    }

    public enum ShopInfoListResult
    {
        OK = 0,
        SQLError = 1,
        INVALID_HERO_INDEX = 2,
        INVALID_ACCOUNT_INDEX = 3,
        Normal = OK,
    }

    public enum ReconnectResult
    {
        OK = 0,
        Disonnnected_First_User = 1,
        UserMove = 2,
        Not_Reconnect = 3,
        Success = OK,
    }

    public enum UserSessionState
    {
        LOGIN = 0,
        LOGOUT_SAVING = 1,
        /// <summary>
        /// No member has the value 2, so casting 2 to this type gives an unnamed value that
        /// Enum.IsDefined reports as undefined.
        /// </summary>
        LOGOUT_FAIL = 3,
        CACHED = 4
    }

    public enum ServerMode
    {
        ServerMode_None = 0,
        ServerMode_Status = 1,
        ServerMode_UserDB = 2,
        ServerMode_Entry = 3,
        ServerMode_GameDB = 4,
        ServerMode_Lobby = 5,
        ServerMode_Battle = 6,
        ServerMode_Raid = 7,
        ServerMode_Matching = 8,
        ServerMode_PvP = 9,
        ServerMode_Chatting = 10,
        ServerMode_CDungeon = 11,
        /// <summary>
        /// Members run consecutively from 0, so ServerMode_MAX takes 12, one past
        /// ServerMode_CDungeon at 11.
        /// </summary>
        ServerMode_MAX = 12
    }

    public enum TownPlayerState
    {
        NONE = 0,
        TOWN = 1,
        SINGLE_DUNGEON = 2,
        CHALLENGE_STAGE = 3,
        PVP_MATCHING = 4
    }

    public enum SignboardReloadResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1
    }

    public enum UpdateRecommendServerResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1
    }

    public enum UpdateMarketConfigResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1
    }

    public enum UpdateInspectManagingResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1
    }

    public enum TutorialCheckResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        INVALID_TUTORIAL = 15000,
        ALREADY_TUTORIAL = 15001
    }

    public enum eRaidDifficulty
    {
        /// <summary>
        /// Members take implicit values: None 0, Normal 1, Hard 2, Expert 3 and MAX 4.
        /// </summary>
        None,
        Normal,
        Hard,
        Expert,
        MAX
    }

    public enum eROLLING_NOTICE_FROM
    {
        /// <summary>
        /// Implicit values start at 0 for NONE and rise by one, so QUEST is 11. Inserting a member
        /// in the middle shifts every later value.
        /// </summary>
        NONE,
        SHOP,
        GACHA,
        GACHA_GROUP,
        EVENT,
        MISSION,
        EVOLUTION,
        EXTRACT,
        PREMIUM,
        PREMIUM_FREEGACHA,
        PVPREWARD,
        QUEST
    }

    public enum SendDeviceInfoResult
    {
        OK = 0,
        SQLError = 1,
        Success = OK,
    }

    public enum ReqMoveServerResult
    {
        OK = 0,
        NOT_MOVE = 2028,
        Success = OK,
    }

    public enum ReqTownServer
    {
        OK = 0,
        /// <summary>
        /// None is 2027, not 0, so it stays distinct from OK and from its three aliases Normal,
        /// Success and ReqTownServer_Success.
        /// </summary>
        None = 2027,
        NOT_MOVE = 2028,
        Normal = OK,
        Success = OK,
        ReqTownServer_Success = OK,
    }

    public enum UseItemResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        INVALID_ITEM = 2137,
        NOT_USE = 2138,
        NOT_ENOUGH_COUNT = 2139,
        Success = OK,
    }

    public enum SkillChangeResult
    {
        OK = 0,
        SQLError = 1,
        /// <summary>
        /// Codes 2074 to 2079 come before a separate block from 98133 to 98135.
        /// </summary>
        INVALID_HERO_ID = 2074,
        INVALID_SKILL_ID = 2075,
        NOT_ENOUGH_GOLD = 2076,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_HERO_LEVEL = 2078,
        MIN_LEVEL = 2079,
        NOT_ENOUGH_SKILLPOINT = 98134,
        /// <summary>
        /// NOT_ENOUGH_ITEM at 98133 is one below NOT_ENOUGH_SKILLPOINT at 98134 although it is
        /// declared after it; the explicit values, not the declaration order, set the numbers.
        /// </summary>
        NOT_ENOUGH_ITEM = 98133,
        MAX_LEVEL = 98135,
        /// <summary>
        /// Shares 98135 with MAX_LEVEL, so the two compare equal and a switch cannot list them as
        /// separate case labels.
        /// </summary>
        NOMORE_LEVEL_UP = 98135
    }

    public enum SkillUseResult
    {
        OK = 0,
        /// <summary>
        /// The values 2108 to 2110 are also used by RevivalResult as ALL_DEAD, HERO_ALIVE and
        /// DISABLE_REVIVE, and 2111 is also RewardRaidResult.INVALID_RAID_ID, so a bare number
        /// needs its enum to be read.
        /// </summary>
        INVALID_TYPE = 2108,
        VIOLATION_COOLTIME = 2109,
        VIOLATION_SP = 2110,
        INVALID_SKILL = 2111
    }

    public enum UserEventMissionResult
    {
        /// <summary>
        /// Here NONE is 0 and OK is 1, so a zero-initialised field of this type reads as NONE
        /// rather than OK.
        /// </summary>
        NONE = 0,
        OK = 1,
        SQL_ERROR = 2,
        INVALID_HERO_INDEX = 3,
        INVALID_ACCOUNT_INDEX = 4
    }

    public enum RevivalResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        /// <summary>
        /// 2077 is the same value as NOT_ENOUGH_CASH in SkillChangeResult and in the raid room
        /// enums.
        /// </summary>
        NOT_ENOUGH_DIA = 2077,
        ALL_DEAD = 2108,
        HERO_ALIVE = 2109,
        DISABLE_REVIVE = 2110,
        Success = OK,
    }

    public enum RewardRaidResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        INVALID_RAID_ID = 2111,
        /// <summary>
        /// 2045 matches INVALID_HERO_INDEX in QuestRewardResult and RewardChapterResult.
        /// </summary>
        INVALID_HERO_INDEX = 2045,
        NOT_ENOUGH_ITEM_INVENTORY = 2112,
        NOT_ENOUGH_CARD_INVENTORY = 2113,
        NOT_ENOUGH_ALL_INVENTORY = 2114,
        Success = OK,
    }

    public enum RewardRoute
    {
        /// <summary>
        /// Fail is the default value 0. The other routes take implicit values 1 to 10 in
        /// declaration order, ending with ItemExtraction at 10.
        /// </summary>
        Fail,
        Single_Chapter,
        ChapterFirstClear,
        Tower_of_Challenge,
        Raid,
        Mission,
        Quest,
        Stamp,
        Shop,
        ItemCraft,
        ItemExtraction
    }

    public enum QuestRewardResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        INVALID_HERO_INDEX = 2045,
        MAX_MAIL_BOX = 2070,
        ALREADY_GET = 2046,
        NOT_OPEN = 2047,
        QUEST_ING = 2071,
        REWARD_FAIL = 2072
    }

    public enum RewardChapterResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        INVALID_EPISODE_INDEX = 2042,
        INVALID_HERO_INDEX = 2045,
        ALREADY_GET = 2046,
        NOT_OPEN = 2047
    }

    public enum RewardEpisodeResult
    {
        OK = 0,
        /// <summary>
        /// Uses sequential codes 1 to 5 instead of the 204x codes in RewardChapterResult. For
        /// example, ALREADY_GET is 3 here but 2046 there.
        /// </summary>
        INVALID_EPISODE_INDEX = 1,
        INVALID_HERO_INDEX = 2,
        ALREADY_GET = 3,
        NOT_OPEN = 4,
        UNKNOWN_ERROR = 5
    }

    public enum UserQuestState
    {
        /// <summary>
        /// Values follow declaration order from 0 to 5, so PRE at 5 compares greater than REWARDED
        /// at 4 in any numeric comparison.
        /// </summary>
        DISABLE = 0,
        OPEN = 1,
        ING = 2,
        DONE = 3,
        REWARDED = 4,
        PRE = 5,
    }

    public enum WisperResult
    {
        OK = 0,
        /// <summary>
        /// BLOCK_HERO and BLOCKED_HERO are separate codes (1 and 6), as are NOT_LOGIN_HERO and
        /// NOT_LOGINED_HERO (3 and 7).
        /// </summary>
        BLOCK_HERO = 1,
        INVALID_HERO = 2,
        NOT_LOGIN_HERO = 3,
        NOT_ALLOW_SELF_HERO = 4,
        ACCOUNT_INFO_IS_WRONG = 5,
        BLOCKED_HERO = 6,
        NOT_LOGINED_HERO = 7,
        THIS_ACCOUNT_HAS_ANOTHER_LOGINED_HERO = 8,
    }

    public enum RaidServer_RoomCreateResult
    {
        OK = 0,
        NOT_FOUND_GROUP_INFO = 2098,
        ID_IS_MAX = 2099
    }

    public enum RaidMakeRoomResult
    {
        OK = 0,
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127,
        INVALID_ID = 2128,
        /// <summary>
        /// NO_ROOM_AVAILABLE is 2123 here but 2101 in RaidRoomEnterQuickResult.
        /// </summary>
        NO_ROOM_AVAILABLE = 2123
    }

    public enum RaidRoomReadyResult
    {
        OK = 0,
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127,
        IS_OWNER = 2103,
        ALREADY_READY = 2104,
        RAID_READY_NOT_ENOUGH_TICKET = 2181,
        Success = OK,
    }

    public enum RaidRoomReadyCancelResult
    {
        OK = 0,
        IS_OWNER = 2103,
        /// <summary>
        /// ALREADY_CANCEL is 2104, the same number as ALREADY_READY in RaidRoomReadyResult.
        /// ALREADY_STARTED at 2105 equals NOT_OWNER in RaidRoomStartResult.
        /// </summary>
        ALREADY_CANCEL = 2104,
        ALREADY_STARTED = 2105,
        Success = OK,
    }

    public enum RaidRoomStartResult
    {
        OK = 0,
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127,
        NOT_OWNER = 2105,
        NOT_ALL_READY = 2106,
        ALREADY_START = 2107,
        RAID_START_NOT_ENOUGH_TICKET = 2180,
        Success = OK,
    }

    public enum RaidRoomSecretResult
    {
        OK = 0,
        NO_ROOM_ID = 2135,
        NOT_OWNER = 2136,
        /// <summary>
        /// 2137 and 2138 also appear in UseItemResult as INVALID_ITEM and NOT_USE.
        /// </summary>
        ALREADY_SECRET_ROOM = 2137,
        ALREADY_OPEN_ROOM = 2138,
        Success = OK,
    }

    public enum RaidRoomForceOutResult
    {
        OK = 0,
        NO_ROOM_ID = 2135,
        NOT_OWNER = 2136,
        NOT_IN_ROOM = 2183,
        Success = OK,
    }

    public enum RaidRoomsListResult
    {
        OK = 0,
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127,
        NO_EMPTY_ROOM = 2124
    }

    public enum RaidRoomEnterQuickResult
    {
        OK = 0,
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127,
        NO_ROOM_AVAILABLE = 2101,
        ALREADY_FULL = 2102
    }

    public enum RaidSelectRoomEnterResult
    {
        OK = 0,
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127,
        INVALID_ROOM_ID = 2128,
        ALEADY_FULL_PLAYER = 2129,
        ALEADY_PLAYING = 2130,
        SECRET_ROOM = 2131,
        NOT_FIND_RAID_ROOM = 2132,
        NOT_FIND_INVITE_HERO = 2133
    }

    public enum RaidInviteResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
        /// <summary>
        /// Invite failures use a block from 70028 to 70035, and no member takes 70031 or 70032.
        /// </summary>
        NOT_FRIEND_HERO = 70028,
        INVALID_HERO = 70029,
        NOT_LOGIN_HERO = 70030,
        NOT_BATTLE_SERVER_HERO = 70033,
        NOT_ALLOW_RAID_INVITE = 70034,
        WAIT_INVITE_USER = 70035
    }

    public enum RaidEnterConditionCheckResult
    {
        OK = 0,
        /// <summary>
        /// These six failure codes recur with the same names and values in the make, ready, start,
        /// list, quick-enter and select-enter raid enums.
        /// </summary>
        INVALID_RAID_ID = 2100,
        NOT_ENOUGH_TICKET = 2084,
        NOT_ENOUGH_CASH = 2077,
        NOT_ENOUGH_INVENTORY = 2125,
        NOT_CLEAR_EPISODE = 2126,
        NOT_LEVEL = 2127
    }

    public enum RaidExitResult
    {
        OK = 0,
        Success = OK,
    }

    public enum RaidObjectStateChange
    {
        NONE,
        MOB_PHASE_1,
        MOB_PHASE_2
    }

    public enum eGameObjectType
    {
        NONE,
        COLLIDER_START,
        COLLIDER_END,
        HERO,
        MONSTER,
        HIT_BOX,
        BULLET,
        TRAP,
        /// <summary>
        /// AVATAR is an alias for HERO, which is 3, so the two cannot be told apart at runtime.
        /// </summary>
        AVATAR = HERO,
    }

    public enum eFrameMoveType
    {
        None,
        knockDown,
        knockBack,
        Skill
    }

    public enum eDrawGeometryShape
    {
        NONE,
        BOX,
        SPHERE
    }
}
namespace QuavaRen.DailyDungeon
{
    public enum EventType
    {
        /// <summary>
        /// Starts at 1, so REWARD_MULTIPLE is 2 and REWARD_ADD is 3. default(EventType) is 0, which
        /// has no name.
        /// </summary>
        CASH_PECENT = 1,
        REWARD_MULTIPLE,
        REWARD_ADD
    }

    public enum DailyGrade
    {
        /// <summary>
        /// EASY is 1, and the later grades count up to EXPERT at 4. As with EventType, 0 is
        /// unnamed.
        /// </summary>
        EASY = 1,
        NORMAL,
        HARD,
        EXPERT
    }

    public enum Result
    {
        OK = 0,
        SQL_ERROR = 1,
        ENTER_NOT_DAY = 2,
        ENTER_NOT_GROUP_DATA = 3,
        ENTER_NOT_DATA = 4,
        ENTER_NOT_LEVEL = 5,
        ENTER_NOT_GRADE = 6,
        /// <summary>
        /// 50285 sits among single-digit codes. No member takes 7, the value between
        /// ENTER_NOT_GRADE and ENTER_NOT_ENOUGH_POINT.
        /// </summary>
        ENTER_NOT_ENOUGH_CASH = 50285,
        ENTER_NOT_ENOUGH_POINT = 8,
        SUCC_FAIL_REWARD_ITEM = 9,
        EXIT_OK = 10
    }
}
namespace QuavaRen.CDungeon.Entrance
{
    public enum Result
    {
        OK = 0,
        /// <summary>
        /// Failure codes run without gaps from 34002 to 34013, and SUCCESS and Success both alias
        /// OK.
        /// </summary>
        LEVEL_LIMIT = 34002,
        NO_ROOM_AVAILABLE = 34003,
        FAIL_ALREADY_HAVE_CHARACTER = 34004,
        FAIL_AREADY_CONNECT_DUNGEON = 34005,
        FAIL_BLOCKED_HERO = 34006,
        FAIL_DB_READ_FAIL = 34007,
        FAIL_EMPTY_REIDS = 34008,
        FAIL_FINISHED_DUNGEON_INFO = 34009,
        FAIL_INVALID_HERO = 34010,
        FAIL_NOT_ENOUGH_REIDS = 34011,
        FAIL_NOT_RAID_TIME = 34012,
        FAIL_SHOUTDOWN_EXCEPTION = 34013,
        SUCCESS = OK,
        Success = OK,
    }
}
namespace QuavaRen.CDungeon.Collect
{
    /// <summary>
    /// This Result is a separate type from the Entrance Result in a sibling namespace, so code that
    /// imports both namespaces must qualify whichever one it uses.
    /// </summary>
    public enum Result
    {
        OK = 0,
        EXCEEDING_QUANTITY = 1,
        BEYOND_DISTANCE = 2
    }
}
namespace QuavaRen
{
    public enum StampType
    {
        NORMAL = 0,
        EVENT = 1
    }
}
