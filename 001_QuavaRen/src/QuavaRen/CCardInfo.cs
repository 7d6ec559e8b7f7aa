using System.Collections.Generic;

namespace QuavaRen
{
    // 카드 정보
    public class CCardInfo
    {
        public int m_index;            // 보유 번호(인벤 번호)
        public int m_templateID;       // ITEM_INFO 템플릿
        public int m_level;            // 카드 레벨(별)
        public int m_exp;              // 경험치
        public int m_bonus_ability;    // 보너스 옵션 (OPTION 템플릿, 0 이하면 없음)
        public bool m_isLock;          // 잠금
        public long m_uniqueID;        // 고유 번호

        public CCardInfo()
        {
            clear();
        }

        public void clear()
        {
            m_index = 0;
            m_templateID = 0;
            m_level = 0;
            m_exp = 0;
            m_bonus_ability = 0;
            m_isLock = false;
            m_uniqueID = 0;
        }
    }
}
