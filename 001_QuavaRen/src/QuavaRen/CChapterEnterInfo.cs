using System.Collections.Generic;

namespace QuavaRen
{
    // 챕터 입장 정보
    public class CChapterEnterInfo
    {
        public int m_templateID;                // 챕터 템플릿
        public int m_bEnter;                    // 입장 가능 (1 이상)
        public int m_star_result;               // 별 갯수
        public ChapterState m_chapter_state;    // 챕터 상태
        public int m_cost_action_point;         // 입장 행동력

        public CChapterEnterInfo()
        {
            clear();
        }

        public void clear()
        {
            m_templateID = 0;
            m_bEnter = 0;
            m_star_result = 0;
            m_chapter_state = (ChapterState)0;
            m_cost_action_point = 0;
        }
    }
}
