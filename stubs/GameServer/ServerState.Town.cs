// Game server stand-in: the town's operator settings (event banners, the signboard and rolling notices sent on town entry).
using System.Collections.Generic;
using QuavaRen;

namespace GameServer
{
	public partial class ServerState
	{
		/// <summary>
		/// The event banners the town shows, each with the screen (eUI_ID) a tap goes to.
		/// </summary>
		public readonly List<CEventBannerInfo> Banners = new List<CEventBannerInfo>
		{
			Banner(1, "Notice", "banner_notice.png", 1, 19),
			Banner(2, "Mail", "banner_mail.png", 2, 18),
		};

		/// <summary>
		/// The operator's signboard notices, sent to a hero entering the town.
		/// </summary>
		public readonly List<string> Signboards = new List<string>
		{
			"Welcome to the town. Server maintenance is on Thursday at 6:00.",
		};

		static CEventBannerInfo Banner(int id, string title, string image, int order, int uiID)
		{
			CEventBannerInfo banner = new CEventBannerInfo();
			banner.m_banner_id = id;
			banner.m_In_use = 1;
			banner.m_event_title = title;
			banner.m_banner_image = image;
			banner.m_see_order = order;
			banner.m_ui_id = uiID;
			return banner;
		}
	}
}
