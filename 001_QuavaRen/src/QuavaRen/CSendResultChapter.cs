using System.Collections.Generic;

namespace QuavaRen
{
    // 챕터 결과 요청
    public class CSendResultChapter
    {
        public int m_chapterID;    // 챕터
        public int m_play_Gold;    // 플레이 중 얻은 골드

        public CSendResultChapter()
        {
            clear();
        }

        public void clear()
        {
            m_chapterID = 0;
            m_play_Gold = 0;
        }
    }
}
