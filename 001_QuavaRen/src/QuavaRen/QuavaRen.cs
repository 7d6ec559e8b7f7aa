using System;
using System.Runtime.InteropServices;

namespace QuavaRen
{
	public enum AccessTokenResult
	{
		OK					= 0,
		Error				= 1,
		AuthCodeError		= 2093,
	};

	public enum AccountStatus
	{
		None		= 0,
		Normal		= 1,
		UpdateData	= 2,
		Block		= 3,
		BlockNoLimit = 4,
		Out			= 5,
		/// <summary>
		/// Max is one past the last status. A new status must be placed before it, and Max must be
		/// raised to stay the count.
		/// </summary>
		Max			= 6,
	};

	public enum AddGoldResult
	{
		OK					= 0,
		SQLError			= 1,
	};

	public enum BattleAddress
	{
		OK					= 0,
		OK_SameServer		= 1,
		None				= 2027,
	};

	public enum ClientInfo
	{
		OK					= 0,
		UserDB_DUPL			= 1,
		Entry_DUPL			= 2,
		GameDB_DUPL			= 3,
		MapChannel_DUPL		= 4,
	};
	
	public enum ChatType
	{
		None		= 0,
		Normal		= 1,
		Party		= 2,
		Whisper		= 3,
		Guild		= 4,
	};

	public enum BattleMapID
	{
		BattleMap_None				= 0,
		BattleMap_Town				= 1,
		BattleMap_Raid_Dungeon		= 2,
		/// <summary>
		/// BattleMap_MAX is one past the last map and can serve as a count or bound.
		/// </summary>
		BattleMap_MAX				= 3,
	};

	public enum DungeonType
	{
		None				= 0,
		Scenario			= 1,
		Raid				= 2,
		ChallengeTower		= 3,
		PvP					= 4,
		Collect = 5,
	};

	//Common ErrorResult CODE
	public enum CommonREQErrorResult
	{
		UNKNOWN_ERROR						= 50,	//알수없는 오류
		NOT_FOUND_ACCOUNT					= 51,	//계정을 찾을 수 없음
		NOT_ENTER_ROOM						= 52,	//방에 입장하지 않음
		NOT_CC								= 53,	//CC상태라서 입장불가
		INSPECT_STSTUS						= 54,	//서버 점검중
        /// <summary>
        /// The eight kick-out codes run in sequence, so KICKOUT_BY_SERVER_n equals 900000330 + n.
        /// For example, 5 gives 900000335, which still fits the int backing type.
        /// </summary>
        KICKOUT_BY_SERVER_1 				= 900000331, //웹어카운트가 블럭 상태일때 서버점검중을 내보낸다.
        KICKOUT_BY_SERVER_2 				= 900000332,
        KICKOUT_BY_SERVER_3 				= 900000333,
        KICKOUT_BY_SERVER_4 				= 900000334,
        KICKOUT_BY_SERVER_5 				= 900000335,
        KICKOUT_BY_SERVER_6 				= 900000336,
        KICKOUT_BY_SERVER_7 				= 900000337,
        KICKOUT_BY_SERVER_8 				= 900000338,        
		
	};

	public enum AccountAuth
	{
		OK						= 0,		//인증 성공
		SQL_Error				= 1,		//내부 SQL 오류
		NotFoundInfo			= 9000000,	//존재하지 않는 계정
		Reduplication			= 9000001,	//이미 접속중인 계정
		InvalidCredential		= 9000002,	//인증데이터 불일치
		reiteration				= 9000003,	//재시도 실패
		Logout_Processing		= 9000004,	//로그아웃 처리 중
		Other_User_Moving		= 9000005,	//다른 유저 존 이동중
		Login_User_Kickout		= 9000006,	//중복 로그인으로 로그인 유저 킥
		InvalidAccessToken		= 9000007,	//엑세스 토큰 인증 실패
		PlatformBind_None		= 9000008,	//외부 플랫폼 연동 정보가 없음.
		PlatformBind_Facebook	= 9000009, //페이스 북 로그인 유저
		PlatformBind_Google		= 9000010, //구글 로그인유저
		Invalid_Platform		= 9000011, //잘못된 프랫폼 입니다.
		/// <summary>
		/// This value lies outside the 9000000 run, so a range test for 9000000 and up does not
		/// catch it.
		/// </summary>
		TempBlockUser			= 99906,	//임시 블락 계정
        BlockUser               = 9000012,  //블락 계정
        BlockNoLimitUser        = 9000013,  //완전 블락 계정
		Success = OK,
	};
	
