/*
 * Holds the outcome of a job change: new job and job level, the skill list, and the current skill
 * points, gold and cash, all reset by clear().
 */
using System.Collections.Generic;

namespace QuavaRen
{
    // 전직 결과
    public class CJobChange
    {
        public int m_job;                           // 직업
        public int m_jobLevel;                      // 전직 단계
        public List<CHeroSkillInfo> m_skillList;    // 스킬 리스트
        public int m_skillpoint;                    // 현재 스킬 포인트
        public long m_gold;                         // 현재 골드
        public int m_cash;                          // 현재 캐쉬

        public CJobChange()
        {
            clear();
        }

        public void clear()
        {
            m_job = 0;
            m_jobLevel = 0;
            // A new empty list, not null, so m_skillList can be iterated right after construction
            // or clear().
            m_skillList = new List<CHeroSkillInfo>();
            m_skillpoint = 0;
            m_gold = 0;
            m_cash = 0;
        }
    }
}
