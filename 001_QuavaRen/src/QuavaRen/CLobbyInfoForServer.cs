/*
 * Holds a lobby's index, status, address and recommend value; clear resets the three integers to
 * zero.
 */
using Nettention.Proud;

namespace QuavaRen
{
    public class CLobbyInfoForServer
    {
        public int m_index;
        public int m_status;
        public NamedAddrPort m_address;
        public int m_recommend;


        public CLobbyInfoForServer()
        {
            clear();
        }

        public void clear()
        {
            m_index = 0;
            m_status = 0;
            m_recommend = 0;
        }
    }
}