	/// <summary>
	/// Numbering starts at 1, so default(CardInventory) is 0, which has no name here.
	/// </summary>
	public enum CardInventory
	{
		Equip				= 1,	// 착용 중인 인벤토리
		Inventory			= 2,	// 인벤토리
		Storage				= 3,	// 창고
	};
	// 카드 변경 사유
	public enum CardChange
	{
		Move				= 0,	// 변경
		Create				= 1,	// 생성
	};
	
	public enum CardMove
	{
		OK					= 0,	//이동 완료
		SQLError			= 1,	//이동 실패
		InvalidHeroInfo		= 2,	//잘못된 히어로 정보
		InvalidAccountIndex	= 3,
		/// <summary>
		/// 2185 is also used by CardSellResult, so both operations report this state with the same
		/// number.
		/// </summary>
		HERO_IS_READY       = 2185, //HERO_IS_READY : mat_info 잔존데이터 처리 중 이라는 의미 입니다.
		InvalidInventoryType= 2004,	//모든 인벤토리에 카드 이동 불가
		SourceCardEmpty		= 2010,	//출발 카드가 비어있음
		targetFull			= 2011,	//목적지 카드가 비어있지 않음
		InvalidSourceItem	= 2006,

		InvalidSourceIndex	= 2007,
		InvalidTargetIndex	= 2008,
		InvalidTargetItem	= 2009,
		InvalidEquipIndex   = 50146,// 센텀의 스킬 소켓 슬릇크기가 1이상 이라 슬릇 장착에 문제가 있음.
		InvalidSourceCard   = 50147,
        BelowLevel          = 50148,//센텀 슬롯 해제를 위한 레벨업 미충족
        NotStorageCard      = 50149,//창고에 보관되지 카드가 아님.
        NotEnoughGold       = 50150,//Gold가 충분하지 않음.
        TargetInventoryNotEmpty = 50211, //인벤이 비어있지 않음 창고에서 인벤으로 이동할 수 없음
		Success = OK,
	};

	public enum CardSellResult
	{
		OK					= 0,	//판매 완료
		SQLError			= 1,	//판매 실패
		InvalidHeroInfo		= 2,	//잘못된 히어로 정보
		HERO_IS_READY       = 2185, //HERO_IS_READY : mat_info 잔존데이터 처리 중 이라는 의미 입니다.
		InvalidItem			= 2037,	//잘못된 아이템
		CanNotSell			= 2038,	//판매가 불가능한 카드 상품
		OverMaxCount		= 2014,	// 수량이 초과함
		ZeroCount			= 2015,	// 수량이 0개
		CanNotLock			= 2016,	// 잠금 속성인데 잠금 미지정
		Success = OK,
	};

	public enum CardInventoryExpand
	{
		OK					= 0,	//인벤토리 확장 완료
		SQLError			= 1,	//인벤토리 확장 실패
		InvalidHeroInfo		= 2,	//잘못된 히어로 정보
		InvalidData			= 3,	//잘못된 데이터
		/// <summary>
		/// 2017 to 2019 and 50083/50085 match CardStorageExpand exactly, so one handler can read
		/// either reply.
		/// </summary>
		InvelidPriceType	= 2017,	// 완전히 잘못된 타입
		AlreadyMax			= 2018,	// 이미 맥스
		ExpandCountMax		= 2019,	// 추가 팽창 카운터 초가
		NotEnoughGold		= 50083,//gold가 충분하지 않음.
        NotEnoughCash       = 50085,//Cash가 충분하지 않음.
		Success = OK,
	};

