using UnityEngine;

namespace FrontWebServer.Enum
{
    /// <summary>
    /// 에러 코드 관리
    /// </summary>
    public enum ErrCode
    {
        /// <summary>
        /// Zero is the default value of an unset ErrCode field, so a missing or unparsed response
        /// reads as None rather than success. Only OK = 1 means success.
        /// </summary>
        None = 0,               //응답오류

        //------------------------------------------------------------------
        // 0 메인 - 1000
        //------------------------------------------------------------------
            
        /// <summary>
        /// 정상응답
        /// </summary>
        OK = 1,

        /// <summary>
        /// Values are set explicitly because they must equal the numbers the backend returns.
        /// Renumbering or reusing one makes a response decode as the wrong error.
        /// </summary>
        DEFAULT_ERROR = 1001,            //기본 에러
        DEFAULT_ERROR_SP = 1002,            //존재하지않는 프로시저
        DEFAULT_ERROR_WER_SEVER_CALL = 1003,            //프로시저 호출 실패※
        DEFAULT_SEARCH_NOT_FIND_USER = 1004,            //해당 채널 유저 검색 실패
        DEFAULT_SEARCH_NOT_DATA = 1005,            //데이터 검색 실패
        DEFAULT_KEY_DUPLICATE = 1006,            //키 중복
        DEFAULT_NICKNAME_DUPLICATE = 1007,            //닉네임 중복
        DEFAULT_NICKNAME_LIMITWORD = 1008,            //금지된 닉네임 사용
        DEFAULT_NOT_LOGIN = 1009,            //로그인 세션 인증 실패
        DEFAULT_NOT_GRANTTYPE = 1010,            //권한이 존재하지 않음
        DEFAULT_NOT_KICK = 1011,            //킥 미사용
        DEFAULT_NOT_USER_UPDATE = 1012,            //사용자 업데이트 미사용
        DEFAULT_NOT_FILE_UPLOAD = 1013,            //파일 등록 실패
        DEFAULT_UNALLOWED_IP_WER_SEVER_CALL = 1014,            //해당 IP는 프로시저 호출이 안됨
                
        //------------------------------------------------------------------
        // 1 GM 정책 - 10000
        //------------------------------------------------------------------

        GM_NOT_LOGIN_CONNECTION_IP = 10000,             //관리툴 호출 아이피 체크연결
        /// <summary>
        /// Each later category starts 100 higher (items 10100, cards 10200, up to job change
        /// 10900), so a category holds at most 100 codes before it runs into the next.
        /// </summary>
        GM_NOT_LOGIN_UNALLOWED_ISUSED = 10001,             //관리 계정 미사용
        
        //------------------------------------------------------------------
        // 2 아이템 - 10100
        //------------------------------------------------------------------

        /// <summary>
        /// 캐릭터 아이템 슬롯 검색 실패
        /// </summary>
        ITEM_INVENTORY_NOT_FIND_SLOT = 10100,

        /// <summary>
        /// 이미 슬롯에 아이템이 장착 되있을경우
        /// </summary>
        ITEM_INVENTORY_ALREADY_USE = 10101,

        /// <summary>
        /// 장착 되어있지 않음
        /// </summary>
        ITEM_INVENTORY_NOT_USE = 10102,

        /// <summary>
        /// 슬롯확장 가능 맥스값 도달
        /// </summary>
        ITEM_INVENTORY_EXTEND_MAX_SLOT = 10103,

        /// <summary>
        /// 인벤토리 슬롯 확장중인경우
        /// </summary>
        ITEM_INVENTORY_EXTEND_ALREADY_USE = 10104,

        //------------------------------------------------------------------
        // 3 카드 - 10200
        //------------------------------------------------------------------

        /// <summary>
        /// 덱 슬롯 검색 실패
        /// </summary>
        CARD_INVENTORY_NOT_FIND_SLOT = 10200,

        /// <summary>
        /// 이미 슬롯에 아이템이 장착 되있을경우
        /// </summary>
        CARD_INVENTORY_ALREADY_USE = 10201,

        /// <summary>
        /// 캐릭터 능력치(직업, Lv) 적용 실패
        /// </summary>
        CARD_INVENTORY_CHECK_ABILITY = 10202,

        /// <summary>
        /// 장착 되어있지 않음
        /// </summary>
        CARD_INVENTORY_NOT_USE = 10203,

        /// <summary>
        /// 슬롯확장 가능 맥스값 도달
        /// </summary>
        CARD_INVENTORY_EXTEND_MAX_SLOT = 10204,

