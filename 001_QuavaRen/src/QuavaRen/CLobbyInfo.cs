/*
 * Holds one lobby entry with index, status, character count, address and recommend order;
 * ServerInfoManager ranks these by status, then by index.
 */
using Nettention.Proud;

namespace QuavaRen
{
    public class CLobbyInfo
    {
        public int m_index;
        public int m_status;
        public int m_charCount;
        public NamedAddrPort m_address;
        public int m_recommendOrder;

        public CLobbyInfo() 
        {
            clear();
        }

        public void clear()
        {
            m_index = 0;
            m_status = 0;
            m_charCount = 0;
            m_recommendOrder = 0;
        }
    }
}
