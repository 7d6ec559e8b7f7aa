using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using Newtonsoft.Json;

namespace QuavaRen
{
    // 히트 박스에 맞은 오브젝트 정보(히트 박스가 타켓 마킹할때도 쓰이고 있음)  --> CTriggerHitBoxHitTargetInfo
    public class CHitBoxTarget
    {
        /// <summary>
        /// Held as a plain int carrying an eGameObjectType value, while CHitBoxTargetBuff keeps the
        /// enum type, so comparisons need a cast.
        /// </summary>
        public int type;                    // enum eGameObjectType  몬스터 인지 히어로인지
        public long index;                  // 인덱스, 히어로(히어로 인덱스), 몬스터(레이드 몹 인덱스)

        /// <summary>
        /// The normal part and the four element parts are separate fields and this record keeps no
        /// total. For example, 100 normal plus 20 fire makes 120 across the five.
        /// </summary>
        public int damageNormal;            // 노멀 데미지 
        public int damage_element_fire;     // 속성 데미지 -불
        public int damage_element_water;    // 속성 데미지 -물
        public int damage_element_wind;     // 속성 데미지 -바람
        public int damage_element_ground;   // 속성 데미지 -땅
        public int currentHP;               // 현재 HP

        public eTRIGGER_REACTION_TYPE reaction_type;    // 리액션 타입
        public bool critical_hit;           // 크리티컬 히트
        public bool stun;                   // 스턴 상태인지
        public bool move_block;             // 이동 블록 되어 있는 상태 인지
        public bool pull;                   // 타겟이 끌려오는 상태 인지

        public Vector3 position;            // 타겟 오브젝트 위치

        /// <summary>
        /// Every field starts at its zero value, so an untouched entry reports no damage, no
        /// reaction and no status flags.
        /// </summary>
        public CHitBoxTarget()
        {
            type = 0;                    // enum eGameObjectType  몬스터 인지 히어로인지
            index = 0;                   // 인덱스, 히어로(히어로 인덱스), 몬스터(레이드 몹 인덱스)

            damageNormal = 0;            // 노멀 데미지 
            damage_element_fire = 0;      // 속성 데미지 -불
            damage_element_water = 0;    // 속성 데미지 -물
            damage_element_wind = 0;     // 속성 데미지 -바람
            damage_element_ground = 0;   // 속성 데미지 -땅
            currentHP = 0;               // 현재 HP

            reaction_type = eTRIGGER_REACTION_TYPE.NONE;    // 리액션 타입
            critical_hit = false;        // 크리티컬 히트
            stun = false;                // 스턴 상태인지
            move_block = false;          // 이동 블록 되어 있는 상태 인지
            pull = false;                   // 타겟이 끌려오는 상태 인지

            position = Vector3.zero;            // 타겟 오브젝트 위치
        }
    }

    // 히트 버프에 맞은 오브젝트 정보
    public class CHitBoxTargetBuff
    {
        /// <summary>
        /// Starts at NONE, so an untouched buff entry names neither a hero nor a monster.
        /// </summary>
        public eGameObjectType type;        // enum  eGameObjectType  몬스터 인지 히어로인지, RAID_OBJECT_MONSTER,RAID_HERO
        public long index;                  // 인덱스, 히어로(히어로 인덱스), 몬스터(레이드 몹 인덱스)
        public int hitdata_index;           // 버프 템플릿 인덱스
        /// <summary>
        /// Signed, so a negative value carries a loss of HP and a positive one a gain.
        /// </summary>
        public int increase_hp;             // 증가, 또는 감소하는 hp
        /// <summary>
        /// HP after the effect; with 500 before and an increase_hp of -120 this would read 380.
        /// </summary>
        public int current_hp;              // 버프 이펙트 반영 후 현재의 hp

        public CHitBoxTargetBuff()          // 버프 타겟 객체 생성자
        {
            type = eGameObjectType.NONE;
            index = 0L;
            hitdata_index = 0;
            increase_hp = 0;
            current_hp = 0;
        }
    }

    // 레이드 기하학적 구도 그릴때 필요한것 정의
    public class CDrawGeometry
    {
        /// <summary>
        /// There is no clear() here. The empty constructor leaves m_label null and the vectors and
        /// angles at zero, so a caller sets every field it uses.
        /// </summary>
        public string m_label;                              // 라벨이름
        public Vector3 m_pos;                               // 기하학 시작점 (좌표)
        public eDrawGeometryShape m_shape;                  // 쉐이프 - 모양(원)/부채꼴
        /// <summary>
        /// The three angles apply only to the fan shape, per their comments; a circle ignores them.
        /// </summary>
        public float m_degree;                              // 부채꼴이면 기준 각도
        public float m_degree_min;                          // 부채꼴이면 시작 각도
        public float m_degree_max;                          // 부채꼴이면 끝 각도
        public Vector3 m_scale;                             // 스케일

        public CDrawGeometry() { }
    }

    // 레이드 결과 정보
    public class CRewardRaid
    {
        /// <summary>
        /// Kept as an int rather than a bool; clear() sets it to 0.
        /// </summary>
        public int m_bClear;                    // 클리어 했는지
        public int m_raid_id;                   // 레이드 인덱스
        public int m_star_result;               // 스타 갯수
        public int m_reward_Exp;                // 경험치 
        public int m_reward_Gold;               // 보상 골드
        public int m_reward_Zem;                // 보상 젬(캐쉬)
        public List<CItemInfo> m_reward_ItemList;   // 보상 아이템 리스트
        public List<CCardInfo> m_reward_CardList;   // 보상 카드 리스트
        public int m_play_Gold;                     // 레이드에서 얻은 골드
        public int m_MobKill;                       // 몹 처치수
        public int m_BossMobKill;                   // 보스 몹 처치수
        /// <summary>
        /// In seconds, so 125 means two minutes and five seconds.
        /// </summary>
        public int m_playTime;                      // 플레이 시간, 초
        public int m_difficulty;                    // 난이도
        public int m_room_id;                       // 룸 아이디
        public string m_hero_log_text;              // 서머리 템플릿 문자열

        public CRewardRaid()
        {
            clear();
        }
        /// <summary>
        /// Only the scalar fields and the summary text are reset. m_reward_ItemList and
        /// m_reward_CardList still hold their previous contents afterwards and are null on a fresh
        /// instance.
        /// </summary>
        public void clear()
        {
            m_bClear = 0;
            m_raid_id = 0;
            m_star_result = 0;
            m_reward_Exp = 0;
            m_reward_Gold = 0;
            m_reward_Zem = 0;
            // 리스트는 래퍼런스 이므로 앞으로도 지우지 않는다.
            m_play_Gold = 0;
            m_MobKill = 0;
            m_BossMobKill = 0;
            m_playTime = 0;
            m_difficulty = 0;       //난이도
            m_room_id = 0;
            // Empty rather than null, so the summary can be measured or formatted without a null
            // check.
            m_hero_log_text = string.Empty;
        }
    }
    public class CDeviceInfo
    {
        public string m_device_token;       // 디바이스 토큰
        public string m_device_model;       // 디바이스 모델
        public string m_device_version;     // 디바이스 버전
        public int m_ostype;                // OS 타입

        public CDeviceInfo()
        {
            clear();
        }
        public void clear()
        {
            m_device_token = string.Empty;
            m_device_model = string.Empty;
            m_device_version = string.Empty;
            m_ostype = 0;
        }
    }
    /// <summary>
    /// Ten per-monster HP slots are fixed fields, m_objectHP0 to m_objectHP9, rather than a list,
    /// so code that walks them names each field.
    /// </summary>
    public class CUserChallenge
    {
        public int m_templateID;        // 챌린지 ID
        public int m_stage;             // 몇번재 몬스터를 처치했는지
        public int m_heroHP;
        public int m_heroOverDrivePoint;
        public ChallengeState m_state;  // 현재 상태
        public int m_objectHP0;         // 대상 몬스터 현재 HP
        public int m_objectHP1;         // 대상 몬스터 현재 HP
        public int m_objectHP2;         // 대상 몬스터 현재 HP
        public int m_objectHP3;         // 대상 몬스터 현재 HP
        public int m_objectHP4;         // 대상 몬스터 현재 HP
        public int m_objectHP5;         // 대상 몬스터 현재 HP
        public int m_objectHP6;         // 대상 몬스터 현재 HP
        public int m_objectHP7;
        public int m_objectHP8;
        public int m_objectHP9;
        public CUserChallenge()
        {
            clear();
        }