	public enum CardStorageExpand
	{
		OK					= 0,	//창고 확장 완료
		SQLError			= 1,	//창고 확장 실패
		InvalidHeroInfo		= 2,	//잘못된 히어로 정보
		InvalidData			= 3,	//잘못된 데이터
		InvelidPriceType	= 2017,	// 완전히 잘못된 타입
		AlreadyMax			= 2018,	// 이미 맥스
		ExpandCountMax		= 2019,	// 추가 팽창 카운터 초가
		NotEnoughGold		= 50083,//gold가 충분하지 않음.
        NotEnoughCash       = 50085,//Cash가 충분하지 않음.
		Success = OK,
	};

	public enum CardCreate
	{
		OK					= 0,	// 카드 생성 완료
		SQLError			= 1,	// 카드 생성 실패
		InvalidTemplateID	= 2,	// 잘못된 템플릿번호
		InventoryFull		= 3,	// 보유량 초과
		InvalidUserData		= 4,	// 잘못된 유저 데이터
		InventoryFull2		= 5,	// 보유량 초과2 (지급 실패)
		InvalidIndex		= 6,	// Invalid Inventory Index
		InvalidLevel		= 7,	// Invalid Level
		IsNotCardTemplate	= 8,	// Card Template에 없는 값
		InvalidOptionData	= 9,	// Invalid Option Data
		InvalidRandomOptionData	= 10,	// Invalid Random Option Data
	};

	public enum CardGrowth
	{
		OK					= 0,	// 성장 완료
		SQLError			= 1,	// 성장 실패
		OverMaxCount		= 2029,	// 수량이 초과함
		InvalidTargetInventory = 2030,	// 성장 인벤 이상
		CardIsEmpty			= 2031,	// 빈칸 오류
		InvalidCard			= 2032,	// 잘못된 카드
		INVALID_ITEM_INFO = 2033,//TB_ITEM_INFO의 인덱스와 매칭되지 않는 데이터 일때.
		INVALID_CARD_LEVEL_UP = 2034,//레벨업이 필요하지 않은 소재가 등록됨
		ALREADY_MAX_LEVEL_CARD = 2035,//골드가 다 찬 카드가 소재로 사용되려 함  
		NOT_ENOUGH_GOLD = 2036,//소재 소모 골드가 부족
		Success = OK,
	};

	public enum CardEvolutionResult
	{
		OK							= 0,
		UNKNOWN_ERROR				= 1,
		INVAILD_TARGET_INDEX		= 14106,
		INVAILD_BLANK_INDEX			= 14107,
		NOT_CARD_MAX_LEVEL			= 14108,
		INVAILD_ITEM_INFO_DATA		= 14109,
		NOT_ALLOW_EVOLUTION			= 14110,
		INVAILD_CARD_EVOLUTION_DATA	= 14111,
		NOT_ENOUGH_GOLD				= 14112,
		NOT_ENOUGH_MATERIAL_ITEM	= 14113,
		Success = OK,
	};

	/// <summary>
	/// 14106, 14107 and 14109 carry the same numbers as in CardEvolutionResult.
	/// </summary>
	public enum CardLockResult
	{
		OK					= 0,
		UNKNOWN_ERROR		= 1,
		INVALID_CARD_INDEX	= 14106,
		INVALID_CARD_BLANK	= 14107,
		INVALID_ITEM_INFO	= 14109,
		Success = OK,
	};

