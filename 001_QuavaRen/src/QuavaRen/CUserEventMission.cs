/*
 * Holds one user's event mission record: indices, condition and progress values, status, title,
 * start and end date strings with an end hour and minute, a limit and reward fields. Because clear
 * is empty, a new instance has zero numbers and null strings.
 */
using System;

namespace QuavaRen
{
    public class CUserEventMission
    {
        public Int64 m_index;
        public Int64 m_heroIndex;
        public int m_missionIndex;
        public int m_condition;
        public int m_currentValue;
        public int m_status;
        public string m_title;
        public string m_startDate;
        public string m_endDate;
        public Int16 m_endHour;
        public Int16 m_endMin;
        public int m_limitValue;
        public int m_rewardType;
        public int m_rewardIndex;
        public int m_rewardCount;

        public CUserEventMission()
        {
            clear();
        }

        public void clear()
        {
        }

    }
}
