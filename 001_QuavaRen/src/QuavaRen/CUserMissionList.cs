using System.Collections.Generic;

namespace QuavaRen
{
    // 임무 목록 (키: eDAY_TYPE, 그 안의 키: 임무 번호)
    public class CUserMissionList
    {
        public Dictionary<int, Dictionary<int, CUserMission>> m_missionList;    // 임무 목록

        public CUserMissionList()
        {
            clear();
        }

        public void clear()
        {
            m_missionList = new Dictionary<int, Dictionary<int, CUserMission>>();
        }
    }
}