	public enum CardCombineResult
	{
		OK					= 0,	// 합성 완료
		SQLError			= 1,	// 합성 실패
		MATERIAL_CARD_SAME  = 2205, //재료와 완성카드가 같은 card_idx로 입력됨 : /Data/MasterData/Cards.xlsx 
		NOT_SAME_LEVEL_CARD = 2206, //같은 레벨 카드가 아님.
		NOT_ENOUGH_COST     = 2207, //gold부족
		DISABLE_CARD_CHANGE = 2208, //카드 이동 불가 Config.INVALID_INVENTORY_INDEX_FOR_CARD_CHANGE
		NOT_SAME_RARITY     = 2209, //등급이 다른 카드 들도 함성 시도함.
		SAME_CARD           = 2210, //합성에 필요한 카드가 다회 사용됨.
		INVALID_TABLE_DATA  = 2060, //TB_CardOption : option_id  
		INVALID_CARD        = 2032,	// 잘못된 카드
		/// <summary>
		/// 14106, 14109 and 14113 are shared with CardEvolutionResult, and 2030 and 2032 are shared
		/// with CardGrowth.
		/// </summary>
		INVAILD_TARGET_INDEX = 14106,//targetItem Info Index wrong
		INVALID_TARGET_INVEN = 2030,	// 성장 인벤 이상
		INVAILD_CARD_INFO_DATA = 14109,//ItemInfo Index Wrong
		NOT_ENOUGH_MATERIAL_ITEM = 14113,//Material ItemInfo Index Wrong
		NOT_ALLOW_LOCK_ITEM = 2159,//instance_info.lock = 1 아이템이 존재 합니다.
		Success = OK,
	};
	
	/// <summary>
	/// Members have no explicit values, so they take 0, 1, 2 in order. Inserting or reordering a
	/// member changes the numbers sent over the protocol.
	/// </summary>
	public enum ChallengeState
	{
		DISABLE,
		ING,
		REWARDED,
	};

	public enum ChallengeListResult
	{
		OK					= 0,	// 스테이지 리스트 완료
		UNKNOWN_ERROR		= 1, // 알 수 없는 오류
		BLOCKED_HERO = 2,
		INVALID_HERO = 3,
		NOT_LOGINED_HERO = 4,
		DB_EXEPTION = 5,
		TOWER_LEVEL_IS_EMPTY = 6,
		TOWER_PARAMETER_IS_EMPTY = 7,
		TOWER_EQUIP_SET_IS_EMPTY = 8,
	};
	
	public enum ChallengeStageStartResult
	{
		OK							= 0,	//시작 완료
		UNKNOWN_ERROR				= 1,	//시스템 오류
		INVALID_CHALLENGE_OBJECT_SPAWN = 2115,//Spawn이 끊김 챌린지 오브젝트의 마지막 spawn값과 클라이언트의 현재 진행된 값이 다름.
		INVALID_CHALLENGE_LEVEL = 11057,//Chapterspawn이 끊김 hero_info.level과 시작시도하는 레벨 TB_SCENARIO.default_episode_level 레벨이 다름
		INVALID_CHALLENGE_STAGE = 11058,//challenge_object_spawn과 spawn_index를 끊음.
		INVALID_CHALLENGE_OBJECT = 11059,//challengeDB에서 가져온 데이터를 변경하여 비정상적인 object번호를 넣음.
		INVALID_CHALLENGE_DATA = 11060,//challenge_object 데이터 오류 
		NOT_ENOUGH_STAGE_ITEM = 11061,//스테이지 입장소모 재화 부족 error_type?2:1 :  stamina 부족(2) 돈(energy) 부족(1)
		NOT_PRESTAGE_CLEAR = 11062,//이전 Stage를 클리어 하지 않음 -> 클라이언트에서 Prestage 번호를 알수 있어서 TB_challenge_object에서 데이터를 가져옴
		NOT_ALLOW_LEVEL = 11065,//입장 레벨 미달
		BLOCKED_HERO = 11066,
		FAIL_NOT_ACTIVE_TIME = 11067,
		FAIL_NOT_ENOUGH_STAMINA = 11068,
		INVALID_HERO = 11069,
		NOT_LOGINED_HERO = 11070,
	};