        public void clear()
        {
            m_templateID = 0;           // 챌린지 ID
            m_stage = 0;                // 몇번재 몬스터를 처치했는지
            m_heroHP = 0;
            m_heroOverDrivePoint = 0;
            // clear() puts the challenge back to DISABLE along with zero stage, hero HP and
            // monster HP.
            m_state = ChallengeState.DISABLE;       // 현재 상태
            m_objectHP0 = 0;            // 대상 몬스터 현재 HP
            m_objectHP1 = 0;            // 대상 몬스터 현재 HP
            m_objectHP2 = 0;            // 대상 몬스터 현재 HP
            m_objectHP3 = 0;            // 대상 몬스터 현재 HP
            m_objectHP4 = 0;            // 대상 몬스터 현재 HP
            m_objectHP5 = 0;            // 대상 몬스터 현재 HP
            m_objectHP6 = 0;            // 대상 몬스터 현재 HP
            m_objectHP7 = 0;
            m_objectHP8 = 0;
            m_objectHP9 = 0;
        }
    }
    /// <summary>
    /// Seven reward flags, m_isReward1 through m_isReward7, one per stamp slot. m_stampCount counts
    /// attendance separately from them.
    /// </summary>
    public class CUserAttendanceStamp
    {
        public StampType m_stampType;   // 스탬프 타입
        public int m_templateID;        // 스탬프 ID
        public bool m_isReward1;         // 스탬프 지급 받았는지
        public bool m_isReward2;
        public bool m_isReward3;
        public bool m_isReward4;
        public bool m_isReward5;
        public bool m_isReward6;
        public bool m_isReward7;
        public string m_eventEndDate;    // 이벤트 종료 시간 
        public int m_stampCount;         // 출석 횟수
        public string m_stampDate;      // 스탬프 시간

        public CUserAttendanceStamp()
        {
            clear();
        }

        public void clear()
        {
            // NORMAL is the stamp type after reset.
            m_stampType = StampType.NORMAL;
            m_templateID = 0;        // 스탬프 ID
            m_isReward1 = false;     // 스탬프 지급 받았는지
            m_isReward2 = false;     // 스탬프 지급 받았는지
            m_isReward3 = false;     // 스탬프 지급 받았는지
            m_isReward4 = false;     // 스탬프 지급 받았는지
            m_isReward5 = false;     // 스탬프 지급 받았는지
            m_isReward6 = false;     // 스탬프 지급 받았는지
            m_isReward7 = false;     // 스탬프 지급 받았는지
            // A fixed early date keeps the string in the same "yyyy-MM-dd HH:mm:ss" form as real
            // values, so parsing never meets an empty string.
            m_eventEndDate = "1900-01-01 00:00:00";    // 이벤트 종료 시간 
            m_stampCount = 0; // 출석 횟수
            m_stampDate = "1900-01-01 00:00:00";      // 스탬프 시간

        }
    }
    /// <summary>
    /// Scripted move state: a delay before moving, a duration, then the distance left measured
    /// against the total.
    /// </summary>
    public class CFrameMove
    {
        // 오브젝트 이동 연출 정보
        public bool bMove;                      // 연출의 이동 여부
        /// <summary>
        /// Seconds left before motion begins; this counts apart from remainEndTime.
        /// </summary>
        public float remainStartTime;           // 이동 시작까지 기다리는 시간
        public float remainEndTime;             // 이동 시작 후 이동이 몇초 동안 지속 되는지 
        /// <summary>
        /// "Diatance" is part of the field name. With a total of 10 and 4 remaining, 6 units have
        /// been covered.
        /// </summary>
        public float remainMoveDiatance;        // 남아 있는 이동 거리
        public float move_speed;                // 이동 속도
        public float rotationY;                 // 로테이션(y)
        public float totalMoveDiatance;         // 총 이동 거리
        public Vector3 tarPos;                  // 연출의 목표 좌표
        public eFrameMoveType type;             // 연출 타입
        public int skillCode;                   // 스킬 코드

        /// <summary>
        /// Starts idle, with bMove false, type None, and all times, distances, rotation and target
        /// at zero.
        /// </summary>
        public CFrameMove()
        {
            bMove = false;                      // 연출의 이동 여부
            remainStartTime = 0.0f;             // 이동 시작까지 기다리는 시간
            remainEndTime = 0.0f;               // 이동 시작 후 이동이 몇초 동안 지속 되는지
            remainMoveDiatance = 0.0f;          // 남아 있는 이동 거리
            move_speed = 0.0f;                  // 이동 속도
            rotationY = 0.0f;                   // 로테이션 y
            totalMoveDiatance = 0.0f;           // 총 이동 거리
            tarPos = Vector3.zero;              // 연출의 목표 좌표
            type = eFrameMoveType.None;         // 연출 타입
            skillCode = 0;                      // 스킬 코드
        }
    }

    // 레이드 동기화 정보(히어로)
    public class CRaidReconnInfoHeroes
    {
        /// <summary>
        /// m_hero and m_frameMove are not touched by clear(), so they stay null on a new instance
        /// until assigned.
        /// </summary>
        public CBattleHeroInfo m_hero;          // 히어로 정보
        public bool m_stun;                     // 스턴 여부
        public bool m_knockdown;                // 넉다운 여부
        public int m_hp;                        // 히어로 현재 HP
        public int m_sp;                        // 히어로 현재 SP
        public CFrameMove m_frameMove;          // 히어로 연출 정보

        public CRaidReconnInfoHeroes()
        {
            clear();
        }
        /// <summary>
        /// Resets only the two status flags and HP and SP.
        /// </summary>
        public void clear()
        {
            m_stun = false;                 // 스턴 여부
            m_knockdown = false;            // 넉다운 여부
            m_hp = 0;                       // hp
            m_sp = 0;                       // sp
        }
    }

    // 레이드 동기화 정보(몬스터)
    public class CRaidReconnInfoMobs
    {
        public long m_index;                    // 몬스터 인덱스
        public Vector3 m_pos;                   // 현재 위치
        public Vector3 m_rot;                   // 현재 로테이션
        public int m_hp;                        // 현재 HP
        /// <summary>
        /// Both HP values are 0 after clear(), so an int ratio m_hp / m_hp_max on a cleared record
        /// throws on division by zero. With real values, 300 of 1200 is a quarter.
        /// </summary>
        public int m_hp_max;                    // 최대 HP
        public int m_template_id;               // 몬스터 테이블 인덱스
        /// <summary>
        /// Not set by clear(), so null on a new instance.
        /// </summary>
        public CFrameMove m_frameMove;          // 몬스터 연출 정보

        public CRaidReconnInfoMobs()
        {
            clear();
        }
        public void clear()
        {
            m_index = 0L;
            m_pos = Vector3.zero;
            m_rot = Vector3.zero;
            m_hp = 0;
            m_hp_max = 0;
            m_template_id = 0;
        }
    }

    // 레이드 동기화 정보(히트데이터)
    public class CRaidReconnInfoBullets
    {
        /// <summary>
        /// An int index here, while heroes and monsters use long.
        /// </summary>
        public int m_index;                     // 총알 인덱스
        public int m_hitdata_template_id;       // 히트 데이터 템플릿 아이디
        public Vector3 m_pos;                   // 현재 위치
        /// <summary>
        /// In degrees, not radians, so 90 is a quarter turn.
        /// </summary>
        public float m_degree;                  // 방향(degree)
        public float m_move_speed;              // 총알 움직이는 속도

