using System.Collections.Generic;

namespace QuavaRen
{
    // 에피소드 퀘스트 진행
    public class CUserQuest
    {
        public int m_templateID;                    // QUEST 템플릿
        public int m_episodeID;                     // 에피소드
        public UserQuestState m_questState;         // 퀘스트 상태
        public eQUEST_CONDITON m_questCondition;    // 퀘스트 조건
        public int m_questCount;                    // 진행 수
        public int m_questMax;                      // 목표 수

        public CUserQuest()
        {
            clear();
        }

        public void clear()
        {
            m_templateID = 0;
            m_episodeID = 0;
            m_questState = (UserQuestState)0;
            m_questCondition = (eQUEST_CONDITON)0;
            m_questCount = 0;
            m_questMax = 0;
        }
    }
}
