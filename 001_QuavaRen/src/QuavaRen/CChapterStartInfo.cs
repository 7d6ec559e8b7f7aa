using System.Collections.Generic;

namespace QuavaRen
{
    // 싱글 챕터 입장 결과
    public class CChapterStartInfo
    {
        public int m_bEnter;                      // 입장 (1 이상)
        public int m_nEpisodeIndex;               // 에피소드
        public int m_nChapterIndex;               // 챕터
        public CMyHeroInfo m_myHeroInfo;          // 내 히어로 정보
        public CBattleHeroInfo m_fullHeroInfo;    // 던전 동기화용 히어로 정보

        public CChapterStartInfo()
        {
            clear();
        }

        public void clear()
        {
            m_bEnter = 0;
            m_nEpisodeIndex = 0;
            m_nChapterIndex = 0;
        }
    }
}