	public enum ChallengeStageEndResult
	{
		OK					= 0,	// 종료 완료
		UNKNOWN_ERROR		= 1,	// 알 수 없는 오류
		INVALID_CHALLENGE_OBJECT_SPAWN = 2115,//Spawn이 끊김 챌린지 오브젝트의 마지막 spawn값과 클라이언트의 현재 진행된 값이 다름.
		NOT_CURRENT_STAGE = 2116,//진행중인 스테이지가 아님.
		INVALID_CHALLENGE_LEVEL = 11057,//hero_info.level과 시작시도하는 레벨 TB_SCENARIO.default_episode_level 레벨이 다름
		INVALID_CHALLENGE_STAGE = 11058,//challenge_object_spawn과 spawn_index를 끊음.
		INVALID_CHALLENGE_OBJECT = 11059,//challengeDB에서 가져온 데이터를 변경하여 비정상적인 object번호를 넣음.
		INVALID_CHALLENGE_DATA = 11060,//challenge_object 데이터 오류 
		BLOCKED_HERO = 11061,
		INVALID_HERO = 11062,
		NOT_CHALLENGE_HERO = 11063,
		NOT_LOGINED_HERO = 11064,
	};
	
	/// <summary>
	/// Implicit numbering runs DISABLE 0, OPEN 1, ING 2, DONE 3, REWARDED 4. Add new states only at
	/// the end so existing numbers stay the same.
	/// </summary>
	public enum ChapterState
	{
		DISABLE,
		OPEN,
		ING,
		DONE,
		REWARDED,
	};

	public enum EnableChapterListResult
	{
		OK							= 0,
		UNKNOWN_ERROR				= 1,	// 알 수 없는 오류
		INVALID_HERO_INDEX			= 2045,	// 히어로 체크 인덱스 오류
		INVLAID_EPISODE_INDEX		= 2042,
		NOT_OPEN_EPISODE			= 2043,
	};
	
	public enum EnterChapterResult
	{
		OK						= 0,	//입장 
		SQL_ERROR				= 1,	//sql 오류
		/// <summary>
		/// 67000 also means too few action points in ChapterAtOnceResult.
		/// </summary>
		NOT_ACTIONPOINT_ENOUGH = 67000,//액션 포인트가 부족함
		NOT_ITEM_ENOUGH			= 2039,	//입장로 부족
		NOT_OPEN_CHAPTER		= 2040,	//입장 할 수 없는 에피소드
		INVALID_CHAPTER			= 2041,	//잘못된 에피소드
		NONE_WEAPON             = 20004, //equip if empty
	};

	public enum ChapterAtOnceResult
	{
		OK							= 0,
		UNKNOWN_ERROR				= 1,	// 알 수 없는 오류
		INVALID_HERO_INDEX			= 2045,	// 히어로 체크 인덱스 오류
		/// <summary>
		/// In this enum an invalid chapter index is 2041. In ChapterEndResult and
		/// EnableChapterListResult the same name is 2042.
		/// </summary>
		INVLAID_CHAPTER_INDEX			= 2041,	// 잘못된 에피소드
		NOT_OPEN_CHAPTER			= 2083,	// 원턴 클리어 할수 없음 
		NOT_ITEM_ENOUGH				= 2084,	// 재화 부족
		NOT_FULL_STAR				= 2085,	// 별 3개 아님
		NOT_ACTIONPOINT_ENOUGH      = 67000,    //액션 포인트가 부족함
	};

	public enum ChapterEndResult
	{
		OK							= 0,	// 종료 완료
		UNKNOWN_ERROR				= 1,	// 알 수 없는 오류
		INVALID_TOKEN				= 2044,	// 토큰 불일치
		INVALID_HERO_INDEX			= 2045,	// 히어로 체크 인덱스 오류
		INVLAID_CHAPTER_INDEX			= 2042,	// 에피소드 번호가 진행 중인 것과 다름
		NOT_OPEN_CHAPTER			= 2043,	// 진행 중인 에피소드가 없음
	};

