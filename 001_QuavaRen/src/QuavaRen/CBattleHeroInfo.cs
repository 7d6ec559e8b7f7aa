using System.Collections.Generic;
using UnityEngine;

namespace QuavaRen
{
    // 전투(마을/레이드/PvP) 서버가 보내는 히어로 전체 정보
    public class CBattleHeroInfo
    {
        public long m_index;                        // 히어로 인덱스
        public long m_accountIndex;                 // 계정 인덱스
        public string m_name;                       // 히어로 이름
        public int m_templateID;                    // 클래스(PC_RACE) 템플릿
        public int m_lastHeroClass;                 // 마지막 클래스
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
        public long m_guildID;                      // 길드 아이디
        public CShortGuildInfo m_shortGuildInfo;    // 길드 요약 정보
        public long m_tutorialIndex;                // 튜토리얼 진행
        public int m_pvp_grade;                     // PvP 등급
        public int m_pvp_exp;                       // PvP 경험치
        public long m_pvp_rank_point;               // PvP 랭킹 포인트

        public CBattleHeroInfo()
        {
            clear();
        }

        public void clear()
        {
            m_index = 0;
            m_accountIndex = 0;
            m_name = string.Empty;
            m_templateID = 0;
            m_lastHeroClass = 0;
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
            m_guildID = 0;
            m_tutorialIndex = 0;
            m_pvp_grade = 0;
            m_pvp_exp = 0;
            m_pvp_rank_point = 0;
        }

        /// <summary>
        /// Raid_RaidReward hands the battle hero to PlayerData as a CHeroInfo: the common fields are
        /// copied, and the equip lists become dictionaries keyed by each entry's m_index (the
        /// equip slot for items, slot * 3 + socket for cards).
        /// </summary>
        public static explicit operator CHeroInfo(CBattleHeroInfo hero)
        {
            if (hero == null)
                return null;
            CHeroInfo info = new CHeroInfo();
            info.m_index = hero.m_index;
            info.m_accountIndex = hero.m_accountIndex;
            info.m_name = hero.m_name;
            info.m_templateID = hero.m_templateID;
            info.m_job = hero.m_job;
            info.m_jobLevel = hero.m_jobLevel;
            info.m_face = hero.m_face;
            info.m_level = hero.m_level;
            info.m_exp = hero.m_exp;
            info.m_skillPoint = hero.m_skillPoint;
            info.m_isCostumeSkin = hero.m_isCostumeSkin;
            info.m_position = hero.m_position;
            info.m_dir = hero.m_dir;
            if (hero.m_itemEquip != null)
                foreach (CItemInfo item in hero.m_itemEquip)
                    if (item != null) info.m_itemEquip[item.m_index] = item;
            if (hero.m_cardEquip != null)
                foreach (CCardInfo card in hero.m_cardEquip)
                    if (card != null) info.m_cardEquip[card.m_index] = card;
            info.m_skillList = hero.m_skillList;
            info.m_guildID = hero.m_guildID;
            info.m_shortGuildInfo = hero.m_shortGuildInfo;
            info.m_tutorialIndex = hero.m_tutorialIndex;
            info.m_pvp_grade = hero.m_pvp_grade;
            info.m_pvp_exp = hero.m_pvp_exp;
            info.m_pvp_rank_point = hero.m_pvp_rank_point;
            return info;
        }
    }
}
