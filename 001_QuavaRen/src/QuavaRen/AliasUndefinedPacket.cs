namespace QuavaRen
{
    /// <summary>
    /// Unassigned members take the previous value plus one, so inserting, removing or reordering
    /// members changes every code that follows.
    /// </summary>
    public enum ServerSelectResult
    {
        OK = 0,

        UNKNOWN_ERROR = 1,
        SQLError = 2,
        InvalidAccountIndex = 12031
    }

    /// <summary>
    /// SQLError is listed first, so it is 0 and OK is 1. default(AccountCreate) therefore reads as
    /// SQLError, and any reorder shifts every code up to Over_Max_Account (15).
    /// </summary>
    public enum AccountCreate
    {
        SQLError,

        OK,
        UNKNOWN_ERROR,
        Invalid_InputValueType,
        Invalid_InputValueCount,
        Invalid_ID_Count,
        Overlap_ID_Count,
        PlatFormKeyNull,
        NonConfirm,
        Invalid_Premium,
        InvalidServer,
        NotBind_Account,
        Invalid_PlatformBindState,
        FailPlatformBind,
        InvalidPlatformToken,
        AlreadyUsePlatformToken,
        Over_Max_Account,
        Reduplication,		//이미 존재하는 계정
        Successed = OK,
    }

    public enum Logout
    {
        OK,
    }

    public enum OutRoom
    {
        OK,
        
        NoId = 2026,
        Normal = OK,
        Success = OK,
    }

    public enum PvpPlayResult
    {
        OK,
        SQLError,
        INVALID_HERO,
        KNOWN_ERROR,
        Normal = OK,
    }

    public enum MoveToLobby { OK, }
    public enum HeroCreate
    {
        OK = 0,
        UNKNOWN_ERROR,
        SQLError,
        /// <summary>
        /// The members after this one count on from 2000: Reduplication is 2001 and
        /// INVALID_SKLL_INFO is 2002. HeroLoad gives its INVALID_SKLL_INFO the same number.
        /// </summary>
        InvalidTemplateID = 2000,
        Reduplication,
        INVALID_SKLL_INFO,
    }

    public enum HeroSelect
    {
        OK,
        SQLError,
        NoCache,
        CacheValue_NULL,
        /// <summary>
        /// Invalid is 2003, the next number after HeroCreate's 2002.
        /// </summary>
        Invalid = 2003,
    }
    
    public enum HeroSaveResult
    {
        OK,
        UNKNOWN_ERROR,
        SQL_ERROR,
        INVALID_ACCOUNT,
    }

    public enum HeroLoad
    {
        OK,
        SQLError,
        NoCache,
        CacheValue_NULL,
        INVALID_SKLL_INFO = 2002,
        GetHeroData = OK,
        Normal = OK,
        Success = OK,
        Successed = OK,
    }

    public enum ItemCreate
    {
        OK,
        SQLError,

        /// <summary>
        /// This member counts on from OK, so it is 2, and ErrorSomehting at the end is 8. Add new
        /// members only after it.
        /// </summary>
        InvalidCount,//갯수가 0

        InvalidTemplateID,
        IsNotItemTemplate,
        InventoryFull,
        InvalidUserData,
        InventoryFull2,
        InvalidIndex,

        ErrorSomehting,
    }

    public enum ItemSell
    {
        OK,
        SQLError,
        InvalidHeroInfo,
        /// <summary>
        /// HERO_IS_READY is 2185, but the next member restarts at 2012, so CanNotSell to CanNotLock
        /// are 2013 to 2016. An unassigned member placed directly after this line would be 2186.
        /// </summary>
        HERO_IS_READY = 2185,
        InvalidItem = 2012,
        CanNotSell,
        OverMaxCount,
        ZeroCount,
        CanNotLock,
    }

    public enum ItemCraftResult
    {
        OK,
        UNKNOWN_ERROR,
        /// <summary>
        /// INVALID_CRAFT_COUNT and INVALID_ITEM_INFO are 2 and 3. Only the members with
        /// initializers carry codes in the thousands.
        /// </summary>
        INVALID_CRAFT_COUNT,
        INVALID_ITEM_INFO,
        INVALID_ITEM_CRAFT = 32015,
        NOT_ENOUGH_NEEDGOLD=1376,//해당아이템을제작하기에골드가부족합니다.
        NOT_ENOUGH_ITEM_INVENTORY = 32016,//소모재료아이템을담을숫자가부족합니다.
        NOT_ENOUGH_CARD_INVENTORY=32017,//소모재료카드을담을숫자가부족합니다.
        NOT_ENOUGH_NEEDITEM=32018,//소모재료가부족합니다.
    }

    public enum ItemExtractionResult
    {
        OK,
        UNKNOWN_ERROR,
        INVALID_ITEM_DATA,
        INVALID_ITEM_INFO,
        INVALID_EXTRACTION,
        INVALID_EQUIP_ITEM = 2157,//장비된아이템은추출할수없어요.
        NOT_ALLOW_ITEM = 2158,//추출할수없는아이템입니다.
        NOT_ALLOW_LOCK_ITEM = 2159,//잠긴아이템은추출할수없어요.
        INVALID_EXTRACTION_GROUP = 2160,
        INVALID_EXTRACTION_GROUP_RANDOM = 2161,
        NOT_ENOUGH_ITEM_INVENTORY = 2162,//아이템갯수부족
    }


    public enum ItemLockResult
    {
	    OK,
        UNKNOWN_ERROR,
        INVALID_ITEM_INDEX = 2174,//잘못된아이템정보입니다
        INVALID_ITEM_BLANK = 2175,//아이템이비어있습니다.
        INVALID_ITEM_INFO = 2176,//아이템정보가올바르지않습니다
        INVALID_ITEM_EQUIP = 2177,
    }

    public enum ItemMove
    {
        OK,
        SQLError,
        InvalidHeroInfo,
        InvalidAccountIndex,
        /// <summary>
        /// As in ItemSell, 2185 is followed by a restart: InvalidInventoryType is 2004, and
        /// SourceItemEmpty to InvalidTargetItem run 2005 to 2009.
        /// </summary>
        HERO_IS_READY = 2185,
        InvalidInventoryType = 2004,
        SourceItemEmpty,
        InvalidSourceItem,
        InvalidSourceIndex,
        InvalidTargetIndex,
        InvalidTargetItem,
        TargetInventoryNotEmpty = 50211,
        NotEquipitem = 50139,
        NotStorageItem = 50140,
        BelowLevel = 50141,
        DifferentJob = 50142,
        InvalidTargetInventoryCode = 50143,
        SameInventoryCode = 50144,
        NotEnoughGold = 50145,
        Success = OK,
    }

    /// <summary>
    /// Numbering starts at 1, so 0 names no inventory and default(ItemInventory) matches none of
    /// the members.
    /// </summary>
    public enum ItemInventory
    {
        Equip = 1,
        Inventory,
        Storage,
    }

    public enum ItemChange
    {
        Move,
        Sell,
        Create,
    }

    /// <summary>
    /// Every name and code here equals its counterpart in ItemStorageExpand, so one code table
    /// serves both replies.
    /// </summary>
    public enum ItemInventoryExpand
    {
        OK,
        SQLError,
        InvalidHeroInfo,
        InvalidData,
        /// <summary>
        /// AlreadyMax and ExpandCountMax get 2018 and 2019 from their own initializers, not by
        /// counting on from this line.
        /// </summary>
        InvelidPriceType = 2017,
        AlreadyMax = 2018,
        ExpandCountMax = 2019,
        NotEnoughGold = 50083,
        NotEnoughCash = 50085, 
    }

    public enum ItemStorageExpand
    {
        OK,
        SQLError,
        InvalidHeroInfo,
        InvalidData,
        InvelidPriceType = 2017,
        AlreadyMax = 2018,
        ExpandCountMax = 2019,
        NotEnoughGold = 50083,
        NotEnoughCash = 50085,
    }

    public enum PlatformBindResult
    {
        Ok,
        SQL_Error,
        Fail = 2094,//플랫폼 바인드 실패
        Invalid_AccessToken = 2095,//잘못된 플랫폼 인증 토큰
        Already_Bind = 2096,//이미 바인드 진행 한 상태
        Invalid_BindState = 2097,//잘못된 바인드 상태
        OK = Ok,
    }

    /// <summary>
    /// This is a plain sequence from 0 to 4, not bit flags. DisableFacebook is 3, which equals
    /// Facebook | Google, so values must not be combined.
    /// </summary>
    public enum PlatformBindState
    {
        None,
        Facebook,
        Google,
        DisableFacebook,
        DisableGoogle,
        NONE = None,
    }

    public enum MailListResult
    {
        OK,
        SQLError,
        INVALID_HERO_INDEX,
        INVALID_ACCOUNT_INDEX,

    }

    public enum MailItemResult
    {
        OK,
        UNKNOWN_ERROR,
        SQLError,
        INVALID_HERO_INDEX,
        INVALID_ACCOUNT_INDEX,

        INVALID_MAIL_ID = 2061, //메일 정보를 찾을 수 없습니다.
        INVALID_ITEM_ID = 2062, //아이템 정보가 없습니다.
        INVENTORY_FULL = 2063, //인벤토리가 가득 찼습니다.
        INVENTORY_FULL_MOVETO_MAIL = 2064,
        FAILED_INSERT_MAIL = 2065,
        INVALID_ITEM_GACHADATA = 2066,
        INVALID_ITEM_COSTUME = 2067,
        INVALID_EQUIP_ITEM_DATA = 2068,
    }

    public enum QuestListResult
    {
        OK,
        SQLError,
        NOT_OPEN,
        INVALID_HERO_INDEX,
        INVALID_ACCOUNT_INDEX,

    }

    public enum MissionListResult
    {
        OK,
        SQLError,
        INVALID_HERO_INDEX,
        INVALID_ACCOUNT_INDEX,
        NOT_OPEN = 2073,
    }

    public enum MissionRewardResult
    {
        OK,
        UNKNOWN_ERROR = 1,
        MAX_MAIL_BOX = 2070,
        INVALID_HERO_INDEX = 2045,//잘못된 히어로 인덱스
        ALREADY_GET = 2046, //이미 보상을 받음
        MISSION_ING = 2080,//미션이 완료되지 않았음
        REWARD_FAIL = 2081,//보상정보가 이상함
        INVALID_MISSION = 2082,
    }

    // mission status
    public enum MissionState
    {
        /// <summary>
        /// The values follow the listed order, DISABLE 0 to REWARDED 4. Moving a line renumbers the
        /// states.
        /// </summary>
        DISABLE,    // 시간에 의해 비활성화
        OPEN,       // 미완료
        ING,        // 미션 컨텐츠 중
        DONE,       // 미션 성공!
        REWARDED,   // 보상 완료
    }

    public enum MonthlyPremiumInfoResult
    {
        OK,
        SQLError,
        INVALID_HERO,
        INVALID_TABLE_DATA,
    }

    public enum NewUnlockSkillConfirmResult
    {
        OK,
        SQLError,
        INVALID_HERO_ID,//잘못된 영웅 정보
        INVALID_SKILL_ID = 2075, //해당 슬롯에 스킬이 없음
    }

    public enum MarketType
    {
        None,
        Google,
        iOS,
        /// <summary>
        /// Max is 3, one past iOS. It counts the platforms before it rather than naming one.
        /// </summary>
        Max,
    }

    public enum PvpPlayType
    {
        /// <summary>
        /// Numbering starts at 1, so PVP_1ON1 is 2 and PVP_3ON3 is 3. The value 0 is not a play
        /// type.
        /// </summary>
        FRIENDLY = 1,
        PVP_1ON1,
        PVP_3ON3,
    }

    // return
    public enum PvP1_MatchingResult
    {
        OK = 0,				        // 정상완료
        UNKNOWN_ERROR = 1,					// 알수 없는 에러
        NOT_FOUND_HERO = 2,					// 매칭 된 유저기 없음
        INVALID_PVP_TYPE = 2166,
        USER_CANCEL = 2167,                 // 유저 취소
        TIME_OVER = 2168,                   // 매칭 타임 오버
        CONNECT = OK,
        SUCCEEDED = OK,
        SUCCESS = OK,
    }

    // return
    public enum PvP1_MatchingStartResult
    {
        OK = 0,						// 정상완료
        /// <summary>
        /// INVALID_PVP_TYPE is 1 here, while PvP1_MatchingResult uses 2166 for the same name.
        /// Decode each reply with its own enum.
        /// </summary>
        INVALID_PVP_TYPE = 1,						// PvP정보 가 정상이 아님 혹은 컨텐츠 에러
        INVALID_PVPINFO_DATA = 66115,                    // PvP정보 가 정상이 아님 (type 확인해주세요)
        LESS_THAN_LIMITING_LEVEL = 66116,                // 입장 가능 레벨이 미달 함
        NOT_OPEN_TIME = 2163,                   // 오픈시간이 아님
        Normal = OK,
    }

    // return
    public enum PvP1_MatchingCancelResult
    {
        OK = 0,						// 정상완료
        NOT_FOUND_MATCHING_DATA = 2164,         // 매칭 대기중인 데이터를 찾을 수 없음
        ALREADY_MATCHED = 2165,         // 이미 매칭 되었음
    }

    // return
    public enum PvP1_PlayAgainRequestResult
    {
        // 정상
        OK = 0,								// 정상성공

        // 에러
        NOT_FOUND_REQUESTER_INFO = 66122,           // 원래방의 정보를 찾을수 없음
        NOT_FOUND_OPPONENT_INFO = 66108,            // 상대의 원래방 정보를 찾을수 없음
        NOT_1on1_PLAY = 2172,                // 1대1이 아님
        NOT_ENOUGH_OPPONENT_RESOURCE = 66107,       // 정보가 변경되서 참여 할수없음
        OPPONENT_IS_AUTOMATCHING = 66121,               // 상대가 auto 매칭중임
        Normal = OK,
        SUCCEEDED = OK,
        Success = OK,

    };

    // return
    public enum PvP1_PlayAgainRequestCancelResult
    {
        // 정상
        OK = 0,						// 정상성공

        // 에러
        NOT_PLAYAGAIN = 66120,           // 재대전 신청을 하지 않음
        NOT_FOUND_REQUESTER_INFO = 66122,           // 원래방의 정보를 찾을수 없음
        NOT_REQUESTER = 2184,                // 재대전 신청자가 아님
        Normal = OK,
    };


    public enum PvP3_WaitingRoomCreateResult
    {
        OK = 0,				// 정상완료
        CANT_ROOM_CREATE = 66117,       // 대기실 생성 불가 조건
        INVALID_PVPINFO_DATA = 66115,		// 정상이 아님 혹은 컨텐츠 에러
        LESS_THAN_LIMITING_LEVEL = 66116,	// 입장 가능 레벨이 미달 함
        LESS_THAN_TITLE_MIN_LENGTH = 66123,            // 제목이 짧음
        /// <summary>
        /// This member shares 66123 with LESS_THAN_TITLE_MIN_LENGTH, so the code alone cannot tell
        /// a short title from a long one. A switch can hold only one of the two cases, and ToString
        /// returns one name for both.
        /// </summary>
        MORE_THAN_TITLE_MAX_LENGTH = 66123,            // 제목이 길다
        NOT_OPEN_TIME = 2163,   	// 오픈시간이 아님
    }

    public enum PvP3_WaitingRoomEntranceResult
    {
        OK = 0,			            // 정상완료
        HAVE_NO_ROOMS = 66118,            // 들어갈 방이 없음 (새로운 리스트 요청 필요)
        HAVE_NO_EMPTY_SLOT = 66067,     // 대기실 빈자리 없음		
        INVALID_ROOM_ID = 66068,        // 대기실 아이디가 잘못 들어옴 (새로운 리스트 요청 필요)
        /// <summary>
        /// This is the same value, 66067, as HAVE_NO_EMPTY_SLOT, so the two names are one value.
        /// </summary>
        ALEADY_FULL_PLAYER = 66067,     // 대기실 인원이 꽉참
        ALEADY_PLAYING = 66105,         // 이미 대전중임
        SECRET_ROOM = 66106,            // 비밀번호가 잘못됨
        INVALID_PVPINFO_DATA = 66115,		// 정상이 아님 혹은 컨텐츠 에러
        LESS_THAN_LIMITING_LEVEL = 66116,	// 입장 가능 레벨이 미달 함
        NOT_OPEN_TIME = 2163,       // 오픈시간이 아님
    };

    public enum PvP3_WaitingRoomExitResult
    {
        OK = 0,                   // 정상완료
        NOT_FOUND_HERO = 1,             // Hero정보 찾을수 없음
        INVALID_ROOM_ID = 66119,        // 대기실 아이디가 잘못 들어옴
        INVALID_PVPINFO_DATA = 66115,		// 정상이 아님 혹은 컨텐츠 에러
        LESS_THAN_LIMITING_LEVEL = 66116,	// 입장 가능 레벨이 미달 함
    };

    public enum PvP3_WaitingRoomInviteResult
    {
        OK = 0,                   // 정상완료
        UNKNOWN_ERROR = 1,              // 알수 없는 오류
        NOT_FRIEND_HERO = 70028,        // 해당 유저가 친구가 아님
        INVALID_HERO = 70029,           // 해당 유저 정보가 없음
        NOT_LOGIN_HERO = 70030,         // 해당 유저가 로그인 중이 아님
        NO_EMPTY_SLOT = 2178,        // 대기실의 빈자리가 없음
        NOT_FOUND_ROOM_DATA = 2179,     // 대기실 데이터를 찾지 못함
        NOT_BATTLE_SERVER_HERO = 70033, // 다른 서버의 유저임
        NOT_ALLOW_PVP_INVITE = 70034,   // 초대 응낙 여부 OFF
        WAIT_INVITE_USER = 70035,   // 초대를 보낸 유저가 응답 대기 중
    }

    public enum PvP3_WaitingRoomListResult
    {
        OK = 0,						// 정상완료
        INVALID_PVPINFO_DATA = 66115,                   // PvP정보 가 정상이 아님 혹은 컨텐츠 에러
        /// <summary>
        /// This member is 66104 here, where the other waiting-room replies use 66116 for the same
        /// name.
        /// </summary>
        LESS_THAN_LIMITING_LEVEL = 66104,               //  입장 가능 레벨이 미달 함
        NOT_OPEN_TIME = 2163,                   // 오픈시간이 아님
    }

    public enum PvP3_WaitingRoomTitleChangeResult
    {
        OK = 0,					        // 정상완료
        INVALID_ROOM_ID = 66119,           // 대기실 아이디가 잘못됨
        /// <summary>
        /// This member is 2171 here rather than the 66115 used by the other waiting-room replies.
        /// PvP_EnterRoomResult gives 2171 to ALREADY_IN_ROOM.
        /// </summary>
        INVALID_PVPINFO_DATA = 2171,        // PvP정보 가 정상이 아님 혹은 컨텐츠 에러
        LESS_THAN_LIMITING_LEVEL = 66116,	// 입장 가능 레벨이 미달 함
        NOT_OWNER = 1353,    		// 방장이 아님
        LESS_THAN_TITLE_MIN_LENGTH = 66123,            // 제목이 짧음
        /// <summary>
        /// This repeats the 66123 pairing found in PvP3_WaitingRoomCreateResult.
        /// </summary>
        MORE_THAN_TITLE_MAX_LENGTH = 66123,            // 제목이 길다
    };

    public enum PvP3_WaitingRoomSecretChangeResult
    {
        OK = 0,					    // 정상완료
        INVALID_ROOM_ID = 1,            // 잘못된 방 ID
        NOT_OWNER = 1353,    		    // 방장이 아님
        INVALID_PVPINFO_DATA = 66115,      // PvP정보 가 정상이 아님 혹은 컨텐츠 에러
        LESS_THAN_LIMITING_LEVEL = 66116,  // 입장 가능 레벨이 미달 함
    };

    // return
    public enum PvP3_MatchingResult
    {
        OK = 0,                   // 정상완료
        UNKNOWN_ERROR = 1,              // 알수 없는 오류
        USER_CANCEL = 2167,         // 유저 취소
        TIME_OVER = 2168,           // 매칭 타임 오버
        UNREADY = 2169,   // 매칭을 설정후 5초 이상 준비하지 않음
        SUCCESS = OK,
    }

    // return
    public enum PvP3_MatchingStartResult
    {
        OK = 0,			// 정상완료
    }

    // return
    public enum PvP_EnterRoomResult//WebGameLogic 전용 결과 값
    {
        OK = 0,
        INVALID_ROOM_ID = 1,		// 대전 방에서 약속되지 않는 아이디 발생
        INVALID_MEMBER = 2,		    // 대전 방에서 약속되지 않는 유저 발생
        ALREADY_PLAYING = 2170,     // 이미 대전 중 이다
        ALREADY_IN_ROOM = 2171,     // 다른 대전 방에 들어가 있다 비정상 처리
    }

    // return
    public enum PvP_OpponentInfoResult
    {
        OK = 0,				    // 정상 완료
    };

    public enum Pvp_EnterWithRubbyResult
    {
        OK = 0,
        SQL_ERROR = 1,
        INVALID_HERO = 2,
        INVALID_TYPE = 3,
        NOT_ENOUGH_RUBBY = 2077,//루비 부족으로 참여 불가능
        PVP_NOT_ING = 2163,//대전이 진행중이지 않습니다.
    }

    public enum KeepWinningStreakResult
    {
        OK = 0,
        SQL_ERROR = 1,
        INVALID_HERO = 2,
        /// <summary>
        /// INVALID_TYPE is 2170 here but 3 in Pvp_EnterWithRubbyResult. PvP_EnterRoomResult uses
        /// 2170 for ALREADY_PLAYING.
        /// </summary>
        INVALID_TYPE = 2170,
        NOT_ENOUGH_RUBBY = 2077,
        PVP_NOT_ING = 2163,
        Normal = OK,
    }

    // return
    public enum PvpRankingListResult
    {
        OK = 0,
        SQLError = 1,
        INVALID_HERO = 2,
        INVALID_WEEK = 66129,
        RESULT = 2173,
    }

    public enum PvpRankingType
    {
        Pvp_1on1,
        Pvp_3on3
    }


    public enum PvpRankingState
    {
        NONE = 0,
        ING = 1,
    }

    public enum PvpRankingRewardState
    {
        NONE = 0,
        REWARD = 1,
        REWARD_END = 2,
    }

    // return
    public enum PvpRankingRewardResult
    {
        OK = 0,
        SQLError = 1,
        INVALID_HERO = 2,
        /// <summary>
        /// INVALID_WEEK is 3 here but 66129 in PvpRankingListResult.
        /// </summary>
        INVALID_WEEK = 3,
        /// <summary>
        /// AUCTION_ING and ALREADY_GET are 66125 and 66126 here, where GuildAuctionRewardResult
        /// uses 2047 and 2046.
        /// </summary>
        AUCTION_ING = 66125,
        ALREADY_GET = 66126,
        NOT_REWARD = 66127,
    }


    public enum MyPvpInfoResult
    {
        OK,
        SQLError,
        INVALID_HERO,//잘못된영웅정보
    }
    
    public enum JobChangeResult
    {
        OK,
        SQLError,
        INVALID_HERO_ID,//잘못된 영웅 정보
        NOT_ENOUGH_GOLD = 2076,//해당 전직을 위해 골드가 부족합니다
        NOT_ENOUGH_CASH = 2077,//해당 전직을 위해 루비 가 부족합니다
        NOT_ENOUGH_ITEM = 2086,//해당 전직을 위해 아이템이 부족합니다
        NOT_ENOUGH_HERO_LEVEL = 2090,//해당 전직을 위해 영웅 레벨이 부족합니다 
        ALREADY_JOB = 2091,//이미 해당 직업입니다
        DISABLE_CHANGE_JOBTYPE = 2092,//해당 전직 타입의 차례가 아닙니다
        JSON_DATA_NOT_FOUND = 2088,//해당 전직 정보가 없습니다
        NOT_ENOUGH_SKILLPOINT = 2182,
    }
    
    public enum JobResetResult
    {
        OK,
        SQLError,
        INVALID_HERO_ID,//잘못된 영웅 정보
        NOT_ENOUGH_GOLD = 2076,//해당 전직초기화을 위해 골드가 부족합니다
        NOT_ENOUGH_CASH = 2077,//해당 전직초기화을 위해 루비 가 부족합니다
        NOT_ENOUGH_ITEM = 2086,//해당 전직초기화을 위해 아이템이 부족합니다
        BASIC_CLASS = 2087,// 기본 직업 입니다
        JSON_DATA_NOT_FOUND = 2088,//해당 전직 정보가 없습니다
        NOT_ENOUGH_INVENTORY = 2089,// 장착중인 아이템을 위한 인벤토리가 비어있어야 합니다.
        RAID_SKILL_RESET = 70046,// 레이드 스킬 초기화 에러
    }

    // return
    public enum OptionChangeResult
    {
        OK = 0,
        UNKNOWN_ERROR = 1,
    }

    public enum ProbabilityEventInfoResult
    {
        /// <summary>
        /// NONE takes 0, so OK is 1, and a reply of 0 does not mean success for this enum.
        /// </summary>
        NONE,
        OK, 
        SQL_ERROR,
    }
}