	/// <summary>
	/// Implicitly numbered 0 to 4 in the same order as ChapterState.
	/// </summary>
	public enum EpisodeState
	{
		DISABLE,
		OPEN,
		ING,
		DONE,
		REWARDED,
		None = 5,
	};

	public enum AttendanceStampCheckResult
	{
		OK								= 0,	// 완료
		UNKNOWN_ERROR					= 1,	// 알 수 없는 오류
		/// <summary>
		/// 2117, 2119 and 2122 keep the same numbers in AttendanceEventStampCheckResult.
		/// </summary>
		INVALID_STAMP_DATA				= 2117,	// 유효하지 않은 스탬프 데이터
		INVALID_STAMP_INFO				= 2119,	// 정해진 날짜가 아님
		ALREADY_STAMP					= 2122,	// 이미 스탬프 찍음
	};
	
	public enum AttendanceEventStampCheckResult
	{
		OK								= 0,	// 완료
		UNKNOWN_ERROR					= 1,	// 알 수 없는 오류
		INVALID_EVENT_STAMP_DATA		= 2117,	// 유효하지 않은 스탬프 데이터
		INVALID_EVENT_STAMP_REWARD_DATA = 2118,	// 유효하지 않은 이벤트 스탬프 보상 데이터
		INVALID_EVENT_STAMP_INFO		= 2119,	// 이벤트 스탬프의 정해진 날짜가 아님
		INVALID_STAMP_COUNT				= 2120,	// 스탬프 횟수가 맞지 않음.
		NOT_EVENT_STAMP					= 2121,	// 이벤트 스탬프 중이 아님
		ALREADY_STAMP					= 2122,	// 이미 스탬프 찍음
	};
	/// <summary>
	/// Here 1 means a missing hero and 2 an unknown error, the reverse of the usual pattern where 1
	/// is the generic failure.
	/// </summary>
	public enum EnableEpisodeResult
	{
		OK							= 0,	//에피소드 오픈 가능
		INVALID_HERO_INDEX			= 1,	//히어로 정보가 없음
		UNKNOWN_ERROR				= 2,	//알 수 없음 에러
	};
	
	public enum EnterRoom
	{
		OK					= 0,	//방 찾기 완료
		NoId				= 2021,	//정보 없음
		Max_Player			= 2022,	//방에 멤버가 꽉 찼음
		RAID_INVALID_HERO_SLOT=2023,// 레이드 가입불가 slot이 다 참.
		ALREADY_PLAYING		= 2024,	//이미 방이 전투중
		ALREADY_IN_ROOM		= 2025,	//이미 입장한 방
		Success = OK,

	};
	
	public enum EnableEnterRoom
	{
		OK					= 0,	//입장
		NoRoom				= 2020,	//방 없음
	};


	public enum FriendListResult
	{
		OK					= 0,	//친구 리스트 불러오기 완료
		UNKNOWN_ERROR		= 1,	//알 수 없는 오류
		SQL_Error			= 2,	// sql 에러
	};

	public enum FriendDeleteResult
	{
		OK					= 0,	//친구 삭제 완료
		UNKNOWN_ERROR		= 1,	//알 수 없는 오류
		SQL_Error			= 2,	// sql 에러
		NOT_FIND_FRIEND_HERO_DATA = 12042,//왕이 신하 : SQL에서 신하가 하지 않는 다는 결과로 확인 됨.
		ENOUSH_FRIEND_DELETE_DAILY_MAX_COUNT = 12054,//마녀와 신하 : 친구 삭제 할 수 있는 횟수가 남지 않음.
	};
	