        public CRaidReconnInfoBullets()
        {
            clear();
        }
        public void clear()
        {
            m_index = 0;
            m_hitdata_template_id = 0;
            m_pos = Vector3.zero;
            m_degree = 0.0f;
            m_move_speed = 0.0f;
        }
    }

    // 소환 몹 정보  -> 중간에 소환된 몹
    public class CRaidSpawnObjectMobs
    {
        /// <summary>
        /// Same long index and template id as CRaidReconnInfoMobs, but with no HP or motion data.
        /// </summary>
        public long m_index;                // 몬스터 인덱스
        public int m_template_id;           // 몬스터 테이블 인덱스
        public Vector3 m_position;          // 현재 위치
        public Vector3 m_rotation;          // 현재 로테이션
        public CRaidSpawnObjectMobs()
        {
            clear();
        }
        public void clear()
        {
            m_index = 0L;               // 몬스터 인덱스
            m_template_id = 0;          // 몬스터 테이블 인덱스
            m_position = Vector3.zero;  // 현재 위치
            m_rotation = Vector3.zero;  // 현재 로테이션
        }
    }
    public class CRoomHeroSummInfo
    {
        public int m_templateID;            // 히어로 템플릿 인덱스
        public int m_job;                   // 히어로 직업
        public int m_jobLevel;              // 히어로 승급 레벨
        public int m_level;                 // 히어로 레벨
        public CRoomHeroSummInfo()
        {
            clear();
        }
        public void clear()
        {
            m_templateID = 0;               // 히어로 템플릿 인덱스
            m_job = 0;                      // 히어로 직업
            m_jobLevel = 0;                 // 히어로 승급 레벨
            m_level = 0;                    // 히어로 레벨
        }
    }
    public class CRoomSummInfo
    {
        public int m_create_id;                 // 방 생성 아이디
        public long m_room_id;                  // 방 아이디
        public string m_title;                  // 방 제목
        public List<CRoomHeroSummInfo> m_herosInfoList;     // 히어로 요약 정보 리스트

        public CRoomSummInfo()
        {
            clear();
        }
        public void clear()
        {
            m_create_id = 0;                // 방 생성 아이디
            m_room_id = 0;                  // 방 아이디
            m_title = string.Empty;         // 방 제목
            // clear() replaces the list with a new empty one rather than emptying it, so another
            // reference to the old list keeps its heroes.
            m_herosInfoList = new List<CRoomHeroSummInfo>();
        }
    }

    // 판매 아이템 정보
    public class CSellInfo
    {
        public int m_invenIndex;    // 인벤토리 인덱스
        /// <summary>
        /// Count to sell from the inventory slot at m_invenIndex; 0 after clear().
        /// </summary>
        public int m_sellCount;     // 판매 요청 개수

        public CSellInfo()
        {
            clear();
        }
        public void clear()
        {
            m_invenIndex = 0;
            m_sellCount = 0;
        }
    }

    // 친구 정보
    public class CUserFriend
    {
        /// <summary>
        /// m_heroIndex is the hero that sent the request and m_friendHeroIndex the one that became
        /// a friend.
        /// </summary>
        public long m_heroIndex;            // 친구 요청한 히어로 
        public long m_friendHeroIndex;      // 친구가 된 히어로
        /// <summary>
        /// Dates are text, and they are empty strings rather than null after clear().
        /// </summary>
        public string m_giftDate;           // 선물 지급된 시간
        public string m_deleteDate;         // 친구 정보 삭제 예정일
        public string m_name;               // 히어로 이름
        public string m_guildName;          // 히어로가 소속된 길드 이름
        public int m_level;                 // 레벨
        public int m_class;                 // 클래스
        public int m_job;                   // 승급
        public int m_jobLevel;              // 승급 레벨
        public string m_lastConnectionTime; // 마지막 접속시간

        public bool m_isLogin;              // 로그인 여부
        public int m_serverMode;            // 서버 모드

        public NamedAddrPort m_connectAddr; // 히어로가 로그인 하고 있는 게임 서버의 주소
        public int m_roomid;                // 히어로가 참여하고 있는 룸

        public bool m_isRaidInviteReceive;  // 레이드 초대 응답여부
        public bool m_isPvPInviteReceive;   // PvP초대 응답여부
        public string m_inviteReceiveDate;  // 초대 응답 시간
        /// <summary>
        /// Seconds since the last check; 0 after clear().
        /// </summary>
        public int m_checkSec;              // 최종으로 체크하고 얼마나 지난건지(초)
        public CUserFriend()
        {
            clear();
        }
        public void clear()
        {
            m_heroIndex = 0L;            // 친구 요청한 히어로 
            m_friendHeroIndex = 0L;      // 친구가 된 히어로
            m_giftDate = string.Empty;           // 선물 지급된 시간
            m_deleteDate = string.Empty;         // 친구 정보 삭제 예정일
            m_name = string.Empty;               // 히어로 이름
            m_guildName = string.Empty;          // 히어로 길드 이름
            m_level = 0;                 // 레벨
            m_class = 0;                 // 클래스
            m_job = 0;                   // 승급
            m_jobLevel = 0;              // 승급 레벨
            m_lastConnectionTime = string.Empty; // 마지막 접속시간
            m_isLogin = false;              // 로그인 여부
            m_serverMode = 0;

            m_roomid = 0;
            // Both invite flags reset to true, unlike every other flag in this record, which
            // resets to false.
            m_isRaidInviteReceive = true;
            m_isPvPInviteReceive = true;
            m_inviteReceiveDate = string.Empty;
            m_checkSec = 0;
        }
    }

    // 친구 정보
    public class CUserFriendRequest
    {
        public long m_heroIndex;            // 친구 요청한 히어로 
        public long m_friendHeroIndex;      // 친구가 된 히어로
        public string m_name;               // 히어로 이름
        public string m_guildName;          // 히어로 길드 이름
        public int m_level;                 // 레벨
        public int m_class;                 // 클래스
        public int m_job;                   // 승급
        public int m_jobLevel;              // 승급 레벨
        public string m_lastConnectionTime; // 마지막 접속시간
        public bool m_isLogin;              // 로그인 여부
        public int m_checkSec;              // 최종으로 체크하고 얼마나 지난건지(초)

        public CUserFriendRequest()
        {
            clear();
        }
        public void clear()
        {
            m_heroIndex = 0L;            // 친구 요청한 히어로 
            m_friendHeroIndex = 0L;      // 친구가 된 히어로
            m_name = string.Empty;               // 히어로 이름
            m_guildName = string.Empty;          // 히어로 길드 이름
            m_level = 0;                 // 레벨
            m_class = 0;                 // 클래스
            m_job = 0;                   // 승급
            m_jobLevel = 0;              // 승급 레벨
            m_lastConnectionTime = string.Empty; // 마지막 접속시간
            m_isLogin = false;              // 로그인 여부
        }
    }


    // 다른 히어로 차단 
    public class CUserOtherHeroBlock
    {
        public long m_heroIndex;            // 차단 요청한 히어로 
        public long m_blockHeroIndex;       // 차단된 히어로
        public string m_name;               // 히어로 이름
        public string m_guildName;          // 히어로 길드 이름
        public int m_level;                 // 레벨
        public int m_class;                 // 클래스
        public int m_job;                   // 승급
        public int m_jobLevel;              // 승급 레벨

        public CUserOtherHeroBlock()
        {
            clear();
        }
        public void clear()
        {
            m_heroIndex = 0L;            // 차단 요청한 히어로 
            m_blockHeroIndex = 0L;       // 차단된 히어로
            m_name = string.Empty;               // 히어로 이름
            m_guildName = string.Empty;          // 히어로 길드 이름
            m_level = 0;                 // 레벨
            m_class = 0;                 // 클래스
            m_job = 0;                   // 승급
            m_jobLevel = 0;              // 승급 레벨
        }
    }

