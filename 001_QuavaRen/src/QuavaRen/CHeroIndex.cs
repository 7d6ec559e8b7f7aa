using System.Collections.Generic;

namespace QuavaRen
{
    // 채팅 등에서 쓰는 히어로 이름/인덱스
    public class CHeroIndex
    {
        public long m_heroIndex;    // 히어로 인덱스
        public string m_name;       // 히어로 이름

        public CHeroIndex()
        {
            clear();
        }

        public void clear()
        {
            m_heroIndex = 0;
            m_name = string.Empty;
        }
    }
}
