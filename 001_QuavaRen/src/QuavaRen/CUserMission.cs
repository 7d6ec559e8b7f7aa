using System.Collections.Generic;

namespace QuavaRen
{
    // 일일/주간 임무
    public class CUserMission
    {
        public int m_templateID;               // MISSION 템플릿
        public int m_mission_index;            // 임무 번호
        public eDAY_TYPE m_day_type;           // 일일/주간
        public MissionState m_missionState;    // 임무 상태
        public eCONDITON m_condition;          // 임무 조건
        public int m_condition_count;          // 진행 수
        public int m_condition_count_max;      // 목표 수

        public CUserMission()
        {
            clear();
        }

        public void clear()
        {
            m_templateID = 0;
            m_mission_index = 0;
            m_day_type = (eDAY_TYPE)0;
            m_missionState = (MissionState)0;
            m_condition = (eCONDITON)0;
            m_condition_count = 0;
            m_condition_count_max = 0;
        }
    }
}