    // 다른 히어로 관계 정보
    public class COtherHeroRelation
    {
        public long m_otherHeroIndex;           // 다른 히어로 인덱스
        public bool m_isFriend;                 // 친구 여부
        public bool m_isFriendRequestSend;      // 내가 친구로 신청한 여부
        public bool m_isFriendRequestReceive;   // 내가 친구 요청을 받은 여부
        public bool m_isBlock;                  // 내가 차단한 여부
        public bool m_isGuild;                  // 길드원 여부

        public COtherHeroRelation()
        {
            clear();
        }
        public void clear()
        {
            m_otherHeroIndex = 0L;              // 다른 히어로 인덱스
            m_isFriend = false;                 // 친구 여부
            m_isFriendRequestSend = false;      // 내가 친구로 신청한 여부
            m_isFriendRequestReceive = false;   // 내가 친구 요청을 받은 여부
            m_isBlock = false;                  // 내가 차단한 여부
            m_isGuild = false;
        }
    }

    // 채팅 정보
    public class ChatInfo
    {
        /// <summary>
        /// Sender and receiver each carry an index, a name and a game server address.
        /// </summary>
        public long send_heroIndex;                 // 채팅 출력용
        public string send_heroName;                // 채팅 출력용
        public NamedAddrPort send_addr;             // 보낸이 게임 서버 주소
        public long to_heroIndex;                   // 받는이
        public string to_heroName;                  // 받는이
        public NamedAddrPort to_addr;               // 받는이 게임 서버 주소
        public ChatInfo()
        {
            clear();
        }
        /// <summary>
        /// Only indexes and names are reset; the two addresses are left as they were.
        /// </summary>
        public void clear()
        {
            send_heroIndex = 0L;  // 채팅 출력용
            send_heroName = string.Empty; // 채팅 출력용
            to_heroIndex = 0L; // 받는이
            to_heroName = string.Empty;   // 받는이
        }
    }

    // 아이템 개수 정보
    public class CItemCount
    {
        /// <summary>
        /// A long template id here, while the other template ids in these records are int.
        /// </summary>
        public long m_itemTemplateID;   // 아이템 템플릿 인덱스 
        public int m_itemCount;         // 아이템 개수

        public CItemCount()
        {
            clear();
        }
        /// <summary>
        /// clear() is private, so an instance is reset only by constructing a new one.
        /// </summary>
        private void clear()
        {
            m_itemTemplateID = 0L;
            m_itemCount = 0;
        }
    }

    // 정액제 아이템 정보
    public class CFixedAmountPackInfo
    {
        public long m_packageID;                    // 정액제 아이템 템플릿 아이디
        /// <summary>
        /// Seconds left as a double, so 3600.0 means one hour remains.
        /// </summary>
        public double m_remainTimeSec;              // 정액제 아이템 남은 시간
        public string m_endTime;                    // 정액제 만료 날짜
        public string m_lastDailyRewardTime;        // 마지막으로 일일 보상을 지급 받은 시간
        public double m_dailyRewardRemainSec;       // 일일 보상 관련 남은 시간

        public CFixedAmountPackInfo()
        {
            clear();
        }
        /// <summary>
        /// Private as well, so it runs only from the constructor.
        /// </summary>
        private void clear()
        {
            m_packageID = 0L;
            m_remainTimeSec = 0.0;
            m_endTime = string.Empty;
            m_lastDailyRewardTime = string.Empty;
            m_dailyRewardRemainSec = 0.0;
        }
    }

    // 월간 정기 패스 정보
    public class CMonthlyPremiumInfo
    {
        public long m_premiumID;                    // 월간 정기 패스 아이템 템플릿 아이디
        public string m_endTime;                    // 월간 정기 패스 만료 날짜
        public double m_remainTimeSec;              // 월간 정기 패스 남은 시간
        public bool m_isDailyReward;                // 보상 지급 여부
        public string m_lastDailyRewardTime;        // 월간 정기 패스 마지막으로 보상 지급 받은 날자
        public int m_freecardGetCount;              // 월간 정기 패스 보상 자유카드 획득 횟수
        public string m_freecardGetTime;            // 월간 정기 패스 보상 자유카드 최근 획득 날자
        public int m_freechallengeCount;            // 월간 정기 패스 보상 퀵 챌린지 획득 횟수
        public string m_freechallengeTime;          // 월간 정기 패스 보상 퀵 챌린지 최근 획득 날자

        public CMonthlyPremiumInfo()
        {
            clear();
        }
        /// <summary>
        /// Private, so an existing pass record cannot be reset in place.
        /// </summary>
        private void clear()
        {
            m_premiumID = 0L;
            m_endTime = string.Empty;
            m_remainTimeSec = 0.0;
            m_isDailyReward = false;
            m_lastDailyRewardTime = string.Empty;

            m_freecardGetCount = 0;
            m_freecardGetTime = string.Empty;
            m_freechallengeCount = 0;
            m_freechallengeTime = string.Empty;
        }
    }

    // 길드 세팅 정보
    public class CGuildSetting
    {
        public string m_guildNotice;        // 길드 공지 사항
        /// <summary>
        /// Five grade names, from 1 for the master down to 5 for the default grade. All five are
        /// empty after clear().
        /// </summary>
        public string m_gradeName_1;        // 직위 이름 - 단장
        public string m_gradeName_2;        // 직위 이름
        public string m_gradeName_3;        // 직위 이름
        public string m_gradeName_4;        // 직위 이름
        public string m_gradeName_5;        // 직위 이름 - 기본

        public bool m_isAutoJoin;           // 자동 가입 여부
        public int m_enableJoinLevel;       // 가입 가능 레벨
        public CGuildSetting()
        {
            clear();
        }
        public void clear()
        {
            m_guildNotice = string.Empty;   // 길드 공지 사항
            m_gradeName_1 = string.Empty; // 직위 이름
            m_gradeName_2 = string.Empty; // 직위 이름
            m_gradeName_3 = string.Empty; // 직위 이름
            m_gradeName_4 = string.Empty; // 직위 이름
            m_gradeName_5 = string.Empty; // 직위 이름

            // Defaults to true, the only setting here not reset to an empty string or zero.
            m_isAutoJoin = true;        // 자동 가입 여부
            m_enableJoinLevel = 0;      // 가입 가능 레벨
        }
    }

    // 길드 단원 기부 정보
    public class CGuildHeroDonateInfo
    {
        /// <summary>
        /// The weekly count is tracked apart from the three daily counters, and each daily counter
        /// pairs with its own seconds value.
        /// </summary>
        public int m_weekDonateCount;           // 동일 차수 기부 횟수
        public double m_weekDonateRemainSec;    // 마지막 기부 후 경과 시간(동일 차수 기부 횟수)

        public int m_dayDonateCount_1;          // 일기부 횟수
        public double m_dayDonateRemainSec_1;   // 마지막 기부후 경과 시간(일기부 횟수)
        public int m_dayDonateCount_2;          // 일기부 횟수
        public double m_dayDonateRemainSec_2;   // 마지막 기부후 경과 시간(일기부 횟수)
        public int m_dayDonateCount_3;          // 일기부 횟수
        public double m_dayDonateRemainSec_3;   // 마지막 기부후 경과 시간(일기부 횟수)

        public CGuildHeroDonateInfo()
        {
            clear();
        }
        public void clear()
        {
            m_weekDonateCount = 0;
            m_weekDonateRemainSec = 0.0;

            m_dayDonateCount_1 = 0;
            m_dayDonateRemainSec_1 = 0.0;
            m_dayDonateCount_2 = 0;
            m_dayDonateRemainSec_2 = 0.0;
            m_dayDonateCount_3 = 0;
            m_dayDonateRemainSec_3 = 0.0;
        }
    }

