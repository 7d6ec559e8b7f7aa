using System;

namespace QuavaRen
{
    /// <summary>
    /// Probability event record. Start and end times are held both as strings and as hour and
    /// minute ints, plus remaining seconds as doubles.
    /// </summary>
    public class CProbabilityEventInfo
    {
        public int m_event_id;							// 고유 id 번호
        public string m_event_title;                    // event 제목
        //PvE (던전 모험),PvP(투기장)
        //환경조건(요일(매일 고정 등),시간대,특정날짜,횟수,레벨,타입)
        public int m_event_type;						// 이벤트 Type
        public int m_event_prob;						// 이벤트 발생 확률
        public string m_start_time;						// 날짜 범위 설정1(시작시간)
        public string m_end_time;						// 날짜 범위 설정1(끝시간)
        public int m_start_hour;						// 날짜 범위 설정1(시작시간)
        public int m_end_hour;							// 날짜 범위 설정1(끝시간)
        public int m_start_min;							// 날짜 범위 설정1(시간)
        public int m_end_min;							// 날짜 범위 설정1(시간)
        public int m_in_use;							// 발생 여부
        public int m_every_day_use;						// 매일 반복 사용 여부
        public int m_ui_id;                             // 라디오 버튼으로 사용될 버터의 ui 번호

        public double m_startTimeRemainSec;				// 시작시간 남은 시간 초
        public double m_endTimeRemainSec;				// 끝시간 남은 시간 초
        public double m_todayStartRemainSec;			// 오늘 시작시간 남은 시간 초
        public double m_todayEndRemainSec;				// 오늘 끝시간 남은 시간 초

        public CProbabilityEventInfo()
        {
            clear();
        }

        /// <summary>
        /// Nothing is reset here, so a new instance keeps language defaults: numbers are 0 and both
        /// strings are null, not string.Empty.
        /// </summary>
        public void clear()
        {
        }
    }
}
