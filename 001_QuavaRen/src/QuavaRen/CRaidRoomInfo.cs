using System.Collections.Generic;

namespace QuavaRen
{
    // 레이드 방 정보
    public class CRaidRoomInfo
    {
        public int m_raid_id;         // 레이드 인덱스
        public int m_room_id;         // 방 아이디
        public string m_roomtitle;    // 방 제목
        public bool m_bSecret;        // 비밀 방

        public CRaidRoomInfo()
        {
            clear();
        }

        public void clear()
        {
            m_raid_id = 0;
            m_room_id = 0;
            m_roomtitle = string.Empty;
            m_bSecret = false;
        }
    }
}
