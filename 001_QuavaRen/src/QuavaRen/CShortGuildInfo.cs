using System.Collections.Generic;

namespace QuavaRen
{
    // 히어로에 붙는 길드 요약
    public class CShortGuildInfo
    {
        public long m_guildID;             // 길드 아이디, 0 이하면 길드 없음
        public int m_rank_grade;           // 길드 엠블렘(랭크 등급)
        public int m_guildGrade;           // 길드 내 직위(서버 등급)
        public string m_guildName;         // 길드 이름
        public string m_guildGradeName;    // 직위 이름

        public CShortGuildInfo()
        {
            clear();
        }

        public void clear()
        {
            m_guildID = 0;
            m_rank_grade = 0;
            m_guildGrade = 0;
            m_guildName = string.Empty;
            m_guildGradeName = string.Empty;
        }
    }
}
