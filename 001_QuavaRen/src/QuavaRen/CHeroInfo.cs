using System.Collections.Generic;
using UnityEngine;

namespace QuavaRen
{
    // 로비/친구 정보용 히어로 정보. 장착 아이템은 슬롯 번호, 장착 카드는 슬롯 * 3 + 소켓 번호가 키
    public class CHeroInfo
    {
        public long m_index;                              // 히어로 인덱스
        public long m_accountIndex;                       // 계정 인덱스
        public string m_name;                             // 히어로 이름
        public int m_templateID;                          // 클래스(PC_RACE) 템플릿
        public int m_job;                                 // 직업
        public int m_jobLevel;                            // 전직 단계
        public int m_face;                                // 얼굴
        public int m_level;                               // 레벨
        public long m_exp;                                // 경험치
        public int m_skillPoint;                          // 스킬 포인트
        public bool m_isCostumeSkin;                      // 코스튬 스킨 사용
        public Vector3 m_position;                        // 위치
        public Vector3 m_dir;                             // 방향(오일러)
        public Dictionary<int, CItemInfo> m_itemEquip;    // 장착 아이템 (키: 장착 슬롯)
        public Dictionary<int, CCardInfo> m_cardEquip;    // 장착 카드 (키: 슬롯 * 3 + 소켓)
        public List<CHeroSkillInfo> m_skillList;          // 스킬 리스트
        public long m_guildID;                            // 길드 아이디
        public CShortGuildInfo m_shortGuildInfo;          // 길드 요약 정보
        public long m_tutorialIndex;                      // 튜토리얼 진행
        public int m_pvp_grade;                           // PvP 등급
        public int m_pvp_exp;                             // PvP 경험치
        public long m_pvp_rank_point;                     // PvP 랭킹 포인트

        public CHeroInfo()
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
            m_position = Vector3.zero;
            m_dir = Vector3.zero;
            m_itemEquip = new Dictionary<int, CItemInfo>();
            m_cardEquip = new Dictionary<int, CCardInfo>();
            m_skillList = new List<CHeroSkillInfo>();
            m_guildID = 0;
            m_tutorialIndex = 0;
            m_pvp_grade = 0;
            m_pvp_exp = 0;
            m_pvp_rank_point = 0;
        }
    }
}
