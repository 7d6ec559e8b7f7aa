/*
 * Holds per-day dungeon values as plain integers; the constructor and clear both reset all four to
 * zero.
 */
namespace QuavaRen
{
    public class CDailyDungeon
    {
        public int          m_Day;
        public int          m_DailyGrade;
        public int          m_FreeComplete;
        public int          m_CashComplete;

        public CDailyDungeon()
        {
            clear();
        }

        public void clear()
        {
            m_Day               = 0;
            m_DailyGrade        = 0;
            m_FreeComplete      = 0;
            m_CashComplete      = 0;
        }
    }
}