    // 길드 가입 대기 중인 히어로 정보
    public class CGuildWaitingJoinHero
    {
        public long m_accountIndex;     // 히어로의 계정 인덱스
        public long m_heroIndex;        // 히어로 인덱스
        public string m_name;           // 히어로 이름
        public int m_templateID;        // 템플릿 인덱스
        public int m_job;               // 승급
        public int m_jobLevel;          // 승급 레벨
        public int m_level;             // 레벨
        public double m_remainSec;      // 가입 대기 시간 남은 시간

        public CGuildWaitingJoinHero()
        {
            clear();
        }
        public void clear()
        {
            m_accountIndex = 0L;        // 히어로의 계정 인덱스
            m_heroIndex = 0L;           // 히어로 인덱스
            m_name = string.Empty;      // 히어로 이름
            m_templateID = 0;           // 히어로 종류
            m_job = 0;                  // 승급
            m_jobLevel = 0;             // 승급 레벨
            m_level = 0;                // 레벨
            m_remainSec = 0.0;          // 가입 대기 시간 남은 시간
        }
    }

    // 길드원 정보
    public class CGuildHeroInfo
    {
        public long m_accountIndex;             // 히어로의 계정 인덱스
        public long m_heroIndex;                // 히어로 인덱스
        public string m_name;                   // 히어로 이름
        public int m_templateID;                // 템플릿 인덱스
        public int m_job;                       // 승급
        public int m_jobLevel;                  // 승급 레벨
        public int m_level;                     // 레벨
        public int m_guildGrade;                // 길드내 등급
        /// <summary>
        /// m_totalDonate is the current total, while m_weekDonate is the previous round's amount,
        /// not this week's.
        /// </summary>
        public long m_totalDonate;              // 현재 기부금
        public long m_weekDonate;               // 이전 차수 기부금
        public string m_lastLogoutTime;         // 마지막 접속 시간 (2014-05-22 10:10:10)
        /// <summary>
        /// Seconds since the text timestamp above, so 90.0 means a minute and a half ago.
        /// </summary>
        public double m_lastLogoutPassedSec;    // 마지막 접속 시간 후 지난 시간
        public bool m_doConnected;              // 현재 로그인 유무
        public CGuildHeroDonateInfo m_weekDonateInfo;   // 기부 정보 

        public CGuildHeroInfo()
        {
            clear();
        }
        public void clear()
        {
            m_accountIndex = 0L;    // 히어로의 계정 인덱스
            m_heroIndex = 0L;       // 히어로 인덱스
            m_name = string.Empty;  // 히어로 이름
            m_templateID = 0;       // 템플릿 인덱스
            m_job = 0;              // 승급
            m_jobLevel = 0;         // 승급 레벨
            m_level = 0;            // 레벨
            m_guildGrade = 0;       // 길드내 등급
            m_totalDonate = 0L;     // 현재 기부금
            m_weekDonate = 0L;      // 이전 차수 기부금
            m_lastLogoutTime = string.Empty;        // 마지막 접속 시간 (2014-05-22 10:10:10)
            m_lastLogoutPassedSec = 0;  // 마지막 접속 시간 후 지난 시간
            m_doConnected = false;              // 현재 로그인 유무

            // Each clear() builds a new donate info, so an old m_weekDonateInfo reference held
            // elsewhere is detached.
            m_weekDonateInfo = new CGuildHeroDonateInfo();
        }
    }

    // 길드 프리즘 분배 정보
    public class CGuildPrismDistribute
    {
        public long m_heroIndex;    // 히어로 인덱스
        /// <summary>
        /// The total for one day per hero, not a running total.
        /// </summary>
        public int m_prismCount;    // 총 분배된 수량(해당 날짜에)

        public CGuildPrismDistribute()
        {
            clear();
        }
        public void clear()
        {
            m_heroIndex = 0L;   // 히어로 인덱스
            m_prismCount = 0;   // 총 분배된 수량(해당 날짜에)
        }
    }

    // 길드 교감 정보
    public class CGuildTreeInteract
    {
        public long m_guildID;               // 길드 인덱스

        public string m_dayGiveLoveTime;     // 마지막 사랑을 준 날짜
        public double m_dayGiveLoveRemainSec;// 마지막 사랑을 준 후 경과 시간
        public string m_dayGiveItemTime;     // 마지막 아이템을 준 날짜
        public int m_totalGiveItemPoint;     // 트리에 준 아이템 포인트
        public int m_totalGiveLovePoint;     // 준 사랑 포인트

        public string m_dayRewardReceiveTime;        // 보상 지급 시간
        public double m_dayRewardReceiveRemainSec;   // 마지막 보상을 받은 후 경과 시간

        public CGuildTreeInteract()
        {
            clear();
        }
        public void clear()
        {            
            m_guildID = 0L;               // 길드 인덱스

            m_dayGiveItemTime = string.Empty;     // 마지막 아이템을 준 날짜
            m_dayGiveLoveTime = string.Empty;     // 마지막 사랑을 준 날짜
            m_totalGiveItemPoint = 0;     // 트리에 준 아이템 포인트
            m_totalGiveLovePoint = 0;     // 준 사랑 포인트

            m_dayRewardReceiveTime = string.Empty;        // 보상 지급 시간
            // Both seconds values return to 0.0 along with their empty date strings.
            m_dayGiveLoveRemainSec = 0.0;
            m_dayRewardReceiveRemainSec = 0.0;
        }
    }

    // 길드 트리 정보
    public class CGuildTree
    {
        public int m_treeGrade;     // 트리의 등급
        public int m_treeLevel;     // 트리의 레벨
        /// <summary>
        /// Total across all time in a long; m_todayReceiveLove covers only the current day.
        /// </summary>
        public long m_lovePoint;    // 누적된 총 사랑 포인트
        public long m_todayReceiveLove;    // 오늘 받은 사랑 포인트
        public string m_loveReceiveLastTime;  // 마지막으로 사랑을 받은 시간
        public string m_upgradeTime;    // 마지막 트리 업그레이드 시간
        public int m_totalPrism;        // 총 프리즘 개수
        public string m_prismReceiveLastTime;   // 마지막 프리즘 획득 시간
        public double m_prismReceiveRemainSec;  // 마지막 프리즘 획득 후 경과 시간

        /// <summary>
        /// False after clear(), whatever the remaining-time value says.
        /// </summary>
        public bool m_isEnablePrismReceive; // 프리즘을 받을 수 있는지

        public List<CGuildTreeInteract> m_treeInteractList; // 길드 교감 정보 리스트

        public long m_guildID;            // 길드 인덱스
        public string m_guildName;          // 길드 이름

        public CGuildTree()
        {
            clear();
        }
        public void clear()
        {
            m_treeGrade = 0;     // 트리의 등급
            m_treeLevel = 0;     // 트리의 레벨
            m_lovePoint = 0;    // 누적된 총 사랑 포인트
            m_todayReceiveLove = 0;  // 오늘 받은 사랑 포인트
            m_loveReceiveLastTime = string.Empty;// 마지막으로 사랑을 받은 시간
            m_upgradeTime = string.Empty;    // 마지막 트리 업그레이드 시간
            m_totalPrism = 0;        // 총 프리즘 개수
            m_prismReceiveLastTime = string.Empty;   // 마지막 프리즘 획득 시간
            m_prismReceiveRemainSec = 0; // 마지막 프리즘 획득 후 경과 시간
            m_isEnablePrismReceive = false;

            // A new empty list on each clear(); the old list object is dropped, not emptied.
            m_treeInteractList = new List<CGuildTreeInteract>();

            m_guildID = 0L;            // 길드 인덱스
            m_guildName = string.Empty;          // 길드 이름
        }
    }

    // 길드의 간략 정보
    public class CGuildInfo
    {
        public long m_guildID;                  // 길드 고유 번호
        public string m_guildName;              // 길드 이름
        public int m_guildLevel;                // 길드 레벨
        public int m_connectingMemberCount;     // 현재 접속한 길드원 수
        public string m_guildMasterName;        // 길드장 이름
        public long m_guildMasterID;            // 길드장 히어로 고유번호
        public int m_memberCount;               // 길드의 현재 인원
        /// <summary>
        /// Both counts are 0 after clear(). With 18 members of a maximum 20, two places are left.
        /// </summary>
        public int m_maxMemberCount;            // 길드의 현재 최대 인원
        public long m_totalDonate;              // 길드의 전체 기부금
        public long m_sumDonate;                // 다음업까지의 경험치

