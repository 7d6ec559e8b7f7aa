/*
 * Holds an event type, an event value and a 64-bit start and end, all reset to zero by the
 * constructor through clear.
 */
using System;

namespace QuavaRen
{
    public class CDailyDungeonEvent
    {
        public int          m_EventType;
        public int          m_EventValue;
        public Int64        m_Start;
        public Int64        m_End;

        public CDailyDungeonEvent()
        {
            clear();
        }

        public void clear()
        {
            m_EventType = 0;
            m_EventValue = 0;
            m_Start = 0;
            m_End = 0;
        }
    }
}
