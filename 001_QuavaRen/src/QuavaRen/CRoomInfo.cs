using System.Collections.Generic;

namespace QuavaRen
{
    // 마을 채널(룸) 정보
    public class CRoomInfo
    {
        public int m_roomID;       // 룸 아이디
        public int m_curPlayer;    // 현재 인원
        public int m_maxPlayer;    // 최대 인원

        public CRoomInfo()
        {
            clear();
        }

        public void clear()
        {
            m_roomID = 0;
            m_curPlayer = 0;
            m_maxPlayer = 0;
        }
    }
}