        public CGuildSetting m_guildSetting;    // 길드 세팅 정보
        public List<CGuildHeroInfo> m_guildMembers; // 길드의 히로 리스트
        
        public int m_emblemID;                  // 엠블럼 아이디
        public long m_emblemBiddingGold;        // 엠블럼 입찰가
        /// <summary>
        /// m_curAuction and m_lastAuction are not set by clear() and are null on a new instance.
        /// </summary>
        public CGuildAuctionInfo m_curAuction; // 현재 경매 정보
        public CGuildAuctionInfo m_lastAuction;// 지난 경매 정보

        public CGuildTree m_guildTree;          // 길드 트리 정보

        public CGuildInfo()
        {
            clear();
        }
        public void clear()
        {
            m_guildID = 0L;                     // 길드 고유 번호
            m_guildName = string.Empty;         // 길드 이름
            // Guild level resets to 1, not 0, so a cleared guild reads as level 1.
            m_guildLevel = 1;                // 길드 레벨
            m_connectingMemberCount = 0;    // 현재 접속한 길드원 수
            m_maxMemberCount = 0;           // 길드의 현재 최대 인원
            m_guildMasterName = string.Empty; // 길드장 이름
            m_guildMasterID = 0L;           // 길드장 히어로 고유번호
            m_memberCount = 0;              // 길드의 현재 인원
            m_totalDonate = 0L;             // 길드의 전체 기부금
            m_sumDonate = 0L;               // 다음업까지의 경험치

            m_guildSetting = new CGuildSetting();

            m_guildMembers = new List<CGuildHeroInfo>();
            
            m_emblemID = 0;                 // 엠블럼 아이디
            m_emblemBiddingGold = 0L;       // 엠블럼 입찰 골드

            // Settings, member list and tree are each replaced with fresh objects, so nested data
            // never carries over between uses.
            m_guildTree = new CGuildTree();
        }
    }

    // 검색 용 길드 요약 정보
    public class CGuildSearchInfo
    {
        /// <summary>
        /// A raw int status. m_statusRemainTime counts seconds for whichever status it holds.
        /// </summary>
        public int m_status;        // 상태
        public CGuildInfo m_guildInfo; // 길드 정보
        public double m_statusRemainTime; // 상태에 따른 남은 시간
        public string m_requestTime; // 신청한 시간

        public CGuildSearchInfo()
        {
            clear();
        }
        public void clear()
        {
            m_status = 0;        // 상태
            // A new CGuildInfo on each clear(), which in turn builds its own settings, member list
            // and tree.
            m_guildInfo = new CGuildInfo(); // 길드 정보
            m_statusRemainTime = 0.0;
            m_requestTime = string.Empty;
        }
    }

    // 길드 가입 신청 정보
    public class CGuildRequestJoinInfo
    {
        /// <summary>
        /// Not created by clear(), so null until assigned.
        /// </summary>
        public CGuildInfo m_guildInfo;          // 길드 요약 정보
        public string m_requestJoinDate;        // 가입 신청한 일시

        public CGuildRequestJoinInfo()
        {
            clear();
        }
        /// <summary>
        /// Private, so it runs only from the constructor and sets only the date.
        /// </summary>
        private void clear()
        {
            m_requestJoinDate = string.Empty;        // 가입 신청한 일시
        }
    }

    // 히어로 기부 상태 정보
    public class CHeroDonateStateInfo
    {
        public CGuildHeroInfo m_memberInfo;     // 히어로 정보
        public long m_guildSumDonate;           // 길드의 누적 기부액
        public long m_guildTotalDonate;         // 길드의 총 기부액
        public double m_donateRemainTime;       // 마지막 기부 뒤 경과 시간

        public CHeroDonateStateInfo()
        {
            clear();
        }
        private void clear()
        {
            // A fresh member record, which builds its own donate info.
            m_memberInfo = new CGuildHeroInfo();
            m_guildSumDonate = 0L;
            m_guildTotalDonate = 0L;
            m_donateRemainTime = 0.0;
        }
    }

    // 카드앨범 정보
    public class CCardAlbum
    {
        public int m_albumindex;        // 앨범 인덱스
        /// <summary>
        /// Not created by clear(), so null on a new album.
        /// </summary>
        public List<int> m_cardList;    // 앨범의 카드 리스트
        public CardAlbumState m_album_state;   // 앨범의 상태
        public int m_isNew;             // 신규 일 경우(UI표시용)

        public CCardAlbum()
        {
            clear();
        }
        /// <summary>
        /// Private, and it leaves m_cardList as it is.
        /// </summary>
        private void clear()
        {
            m_albumindex = 0;       // 앨범 인덱스
            m_album_state = CardAlbumState.DISABLE;  // 앨범의 상태
            m_isNew = 0;            // 신규 일 경우(UI표시용)
        }
    }

    // 카드 앨범 리스트
    public class CCardAlbumList
    {
        // album index, CCardAlbum 
        public Dictionary<int, CCardAlbum> cardMaps;    // 카드 앨범

        /// <summary>
        /// clear() has no body, so cardMaps is left exactly as it was, null on a new instance.
        /// </summary>
        public CCardAlbumList()
        {
            clear();
        }
        public void clear()
        {
        }
    }

    // NEW 아이콘 표시 정보
    public class CNewIcon
    {
        /// <summary>
        /// Ints used as NEW markers, all 0 after clear().
        /// </summary>
        public int newCardAlbum;   // 카드도감에 NEW 아이콘 표시
        public int newFriendChange;       // 친구목록에 NEW 아이콘 표시
        public int newFriendRequestReceiveChange;// 친구신청 목록에 NEW 아이콘 표시
        public int newBlockChange;         // 차단 목록에 NEW 아이콘 표시
        public int newSkillOpen;          // 스킬에 NEW 아이콘 표시
        public int newMail;                 // 메일 목록에 NEW 아이콘 표시

        public CNewIcon()
        {
            clear();
        }
        public void clear()
        {            
            newCardAlbum = 0;  // NEW아이콘 표시
            newFriendChange = 0;      // NEW아이콘 표시
            newFriendRequestReceiveChange = 0;// NEW아이콘 표시(신청)
            newBlockChange = 0;        // NEW아이콘 표시
            newSkillOpen = 0;         // NEW 아이콘 표시
            newMail = 0;                // NEW 아이콘 표시
        }
    }

    // 길드 경매 정보
    public class CGuildAuctionInfo
    {
        /// <summary>
        /// No constructor or clear(). Fields start at their language defaults, so both enums hold
        /// their zero value and the numbers are 0.
        /// </summary>
        public long m_guildID;
        public int m_week;
        public long m_total_gold;
        public int m_end_week_time;
        public EmblemAuctionState m_auction_state;
        public int m_rank;
        public int m_rank_grade;
        public EmblemAuctionRewardState m_reward;
    }

    // 길드 경매 랭킹
    public class CGuildAuctionRanking
    {
        public long m_guildID;          // 길드 인덱스
        public string m_guild_master;   // 길드 마스터의 이름
        public string m_guild_name;     // 길드 이름
        public long m_bidding_gold;     // 경매에 입찰한 골드
        public int m_last_bidding_time; // 마지막 입찰 시간
        public int m_rank;              // 랭킹
        /// <summary>
        /// An integer grade, kept next to a float percentage of the same ranking.
        /// </summary>
        public int m_rank_grade;        // 상위 몇프로
        public float m_rank_percent;       // 랭킹의 상위 퍼센트
        public int m_guild_level;       // 길드 레벨

        public CGuildAuctionRanking()
        {
            clear();
        }