        /// <summary>
        /// 카드 슬롯 확장중인경우
        /// </summary>
        CARD_INVENTORY_EXTEND_ALREADY_USE = 10205,

        //------------------------------------------------------------------
        // 4 창고 - 10300
        //------------------------------------------------------------------

        /// <summary>
        /// 창고 슬롯 검색 실패
        /// </summary>
        ITEM_STORAGE_NOT_FIND_SLOT = 10300,

        /// <summary>
        /// 이미 슬롯에 아이템이 장착 되있을경우
        /// </summary>
        ITEM_STORAGE_ALREADY_USE = 10301,

        /// <summary>
        /// 장착 되어있지 않음
        /// </summary>
        ITEM_STORAGE_NOT_USE = 10302,

        /// <summary>
        /// 슬롯확장 가능 맥스값 도달
        /// </summary>
        ITEM_STORAGE_EXTEND_MAX_SLOT = 10303,

        /// <summary>
        /// 창고 슬롯 확장중인경우
        /// </summary>
        ITEM_STORAGE_EXTEND_ALREADY_USE = 10304,

        //------------------------------------------------------------------
        // 5 카드보관함 - 10400
        //------------------------------------------------------------------

        /// <summary>
        /// 덱 슬롯 검색 실패
        /// </summary>
        CARD_STORAGE_NOT_FIND_SLOT = 10400,

        /// <summary>
        /// 이미 슬롯에 아이템이 장착 되있을경우
        /// </summary>
        CARD_STORAGE_ALREADY_USE = 10401,

        /// <summary>
        /// 캐릭터 능력치(직업, Lv) 적용 실패
        /// </summary>
        CARD_STORAGE_CHECK_ABILITY = 10402,

        /// <summary>
        /// 장착 되어있지 않음
        /// </summary>
        CARD_STORAGE_NOT_USE = 10403,

        /// <summary>
        /// 슬롯확장 가능 맥스값 도달
        /// </summary>
        CARD_STORAGE_EXTEND_MAX_SLOT = 10404,

        /// <summary>
        /// 카드창고 슬롯 확장중인경우
        /// </summary>
        CARD_STORAGE_EXTEND_ALREADY_USE = 10405,

        //------------------------------------------------------------------
        // 6 에피소드 - 
        //------------------------------------------------------------------
        EPISODE_INVALID_BEFORE_EPISODE = 10500,     // 전 에피소드 정보가 유효하지 않음
        EPISODE_NOT_ENOUGH_MAX_STAR = 10501,     // 현재 에피소드의 최대 별개수보다 작음
        EPISODE_INVALID_LINK_CHAPTER = 10502,     // 연결된 챕터가 유효하지 않음
        EPISODE_INVALID_AFTER_EPISODE = 10503,     // after 에피소드 정보가 유효하지 않음
        /// <summary>
        /// Chapter codes share the episode block at 10504 to 10507 instead of having their own
        /// range. The next free value in this block is 10509.
        /// </summary>
        CHAPTER_INVALID_BEFORE_CHAPTER = 10504,     // 전 챕터 정보가 유효하지 않음
        CHAPTER_INVALID_BEFORE_EPISODE = 10505,     // 전 에피소드 정보가 유효하지 않음
        CHAPTER_INVALID_AFTER_CHAPTER = 10506,     // after 챕터 정보가 유효하지 않음
        CHAPTER_INVALID_AFTER_EPISODE = 10507,     // after 에피소드 정보가 유효하지 않음
        EPISODE_ALREADY_CLEAR = 10508,     // 이미 클리어된 스테이지

        //------------------------------------------------------------------
        // 7 메일박스 -
        //------------------------------------------------------------------
        MAILBOX_ALREADY_READ = 10600, // 메일박스가 이미 열어진 상태


        //------------------------------------------------------------------
        // 8 퀘스트 -
        //------------------------------------------------------------------
        QUEST_INVALID_EPISODE = 10700,


        //------------------------------------------------------------------
        // 9 판매상점 -
        //------------------------------------------------------------------
        SHOPINFO_INVALID_JSON_READ = 10800,            //알수 없는오류로 데이터 처리 실패

        //------------------------------------------------------------------
        // 10 직업변경 -
        //------------------------------------------------------------------
        JOB_NOT_ENOUGH_LEVEL = 10900,            //레벨이 부족하여 직업변경 불가

        /// <summary>
        /// Max has no explicit value and becomes 10901, one above the last code. It is not the
        /// number of members, so as a loop bound or array size it spans 10901 values rather than
        /// the roughly fifty codes. It stays above every code only while it is declared last and
        /// the codes before it ascend.
        /// </summary>
        Max,
    }
}
