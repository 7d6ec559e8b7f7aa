/*
 * Defines the result codes for guild tree actions: claiming the tree, checking its state, giving
 * love or items, raising its grade, collecting member rewards and distributing prism. Each enum
 * starts OK = 0, SQLError = 1 and INVALID_HERO = 2, so NOT_HERO_ID is always 3. Guild-wide
 * failures reuse the guild codes 1347, 1355 and 1356.
 */
namespace QuavaRen
{
    public enum GuildTreeReceiveResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        ALREADY_GUILD_TREE = 2194,
        GUILD_NOT_EXIST = 1356,
        NOT_GUILD_MANAGER = 1355,
        NOT_GUILD_MEMBER = 1347,
        /// <summary>
        /// Claiming the tree reports missing gold as 1379, while raising the grade uses 2076.
        /// </summary>
        NOT_ENOUGH_GOLD = 1379,
    }

    public enum GuildTreeStateResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        NOT_TREE_RECEIVE = 2195,
        GUILD_NOT_EXIST = 1356,
        NOT_GUILD_MEMBER = 1347,
    }

    public enum GuildTreeGiveLoveResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        NOT_TREE_RECEIVE = 2195,
        ALREADY_GIVE_LOVE = 2196,
        TODAY_LOVE_FULL = 2197,
        TREE_POINT_FULL = 2198,
        TREE_LEVEL_MAX = 2199,
        GUILD_NOT_EXIST = 1356,
        NOT_GUILD_MEMBER = 1347,
        INVALID_TABLE_DATA = 2060,
    }

    public enum GuildTreeGiveItemResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        TREE_POINT_FULL = 2198,
        TREE_LEVEL_MAX = 2199,
        NOT_TREE_RECEIVE = 2195,
        /// <summary>
        /// TODAY_NOT_GIVE_LOVE is 2200, just after the 2194–2199 block shared by the tree enums,
        /// and it appears only in this enum.
        /// </summary>
        TODAY_NOT_GIVE_LOVE = 2200,
        GUILD_NOT_EXIST = 1356,
        INVALID_TABLE_DATA = 2060,
        NOT_GUILD_MEMBER = 1347,
        ITEM_NOT_FOUND = 1005,
        /// <summary>
        /// These two reuse the ItemExtractionResult values 2157 and 2159 for equipped and locked
        /// items.
        /// </summary>
        INVALID_EQUIP_ITEM = 2157, // 장비된 아이템은 추출할 수 없어요.
        NOT_ALLOW_LOCK_ITEM = 2159, // 잠긴 아이템은 추출할 수 없어요.
    }
    
    public enum GuildTreeGradeUpResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        NOT_ENOUGH_TREE_POINT = 2201,
        NOT_ENOUGH_GUILD_LEVEL = 2202,
        ALREADY_MAX_GRADE = 2203,
        NOT_TREE_RECEIVE = 2195,
        NOT_ENOUGH_LEVEL = 2204,
        GUILD_NOT_EXIST = 1356,
        NOT_GUILD_MEMBER = 1347,
        NOT_GUILD_MANAGER = 1355,
        NOT_ENOUGH_GOLD = 2076,
        INVALID_TABLE_DATA = 2060,
    }

    public enum GuildTreeMemberRewardResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        NOT_TREE_RECEIVE = 2195,
        NOT_ENOUGH_TREE_POINT = 2201,
        /// <summary>
        /// ALREADY_RECEIVE_REWARD (2211) and NOT_ENOUGH_PRISM (2212) sit outside the 2194–2204
        /// range the other tree codes use.
        /// </summary>
        ALREADY_RECEIVE_REWARD = 2211,
        GUILD_NOT_EXIST = 1356,
        INVALID_TABLE_DATA = 2060,
        NOT_GUILD_MEMBER = 1347,
    }

    public enum GuildTreePrismDistributeResult
    {
        OK,
        SQLError,
        INVALID_HERO = 2,
        NOT_HERO_ID,
        NOT_TREE_RECEIVE = 2195,
        NOT_ENOUGH_PRISM = 2212,
        GUILD_NOT_EXIST = 1356,
        INVALID_TABLE_DATA = 2060,
        NOT_GUILD_MEMBER = 1347,
        NOT_GUILD_MANAGER = 1355,
        /// <summary>
        /// Succeeded is an alias of OK and compares equal to it.
        /// </summary>
        Succeeded = OK,
    }
}