        public void clear()
        {
            m_guildID = 0L;          // 길드 인덱스
            m_guild_master = string.Empty;   // 길드 마스터의 이름
            m_guild_name = string.Empty;     // 길드 이름
            m_bidding_gold = 0L;     // 경매에 입찰한 골드
            m_last_bidding_time = 0; // 마지막 입찰 시간
            m_rank = 0;              // 랭킹
            m_rank_grade = 0;        // 상위 몇프로
            m_rank_percent = 0.0f;       // 랭킹의 상위 퍼센트
            m_guild_level = 0;       // 길드 레벨
        }
    }

    // PvP를 기록한 랭킹 리스트
    public class CPvPRankingInfo
    {
        public class CRecord
        {
            public int m_win;
            public int m_loose;
            public int m_win_straight;
            public int m_last_win_straight;

            /// <summary>
            /// Empty constructor. The int fields already start at 0, which matches what clear()
            /// sets.
            /// </summary>
            public CRecord()
            {
            }

            public void clear()
            {
                m_win = 0;
                m_loose = 0;
                m_win_straight = 0;
                m_last_win_straight = 0;
            }

            /// <summary>
            /// Number of games played, the sum of wins and losses; 7 wins and 3 losses give 10. The
            /// int sum would wrap only past int.MaxValue games.
            /// </summary>
            public int count()
            {
                return m_win + m_loose;
            }
        }

        /// <summary>
        /// Six records cover the 1 and 3 variants over the total, current and previous periods.
        /// None is created here, so all start null.
        /// </summary>
        public CRecord m_record_1_total;
        public CRecord m_record_3_total;
        public CRecord m_record_1_curr;
        public CRecord m_record_3_curr;
        public CRecord m_record_1_prev;
        public CRecord m_record_3_prev;

        public CMyPvpInfo m_curr_ranking;
        public CMyPvpInfo m_prev_ranking;

        /// <summary>
        /// These are also set at declaration, so a new instance and a cleared one agree on the
        /// three counts even though the constructor never calls clear().
        /// </summary>
        public int m_entry_count = 0;
        public int m_entry_count_max = 0;
        public int m_play_count = 0;

        public CPvPRankingInfo()
        {
        }

        /// <summary>
        /// Resets the three counts only. The six records and both rankings keep their references.
        /// </summary>
        public void clear()
        {
            m_entry_count = 0;
            m_entry_count_max = 0;
            m_play_count = 0;
        }
    }

    // PvP3의 대기실에 들어가 있는 히어로 정보
    public class CPvP3_WaitingRoomHero
    {
        public long m_index;            // 히어로 인덱스
        public int m_template_id;       // 템플릿 인덱스
        public int m_job;               // 승급
        public int m_jobLevel;          // 승급 레벨
        public int m_level;             // 레벨
        public int m_win;               // 승리
        public int m_loose;             // 패배
        public bool m_is_owner;         // 방장 인지
        public bool m_is_shop_open;     // 상점 열림
        public bool m_is_inventory_open;// 인벤 열림
        public bool m_is_ready;         // 준비 완료
        /// <summary>
        /// m_is_comeback resets to true, not false, while its expiry time resets to 0.
        /// </summary>
        public bool m_is_comeback;          // comeback 여부
        /// <summary>
        /// Unsigned 64-bit time value, 0UL after clear().
        /// </summary>
        public ulong m_comeback_expire_time; // comeback 만료 시간
        /// <summary>
        /// HostID_None marks that no host is assigned after clear().
        /// </summary>
        public HostID m_battle_host_id;
        public HostID m_user_host_id;

        public CPvP3_WaitingRoomHero()
        {
            clear();
        }
        public void clear()
        {
            m_index = 0L;         // 히어로 인덱스
            m_template_id = 0;    // 템플릿 인덱스
            m_job = 0;              // 승급
            m_jobLevel = 0;         // 승급 레벨
            m_level = 0;            // 레벨
            m_is_owner = false;     // 방장 인지
            m_is_shop_open = false; // 상점 열림
            m_is_inventory_open = false; // 인벤 열림
            m_is_ready = false;     // 준비 완료
            m_is_comeback = true;
            m_comeback_expire_time = 0UL;
            m_battle_host_id = HostID.HostID_None;
            m_user_host_id = HostID.HostID_None;
        }
    }

    // PvP3의 대기실 정보
    public class CPvP3_WaitingRoomInfo
    {
        public int m_id;                    // 방 인덱스
        public string m_title;              // 방제목
        public bool m_secret;               // 비밀방 여부
        /// <summary>
        /// Built once in the constructor; the private clear() is not callable from outside to
        /// rebuild it.
        /// </summary>
        public List<CPvP3_WaitingRoomHero> m_heroes;    // 대기실에 들어와 있는 히어로들 정보

        public CPvP3_WaitingRoomInfo()
        {
            clear();
        }
        private void clear()
        {
            m_id = 0;                   // 방 인덱스
            m_title = string.Empty;             // 방제목
            m_secret = false;            // 비밀방 여부
            m_heroes = new List<CPvP3_WaitingRoomHero>();   // 대기실에 들어와 있는 히어로들 정보
        }
    }

    // PvP 랭킹 정보
    public class CMyPvpInfo
    {
        public int m_week;                      // 주차
        public long m_pvp_point;                // 점수
        /// <summary>
        /// An int end time, 0 after clear().
        /// </summary>
        public int m_end_week_time;             // 주차 종료일
        public PvpRankingState m_rank_state;    // 상태
        public int m_rank;                      // 랭킹 번호
        /// <summary>
        /// An integer grade beside the float percentage in m_rank_percent.
        /// </summary>
        public int m_rank_grade;                // 등급(상위 몇프로)
        public PvpRankingRewardState m_reward;  // 보상 받을 수 있는 상태
        public float m_rank_percent;                // 랭킹 상위 몇퍼센트

        public CMyPvpInfo()
        {
            clear();
        }
        public void clear()
        {
            m_week = 0;          // 주차
            m_pvp_point = 0L;    // 점수
            m_end_week_time = 0; // 주차 종료일
            m_rank_state = PvpRankingState.NONE;  // 상태
            m_rank = 0;          // 랭킹 번호
            m_rank_grade = 0;    // 등급(상위 몇프로)
            m_reward = PvpRankingRewardState.NONE;        // 보상 받을 수 있는 상태
            m_rank_percent = 0.0f; // 랭킹 백분율
        }
    }

    // 간판 정보
    public class CSignboard
    {
        public int m_index;         // 간판 인덱스
        public string m_contents;   // 내용

        public CSignboard()
        {
            clear();
        }
        public void clear()
        {
            m_index = 0;
            m_contents = string.Empty;
        }
    }

    // PvP 랭킹 정보
    public class CPvpRanking
    {
        public long m_heroIndex;                // 랭킹에 있는 히어로의 인덱스
        public int m_job;                       // 직업
        public int m_jobLevel;                  // 승급 레벨
        public string m_name;                   // 히어로 이름
        public int m_level;                     // 레벨
        public int m_win;                       // 승리 횟수
        public int m_lose;                      // 패배 횟수
        public int m_win_straight;              // 연승수
        public string m_guild_name;             // 길드 이름
        /// <summary>
        /// Guild grade as a string here, while CGuildHeroInfo holds it as an int.
        /// </summary>
        public string m_guild_grade;            // 길드 등급
        /// <summary>
        /// An int here, while CMyPvpInfo.m_pvp_point is a long.
        /// </summary>
        public int m_pvp_point;                 // 점수(pvp 점수)
        public int m_rank;                      // 랭킹
        public float m_rank_percent;               // 랭킹 백분율
        public int m_templateID;                // 히어로 템플릿 인덱스
        public int m_pvp_grade;                 // pvp_grade

        /// <summary>
        /// No clear(), so strings start null rather than empty.
        /// </summary>
        public CPvpRanking()
        {
        }
    }

