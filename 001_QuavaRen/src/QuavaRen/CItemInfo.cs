using System.Collections.Generic;

namespace QuavaRen
{
    // 아이템 정보
    public class CItemInfo
    {
        public int m_index;            // 보유 번호(장착 중이면 장착 슬롯)
        public int m_templateID;       // ITEM_INFO 템플릿
        public int m_count;            // 갯수
        public int m_cardSlotCount;    // 카드 소켓 수
        public int m_cardGrade;        // card grade (VictoryTest)
        public int m_ability_0;        // 옵션 0 (OPTION 템플릿)
        public int m_ability_1;        // 옵션 1
        public int m_ability_2;        // 옵션 2
        public bool m_isLock;          // 잠금

        public CItemInfo()
        {
            clear();
        }

        public void clear()
        {
            m_index = 0;
            m_templateID = 0;
            m_count = 0;
            m_cardSlotCount = 0;
            m_ability_0 = 0;
            m_ability_1 = 0;
            m_ability_2 = 0;
            m_isLock = false;
        }
    }
}
