using System.Collections.Generic;

namespace QuavaRen
{
    // 챕터 결과 보상
    public class CRewardChapter
    {
        public int m_episodeID;                      // 에피소드
        public int m_chapterID;                      // 챕터
        public int m_bClear;                         // 클리어 했는지 (1: 클리어, 0: 실패)
        public int m_star_result;                    // stars earned (VictoryManager, VictoryTest)
        public int m_bChapterFirstReward;            // 1 on the chapter's first clear
        public int m_playTime;                       // play time, in hundredths of a second
        public int m_play_Gold;                      // gold picked up while playing
        public int m_reward_Gold;                    // 보상 골드
        public int m_reward_Exp;                     // 보상 경험치
        public List<CItemInfo> m_reward_ItemList;    // 보상 아이템 리스트
        public CRewardList m_first_reward_list;      // 첫 클리어 보상

        public CRewardChapter()
        {
            clear();
        }

        public void clear()
        {
            m_episodeID = 0;
            m_chapterID = 0;
            m_bClear = 0;
            m_reward_Gold = 0;
            m_reward_Exp = 0;
            m_reward_ItemList = new List<CItemInfo>();
        }
    }
}