    // PvP 상대 정보
    public class CPvP_OpponentInfo
    {
        public CBattleHeroInfo m_hero_info;     // 상대의 히어로 정보
        public int m_win;                       // 승리
        public int m_lose;                      // 패배

        /// <summary>
        /// m_hero_info starts null, and the win and lose counts start at 0.
        /// </summary>
        public CPvP_OpponentInfo()
        {
        }
    }

    // PvP 동기화 정보(히어로)
    public class CPvP_ReconnInfoHeroes
    {
        /// <summary>
        /// clear() leaves m_score, m_hero and m_frameMove unchanged.
        /// </summary>
        public CBattleHeroInfo m_hero;          // 히어로 정보
        public int m_score;                     // 점수
        public bool m_stun;                     // 스턴 여부
        public bool m_knockdown;                // 넉다운 여부
        public int m_hp;                        // 히어로 현재 HP
        public int m_sp;                        // 히어로 현재 SP
        public CFrameMove m_frameMove;          // 히어로 연출 정보

        public CPvP_ReconnInfoHeroes()
        {
            clear();
        }
        public void clear()
        {
            m_stun = false;                 // 스턴 여부
            m_knockdown = false;            // 넉다운 여부
            m_hp = 0;                       // hp
            m_sp = 0;                       // sp
        }
    }

    // PvP 동기화 정보(히트데이터)
    public class CPvP_ReconnInfoBullets
    {
        /// <summary>
        /// Same layout as CRaidReconnInfoBullets, kept as its own type for PvP.
        /// </summary>
        public int m_index;                     // 총알 인덱스
        public int m_hitdata_template_id;       // 히트 데이터 템플릿 아이디
        public Vector3 m_pos;                   // 현재 위치
        public float m_degree;                  // 방향(degree)
        public float m_move_speed;              // 총알 움직이는 속도

        public CPvP_ReconnInfoBullets()
        {
            clear();
        }
        public void clear()
        {
            m_index = 0;
            m_hitdata_template_id = 0;
            m_pos = Vector3.zero;
            m_degree = 0.0f;
            m_move_speed = 0.0f;
        }
    }

    // 롤링 공지
    public class CRollingNotice
    {
        public long m_heroindex;        // 히어로 인덱스
        public string m_heroname;       // 히어로 이름
        public int m_fromcode;          // 출저 코드(요소)
        public CCardInfo m_cardinfo;    // 카드 정보

        public CRollingNotice()
        {
            clear();
        }
        public void clear()
        {
            m_heroindex = 0L;       // 히어로 인덱스
            m_heroname = string.Empty;      // 히어로 이름
            m_fromcode = 0;         // 출저 코드(요소)
            // Each clear() attaches a new CCardInfo, so m_cardinfo is never null after
            // construction.
            m_cardinfo = new CCardInfo();  // 카드 정보
        }
    }

    // 결과 플레이어 정보
    public class CPvpResultPlayer
    {
        public PvpPlayResult m_result;              // 플레이 결과
        public long m_accoountIndex;                // 계정 인덱스
        public long m_heroIndex;                    // 히어로 인덱스
        public int m_win;                           // 승
        public int m_win_count;                     // 승리횟수
        public int m_loose_count;                   // 패배 횟수
        public int m_winning_streak_count;          // 연승 횟수
        public int m_last_winning_streak_count;     // 바로 전 연승 횟수
        public long m_gold;                         // 히어로가 획득한 골드
        public long m_gold_current;                 // 현재 히어로의 골드
        public long m_point;                        // pvp 결과 받은 점수
        public long m_point_bonus;                  // 보너스로 받는 점수
        public long m_point_total;                  // 총 점수
        public int m_cash_bonus;                    // 보너스 캐쉬
        public int m_cash_current;                  // 현재 히어로의 캐쉬
        public int m_entry_count;                   // 현재 입장 횟수
        public int m_entry_count_remain_time;       // 입장 횟수 쿨 타임 남은 시간
        public CPvpResultPlayer()
        {
            clear();
        }
        /// <summary>
        /// Resets counts, gold, points, bonus cash and entry data. The result, the previous streak,
        /// and the current gold and cash are not part of the reset.
        /// </summary>
        public void clear()
        {
            m_accoountIndex = 0L;
            m_heroIndex = 0L;
            m_win = 0;
            m_win_count = 0;                    // 승리횟수
            m_loose_count = 0;                  // 패배 횟수
            m_winning_streak_count = 0;         // 연승 횟수
            m_gold = 0L;
            m_point = 0L;
            m_point_bonus = 0L;
            m_point_total = 0L;
            m_cash_bonus = 0;
            m_entry_count = 0;
            m_entry_count_remain_time = 0;
        }
        /// <summary>
        /// Sets only the five values given and leaves every other field unchanged. The int point
        /// widens to long, so 35 becomes 35L.
        /// </summary>
        public void setPvP2GameDB(long accountIndex, long heroIndex, int win, long gold, int point)
        {
            m_accoountIndex = accountIndex;
            m_heroIndex = heroIndex;
            // An int, not a bool.
            m_win = win;
            m_gold = gold;
            m_point = point;
        }
    }

    // 에피소드 퀘스트 정보
    public class CEpisodeQuestInfo
    {
        public int m_episodeID;         // 에피소드 아이디
        /// <summary>
        /// The constructor sets only the id, so the quest list is null until assigned.
        /// </summary>
        public List<CUserQuest> m_questList;    // 퀘스트 리스트

        public CEpisodeQuestInfo()
        {
            m_episodeID = 0;        // 에피소드 아이디
        }
    }

    // 에피소드 입장 정보
    public class CEpisodeEnterInfo
    {
        public int m_templateID;            // 에피소드 아이디
        public EpisodeState m_episode_state;       // 에피소드 상태
        public int m_bEnter;                // 진행 가능여부
        public int m_curStar;               // 클리어 별 갯수
        public int m_maxStar;               // 최대 별 갯수
        /// <summary>
        /// Not created by clear(), so null on a new instance.
        /// </summary>
        public List<CChapterEnterInfo> capterList;  // 챕터 입장 정보 리스트

        public CEpisodeEnterInfo()
        {
            clear();
        }
        public void clear()
        {
            m_templateID = 0;
            m_bEnter = 0;
            m_episode_state = EpisodeState.DISABLE;
            m_curStar = 0;
            m_maxStar = 0;
        }
    }

    // 레이드 그룹 정보
    public class CRaidGroupInfo
    {
        /// <summary>
        /// Unsigned ids; one group links a normal, a hard and an expert raid id. All four are 0
        /// after clear().
        /// </summary>
        public uint m_group_id;         // 레이드 그룹 아이디
        public uint m_raid_id_normal;   // 노말 레이드
        public uint m_raid_id_hard;     // 하드 레이드
        public uint m_raid_id_expert;   // 익스퍼트 레이드

        public CRaidGroupInfo()
        {
            clear();
        }
        public void clear()
        {
            m_group_id = 0;
            m_raid_id_normal = 0;
            m_raid_id_hard = 0;
            m_raid_id_expert = 0;
        }
    }

    // 레이드 방 정보의 히어로 정보
    public class stRaidInfoHeroInfo
    {
        public bool m_is_owner;         // 방장 인지
        public bool m_in_room;          // 방에 들어와 있는지
        public long m_hero_index;       // 히어로 인덱스
        /// <summary>
        /// HostID_None after clear(), with both flags false.
        /// </summary>
        public HostID m_host_id;        // 호스트 아이디
        public int m_templateID;        // 템플릿 인덱스
        public int m_job;               // 승급
        public int m_jobLevel;          // 승급 레벨
        public int m_level;             // 레벨

        public stRaidInfoHeroInfo()
        {
            clear();
        }
        public void clear()
        {
            m_is_owner = false;
            m_in_room = false;
            m_hero_index = 0L;
            m_host_id = HostID.HostID_None;
            m_templateID = 0;
            m_job = 0;
            m_jobLevel = 0;
            m_level = 0;
        }
    }
}
