using System.Collections.Generic;

namespace QuavaRen
{
    // 스킬 리셋/레벨업 결과
    public class CSkillChange
    {
        public CHeroSkillInfo m_prevskillinfo;       // 바뀌기 전 스킬
        public CHeroSkillInfo m_afterskillinfo;      // 바뀐 후 스킬
        public int m_skillpoint;                     // 현재 스킬 포인트
        public long m_gold;                          // 현재 골드
        public int m_cash;                           // 현재 캐쉬
        public List<CItemInfo> m_changeInvenList;    // 바뀐 인벤 아이템

        public CSkillChange()
        {
            clear();
        }

        public void clear()
        {
            m_skillpoint = 0;
            m_gold = 0;
            m_cash = 0;
            m_changeInvenList = new List<CItemInfo>();
        }
    }
}