	public enum FriendGiftResult
	{
		OK					= 0,	//선물하기 완료
		UNKNOWN_ERROR		= 1,	//알 수 없는 오류
		NOT_FIND_HERO = 12056,//마녀와 신하 : TB_Hero_Info 에서 Hero를 찾지 못함.
		NOT_FIND_FRIEND_HERO = 12056,//마녀와 신하 : TB_Relationship에서 history_index가 존재 하지 않음.
		NOT_FIND_GIFT_ALLOW = 12056,//마녀와 신하 : 선물 보내기 가능한 Heor가 아님.
		ENOUSH_FRIEND_GIFT_DAILY_MAX_COUNT = 12057,//마녀와 신하 : 일일 제한 선물 갯수 초과.
		ALEADY_TODAY_GIFT_HERO = 12058,//마녀와 신하 : 이미 선물을 보낸 상태임.
		COMPLETE_PART_HERO = 12060,//마녀와 신하 : 고백 완료 상태로 선물을 보낼 수 없음.
	};

	/// <summary>
	/// Zero here is NONE and success is 1, unlike most results in this file. A default or unread
	/// value is therefore not a success, and a test for zero must not be used as a test for OK.
	/// </summary>
	public enum EventBannerInfoResult
	{
		NONE						= 0,
		OK							= 1,
		SQL_ERROR          			= 2,
	};

	public enum FixedAmountPackageInfoResult
	{
		OK							= 0,	//완료
		SQLError					= 1,		//SQL 오류
		INVALID_HERO				= 2,		//잘못 된 히어로 정보
		INVALID_TABLE_DATA			= 3		//잘못 된 테이블 정보
	};

    
	public enum CostumeSkinCheckResult
	{
		OK                  = 0,    // 완료
		UNKNOWN_ERROR       = 1,    // 알수 없는 에러
		Success = OK,
	};
	
    public enum CardAlbumListResult
    {
        OK                  = 0,    // 목록 리스트 완료
        KNOWN_ERROR      = 1, // 알 수 없는 오류
        BLOCKED_HERO = 2,
        INVALID_HERO = 3,
        THIS_ACCOUNT_HAS_ANOTHER_LOGINED_HERO = 4,
        ACCOUNT_INFO_IS_WRONG = 5,
        NOT_LOGINED_HERO = 6,
        DB_EXEPTION = 7,
    };
    /// <summary>
    /// Implicitly numbered 0 to 4 in the same order as ChapterState.
    /// </summary>
    public enum CardAlbumState
    {
        DISABLE,
        OPEN,
        ING,
        DONE,
        REWARDED,
    };
    public enum CardAlbumRewardResult
    {
        OK                              = 0,        // 완료
        UNKNOWN_ERROR                = 1,            // 알 수 없는 오류
        MAX_MAIL_BOX = 2070,//메일함이 가득 찼습니다.
        INVALID_ALBUM_INDEX = 2144,//참조 할 도감 번호의 db.TB_CARD_INFO.card_id가 일치 하지 않습니다.? 
        ALREADY_GET = 30001,//이미 도감을 통해 카드를 받았습니다.
        NOT_REWARD = 30002,
        BLOCKED_HERO = 30003,
        INVALID_HERO = 30004,
        THIS_ACCOUNT_HAS_ANOTHER_LOGINED_HERO = 30005,
        ACCOUNT_INFO_IS_WRONG = 30006,
        NOT_LOGINED_HERO = 30007,
        NOT_ENOUGH_LEVEL = 30008,
        DB_EXEPTION = 30009,
        
    };

	public enum EmblemAuctionState
	{
		NONE				= 0,			// 오픈 가능한 경매장 없음
		ING					= 1,			// 오픈해서 진행중인 경매장
		BLIOND				= 2				// 응찰 횟수 0이라, 결과 오픈 불가능한 경매장
	};

	public enum EmblemAuctionRewardState
	{
		NONE				= 0,
		REWARD				= 1,
		REWARD_END          = 2
    };

    /// <summary>
    /// As with EventBannerInfoResult, zero means NONE and success is 1.
    /// </summary>
    public enum EmothionIconResult
    {
            NONE = 0,   //없음
            OK = 1,     // 완료
            INVALID_COSTUME_CODE = 2,
    };
}
