using System.Collections.Generic;

namespace QuavaRen
{
    // 우편
    public class CMailInfo
    {
        public long m_mailId;          // 우편 아이디
        public int m_itemType;         // 상품 타입 (ePRODUCT_TYPE)
        public long m_item;            // 아이템 템플릿
        public int m_count;            // 수량
        public string m_title;         // 제목
        public string m_text;          // 내용
        public int m_isNew;            // 새 우편 (1 이상)
        public double m_remainTime;    // 남은 초

        public CMailInfo()
        {
            clear();
        }

        public void clear()
        {
            m_mailId = 0;
            m_itemType = 0;
            m_item = 0;
            m_count = 0;
            m_title = string.Empty;
            m_text = string.Empty;
            m_isNew = 0;
            m_remainTime = 0;
        }
    }
}
