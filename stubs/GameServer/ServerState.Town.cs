// Game server stand-in: the town's operator settings (event banners, the signboard and rolling notices sent on town entry, the action point recovery) and the hero's premiums.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using QuavaRen;

namespace GameServer
{
	public partial class ServerState
	{
		/// <summary>
		/// The event banners the town shows, each with the screen (eUI_ID) a tap goes to (these
		/// settings are kept as saved, not added to the defaults).
		/// </summary>
		[JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
		public List<CEventBannerInfo> Banners = new List<CEventBannerInfo>
		{
			Banner(1, "Notice", "banner_notice.png", 1, 19),
			Banner(2, "Mail", "banner_mail.png", 2, 18),
		};

		/// <summary>
		/// The operator's signboard notices, sent to a hero entering the town.
		/// </summary>
		[JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
		public List<string> Signboards = new List<string>
		{
			"Welcome to the town. Server maintenance is on Thursday at 6:00.",
		};

		/// <summary>
		/// Seconds for one action point to come back below the level's maximum (as DATA_CONFIG's
		/// action_Point_Recovery_Time).
		/// </summary>
		public int ActionPointRecoverySeconds = 300;

		/// <summary>
		/// The most action points the hero's level holds (its class's level row).
		/// </summary>
		public int MaxActionPoint(Hero hero)
		{
			string table = hero.TemplateID == (int)eREQUIREMENT_CLASS.MAGICIAN ? "Table_LV_MAGICIAN"
				: hero.TemplateID == (int)eREQUIREMENT_CLASS.THIEF ? "Table_LV_THIEF" : "Table_LV_SWORD_MAN";
			return Tables.GetInt(table, hero.Level, "max_Ap_Point", StartActionPoint);
		}

		/// <summary>
		/// The rolling notices (a hero's card find) sent to a hero entering the town.
		/// </summary>
		[JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
		public List<CRollingNotice> RollingNotices = new List<CRollingNotice>
		{
			RollingNotice("Mia", (int)eROLLING_NOTICE_FROM.EVENT, 890001),
		};

		/// <summary>
		/// The operator's bonus events (the rates a screen asks for by its eUI_ID), each running
		/// all day for a week from the server's start.
		/// </summary>
		[JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
		public List<CProbabilityEventInfo> ProbabilityEvents = new List<CProbabilityEventInfo>
		{
			ProbabilityEvent(1, "Adventure exp x1.5", (int)eEVENT_TYPE.ADVENTURE_EXP_EVENT, 150, (int)eUI_ID.ADVENTURE),
			ProbabilityEvent(2, "Card enchant gold -20%", (int)eEVENT_TYPE.CARD_ENCHANT_ZENY_EVENT, 20, (int)eUI_ID.CARD_TAP),
		};

		static CProbabilityEventInfo ProbabilityEvent(int id, string title, int type, int prob, int uiID)
		{
			CProbabilityEventInfo info = new CProbabilityEventInfo();
			info.m_event_id = id;
			info.m_event_title = title;
			info.m_event_type = type;
			info.m_event_prob = prob;
			info.m_in_use = 1;
			info.m_end_hour = 24;
			info.m_ui_id = uiID;
			info.m_start_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			info.m_end_time = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
			return info;
		}

		static CRollingNotice RollingNotice(string heroName, int fromCode, int cardTemplateID)
		{
			CRollingNotice notice = new CRollingNotice();
			notice.m_heroname = heroName;
			notice.m_fromcode = fromCode;
			notice.m_cardinfo.m_templateID = cardTemplateID;
			notice.m_cardinfo.m_level = 1;
			return notice;
		}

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

	public partial class Hero
	{
		/// <summary>
		/// When the next action point comes back (default while the hero is full).
		/// </summary>
		public DateTime ActionPointChargeAt;

		/// <summary>
		/// The monthly premiums (Table_PREMIUM) and daily packages (Table_DAILY_PACKAGE) the hero
		/// has bought, each until its end.
		/// </summary>
		public readonly List<OwnedPass> Premiums = new List<OwnedPass>();
		public readonly List<OwnedPass> Packages = new List<OwnedPass>();

		/// <summary>
		/// Whole seconds to the next action point (0 while full).
		/// </summary>
		public int ActionPointChargeSeconds(DateTime now)
		{
			return ActionPointChargeAt > now ? (int)Math.Ceiling((ActionPointChargeAt - now).TotalSeconds) : 0;
		}
	}

	/// <summary>
	/// A bought premium or package: its table index, when it ends and the day (yyyy-MM-dd) its
	/// daily reward was last mailed.
	/// </summary>
	public class OwnedPass
	{
		public long ID;
		public DateTime End;
		public string LastRewardDate;
	}
}
