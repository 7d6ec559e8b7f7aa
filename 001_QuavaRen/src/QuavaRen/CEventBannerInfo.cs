namespace QuavaRen
{
    /// <summary>
    /// One event banner record. The constructor runs clear(), so a new banner starts with zeros and
    /// empty strings, never null strings.
    /// </summary>
    public class CEventBannerInfo
    {
        public int m_banner_id;							// banner id 번호
        public int m_In_use;							// 배너 사용 여부
        public string m_event_title;                    // event 제목
        public string m_banner_image;					// banner image
        public int m_see_order;							// banner view 순서
        public int m_ui_id;                             // banner image랑 이동 할 연결 Ui_ID

        public CEventBannerInfo()
        {
            clear();
        }

        public void clear()
        {
            m_banner_id = 0;
            m_In_use = 0;
            m_event_title = string.Empty;
            m_banner_image = string.Empty;
            m_see_order = 0;
            m_ui_id = 0;
        }
    }
}
