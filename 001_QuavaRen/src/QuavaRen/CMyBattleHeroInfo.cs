using System.Collections.Generic;
using UnityEngine;

namespace QuavaRen
{
    // 내 히어로 정보 (인벤 최대치, PvP 입장 포인트, 초대 수신 설정 포함)
    public class CMyBattleHeroInfo
    {
        public long m_index;                        // 히어로 인덱스
        public long m_accountIndex;                 // 계정 인덱스
        public string m_name;                       // 히어로 이름
        public int m_templateID;                    // 클래스(PC_RACE) 템플릿
        public int m_job;                           // 직업
        public int m_jobLevel;                      // 전직 단계
        public int m_face;                          // 얼굴
        public int m_level;                         // 레벨
        public long m_exp;                          // 경험치
        public int m_skillPoint;                    // 스킬 포인트
        public bool m_isCostumeSkin;                // 코스튬 스킨 사용
        public long m_gold;                         // 골드
        public int m_cash;                          // 캐쉬(젬)
        public int m_action_point;                  // 행동력
        public int m_chargeTime;                    // 행동력 충전 남은 시간(초)
        public Vector3 m_position;                  // 위치
        public Vector3 m_dir;                       // 방향(오일러)
        public int m_faction;                       // 진영
        public List<CItemInfo> m_itemInventory;     // 아이템 인벤
        public List<CItemInfo> m_itemStorage;       // 아이템 창고
        public List<CItemInfo> m_itemEquip;         // 장착 아이템
        public List<CCardInfo> m_cardInventory;     // 카드 인벤
        public List<CCardInfo> m_cardStorage;       // 카드 창고
        public List<CCardInfo> m_cardEquip;         // 장착 카드
        public List<CHeroSkillInfo> m_skillList;    // 스킬 리스트
        public int m_itemInventoryTotalMax;         // 아이템 인벤 최대
        public int m_itemStorageTotalMax;           // 아이템 창고 최대
        public int m_cardInventoryTotalMax;         // 카드 인벤 최대
        public int m_cardStorageTotalMax;           // 카드 창고 최대
        public long m_guildID;                      // 길드 아이디
        public CShortGuildInfo m_shortGuildInfo;    // 길드 요약 정보
        public long m_tutorialIndex;                // 튜토리얼 진행
        public int m_pvp_grade;                     // PvP 등급
        public int m_pvp_exp;                       // PvP 경험치
        public long m_pvp_rank_point;               // PvP 랭킹 포인트
        public int m_pvp_enter_point;               // PvP 입장 포인트
        public int m_pvp_chargeTime;                // PvP 입장 포인트 충전 남은 시간(초)
        public bool m_isRaidInviteReceive;          // 레이드 초대 수신 여부
        public bool m_isPvPInviteReceive;           // 대전 초대 수신 여부

        public CMyBattleHeroInfo()
        {
            clear();
        }

        public void clear()
        {
            m_index = 0;
            m_accountIndex = 0;
            m_name = string.Empty;
            m_templateID = 0;
            m_job = 0;
            m_jobLevel = 0;
            m_face = 0;
            m_level = 0;
            m_exp = 0;
            m_skillPoint = 0;
            m_isCostumeSkin = false;
            m_gold = 0;
            m_cash = 0;
            m_action_point = 0;
            m_chargeTime = 0;
            m_position = Vector3.zero;
            m_dir = Vector3.zero;
            m_faction = 0;
            m_itemInventory = new List<CItemInfo>();
            m_itemStorage = new List<CItemInfo>();
            m_itemEquip = new List<CItemInfo>();
            m_cardInventory = new List<CCardInfo>();
            m_cardStorage = new List<CCardInfo>();
            m_cardEquip = new List<CCardInfo>();
            m_skillList = new List<CHeroSkillInfo>();
            m_itemInventoryTotalMax = 0;
            m_itemStorageTotalMax = 0;
            m_cardInventoryTotalMax = 0;
            m_cardStorageTotalMax = 0;
            m_guildID = 0;
            m_tutorialIndex = 0;
            m_pvp_grade = 0;
            m_pvp_exp = 0;
            m_pvp_rank_point = 0;
            m_pvp_enter_point = 0;
            m_pvp_chargeTime = 0;
            m_isRaidInviteReceive = false;
            m_isPvPInviteReceive = false;
        }
    }
}
