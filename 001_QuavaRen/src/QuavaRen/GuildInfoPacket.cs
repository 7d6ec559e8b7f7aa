/*
 * Defines the result codes for guild lookup, creation, joining and its approval, member grades,
 * donations, level-ups, expulsion, withdrawal, settings and the weekly auction. Each enum starts
 * OK = 0 and SQLError = 1 by implicit numbering. It then mixes small implicit codes with explicit
 * codes, mostly in the 1295–1382 and 2145–2157 ranges. The same meaning does not always map to the
 * same number across enums, so a code must be read against the enum of the request that produced
 * it.
 */
namespace QuavaRen
{
    public enum GuildStateResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
    }

    public enum GuildSearchResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
    }

    public enum GuildNameOverlapResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        /// <summary>
        /// A taken name is 2145 here, while GuildMakeResult reports a taken name as 1369.
        /// </summary>
        OVERLAP_NAME = 2145,//이미 존재하는 길드명입니다
    }

    public enum GuildMakeResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        OVERLAP_NAME = 1369,//이미 존재하는 길드명입니다
        ALREADY_IN_GUILD = 1370,//이미 길드원입니다
        ALREADY_REQUEST_JOIN  = 1371,//이미 가입신청중입니다
        NOT_ENOUGH_LEVEL = 2078,//필요레벨부족
        NOT_ENOUGH_CASH = 2077,//필요루비부족
        NOT_ENOUGH_ITEM = 2086,//필요아이템부족
    }

    public enum GuildInfoResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        INVALID_GUILD_ID = 3,
    }

    public enum GuildRequestJoinResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        /// <summary>
        /// Here 1533 means a missing guild, as in GuildRequestJoinHerosResult, not the 1345 used by
        /// the membership and donation enums.
        /// </summary>
        INVALID_GUILDID = 1533,
        ALREADY_OTHER_GUILD_MEMBER = 1363,
        ALREADY_THIS_GUILD_MEMBER = 1364,
        ALREADY_REQUEST_JOIN = 1365,
        ALREADY_FULL = 1366,
        NOT_YET_JOINTIME = 1367,
        NOT_ENOUGH_JOIN_LEVEL = 1368,
    }
    
    public enum GuildChangeAutoJoinResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        /// <summary>
        /// NOT_HERO_ID and GUILD_NOT_EXIST follow INVALID_HERO by implicit numbering, so they are 3
        /// and 4.
        /// </summary>
        NOT_HERO_ID,
        GUILD_NOT_EXIST,
        NOT_GUILD_MANAGER = 1355,
        NOT_GUILD_MEMBER = 1347,
    }

    public enum GuildMembersResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILDID = 1345,//길드정보없음
    }

    public enum GuildMemberDonateResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILD_ID = 1345,
        NOT_GUILD_MEMBER = 1347,
        CANT_DONATE = 1348,
        NOT_ENOUGH_GOLD = 1349,
    }

    public enum GuildMemberDonateStateResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILD_ID = 1345,
        NOT_GUILD_MEMBER = 1347,
    }

    public enum GuildChangeMemberGradeResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        /// <summary>
        /// Three pairs collide in this enum: INVALID_HERO and INVALID_MEMBER_ID are both 1340,
        /// INVALID_GUILD_ID and TARGET_NOT_GUILD_MEMBER are both 1348, and NOT_GUILD_MANAGER and
        /// NOT_AUTHORITY are both 1351. Once sent, the two members of each pair look the same.
        /// </summary>
        INVALID_MEMBER_ID = 1340,//없는 영웅
        INVALID_GUILD_ID = 1348,
        JSON_DATA_NOT_FOUND = 1346,
        IM_NOT_GUILD_MEMBER = 1347,
        TARGET_NOT_GUILD_MEMBER = 1348,
        NOT_SELF_CHANGE = 1349,
        ALREADY_TARGET_GRADE = 1350,
        NOT_GUILD_MANAGER = 1351,
        MAX_GOOD_MEMBER_COUNT = 1297,//UI에서 상위계급에 최대인원체크
        MAX_SUB_MANAGER_COUNT = 1298,
        MAX_ELITE_MEMBER_COUNT = 1382,
        TARGET_MEMBER_MASTER = 2156,
        NOT_AUTHORITY = 1351,
        DISABLE_CHANGE_MASTER = 1299,
    }

    public enum GuildLevelupResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILD_ID = 1345,
        JSON_DATA_NOT_FOUND=1346,//업데이트 할 길드 정보 없음
        NOT_GUILD_MEMBER = 1347,
        /// <summary>
        /// A non-manager trying to level the guild gets 1358 here, while expulsion, settings and
        /// auto-join use 1355 for the same name.
        /// </summary>
        NOT_GUILD_MANAGER = 1358,
        NOT_ENOUGH_GOLD = 1376,
        ALREADY_MAX_LEVEL = 1377,
        ALREADY_THAT_LEVEL = 1295,
    }

    public enum GuildMemberExpulsionResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        /// <summary>
        /// NOT_HERO_ID shares 1340 with INVALID_HERO, so the two cases reach the caller as one
        /// code. GuildAllowJoinResult and GuildDenyJoinResult do the same.
        /// </summary>
        NOT_HERO_ID = 1340,//해당 계정에 생성된 영웅이 없음
        ALREADY_NOT_GUILD_MEMBER = 1342,
        GUILD_NOT_EXIST = 1354,
        NOT_GUILD_MANAGER= 1355,
        NOT_GUILD_MEMBER = 1347,
        NOT_SELF_EXPULSION = 2155, // 자신을 추방?!
    }
    
    public enum GuildWithdrawalResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILDID = 1345,//길드정보없음
        NOT_GUILD_MEMBER = 1347,
        GUILD_MASTER = 1359,
        ALREADY_WITHDRAWAL = 1360,
        ALREADY_EXPULSION = 1361,
    }

    public enum GuildSaveSettingResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        /// <summary>
        /// INVALID_GUILD_ID is 1340 here, the same as INVALID_HERO, rather than the 1345 other
        /// enums use for a missing guild.
        /// </summary>
        INVALID_GUILD_ID = 1340,
        NOT_GUILD_MANAGER = 1355,
        IM_NOT_GUILD_MEMBER = 1342,
        NOTICE_OVERFLOW = 1343,
        GRADE_OVERFLOW = 1344,
    }

    public enum GuildJoinStatusResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILD_ID = 1345,//없는 길드
        ALREADY_IN_GUILD = 1363,//길드원
        JOIN_STATUS_NOT_FOUND = 1362,
    }

    public enum GuildRequestJoinHerosResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        INVALID_GUILDID = 1533,//길드정보없음
    }

    public enum GuildAllowJoinResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        NOT_HERO_ID = 1340,//해당 계정에 생성된 영웅이 없음

        GUILD_NOT_EXIST = 1356,
        OTHER_GUILD_MEMBER = 2152,
        /// <summary>
        /// ALREADY_JOIN and ALREADY_DENY are both 1302, so a request that was already handled reads
        /// the same whichever way it was settled.
        /// </summary>
        ALREADY_JOIN = 1302,
        ALREADY_DENY = 1302,
        ALREADY_CANCEL = 2153,
        NOT_REQUEST_JOIN = 1357,
        MAX_MEMBER_COUNT = 1301,
        NOT_GUILD_MANAGER = 1358,
        NOT_GUILD_MEMBER = 1347,
    }

    public enum GuildDenyJoinResult
    {
        OK,
        SQLError,
        INVALID_HERO = 1340,//없는 영웅
        NOT_HERO_ID = 1340,//해당 계정에 생성된 영웅이 없음

        GUILD_NOT_EXIST = 1356,
        OTHER_GUILD_MEMBER = 1363,
        ALREADY_JOIN = 1302,
        ALREADY_DENY = 1302,
        /// <summary>
        /// Some codes differ from GuildAllowJoinResult: ALREADY_CANCEL is 1333 here and 2153 there,
        /// OTHER_GUILD_MEMBER is 1363 here and 2152 there, and NOT_GUILD_MANAGER is 1355 here and
        /// 1358 there.
        /// </summary>
        ALREADY_CANCEL = 1333,
        NOT_REQUEST_JOIN = 1357,
        NOT_GUILD_MANAGER = 1355,
        NOT_GUILD_MEMBER = 1347,
    }

    public enum GuildCancelJoinResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
	    INVALID_GUILDID,
	    /// <summary>
	    /// Implicit numbering continues after each explicit value, so INVALID_GUILDID is 3.
	    /// DISABLE_CANCEL_JOIN, ALREADY_THIS_GUILD_MEMBER and ALREADY_OTHER_GUILD_MEMBER become
	    /// 2147, 2148 and 2149.
	    /// </summary>
	    NOT_REQUEST_JOIN = 2146,
	    DISABLE_CANCEL_JOIN,
	    ALREADY_THIS_GUILD_MEMBER,
	    ALREADY_OTHER_GUILD_MEMBER,
    }

    public enum GuildAuctionInfoResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        INVALID_GUILD_ID = 3,
    }
    
    public enum GuildAuctionInfoListResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        INVALID_WEEK = 2150,
        INVALID_CUR_AUCTION = 2151,
    }

    public enum GuildAuctionResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        INVALID_GUILD_ID = 3,
        INVALID_WEEK = 2150,
        /// <summary>
        /// AUCTION_NOT_ING (2152) has the same value as GuildAllowJoinResult.OTHER_GUILD_MEMBER.
        /// NOT_PERMISSION (2151) has the same value as
        /// GuildAuctionInfoListResult.INVALID_CUR_AUCTION, so the enum type matters when decoding.
        /// </summary>
        AUCTION_NOT_ING = 2152,
        NOT_ENOUGH_GOLD = 2076,
        NOT_PERMISSION = 2151,
    }

    public enum GuildAuctionRewardResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,//없는 영웅
        INVALID_GUILD_ID = 3,
        INVALID_WEEK = 2150,
        AUCTION_ING = 2047,  
        /// <summary>
        /// ALREADY_GET is 2046, the same value as MissionRewardResult.ALREADY_GET.
        /// </summary>
        ALREADY_GET = 2046,
        NOT_REWARD = 2154,
    }
}
