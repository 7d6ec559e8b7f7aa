// Game server stand-in: the Battle service's town answers and pushes (the operator's signboard notices on town entry, action points coming back over time, the hero's premiums and daily packages, bought and their daily rewards mailed, the operator's bonus events).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// The signboard and rolling notices the settings hold, to a hero that has entered the town.
		/// </summary>
		bool SendTownNotices(HostID remote)
		{
			for (int i = 0; i < State.Signboards.Count; ++i)
			{
				CSignboard signboard = new CSignboard();
				signboard.m_index = i + 1;
				signboard.m_contents = State.Signboards[i];
				Proxy.NOTI_Signboard(remote, r, signboard);
			}
			foreach (CRollingNotice notice in State.RollingNotices)
				Proxy.NOTI_RollingNotice(remote, r, notice);
			return true;
		}

		/// <summary>
		/// Each hero in the town below its maximum gets an action point back every
		/// ActionPointRecoverySeconds, pushed with the time to the next one; the countdown is
		/// pushed when it starts.
		/// </summary>
		void ChargeActionPoints(DateTime now)
		{
			foreach (Session session in Sessions.Values)
			{
				Hero hero = session.Hero;
				if (hero == null)
					continue;
				int max = State.MaxActionPoint(hero);
				if (hero.ActionPoint >= max)
				{
					hero.ActionPointChargeAt = default(DateTime);
					continue;
				}
				int charge = 0;
				if (hero.ActionPointChargeAt == default(DateTime))
					hero.ActionPointChargeAt = now.AddSeconds(State.ActionPointRecoverySeconds);
				else if (now >= hero.ActionPointChargeAt)
				{
					charge = 1;
					hero.ActionPoint += charge;
					hero.ActionPointChargeAt = hero.ActionPoint < max ? hero.ActionPointChargeAt.AddSeconds(State.ActionPointRecoverySeconds) : default(DateTime);
				}
				else
					continue;
				Proxy.NOTI_ChargeActionPoint(session.Remote, r, charge, hero.ActionPoint, hero.ActionPointChargeSeconds(now));
			}
		}

		/// <summary>
		/// The hero's passes still running (its premiums or daily packages), each made into its
		/// packet from the pass, its end time and the seconds it has left.
		/// </summary>
		static List<T> PassInfos<T>(Hero hero, Func<Hero, List<OwnedPass>> passes, Func<OwnedPass, string, double, T> info)
		{
			List<T> list = new List<T>();
			DateTime now = DateTime.Now;
			if (hero != null)
				foreach (OwnedPass pass in passes(hero))
					if (pass.End > now)
						list.Add(info(pass, pass.End.ToString("yyyy-MM-dd HH:mm:ss"), (pass.End - now).TotalSeconds));
			return list;
		}

		/// <summary>
		/// A premium or daily package bought in the shop (its Table_SHOP_INFO product_Codename
		/// names the Table_PREMIUM or Table_DAILY_PACKAGE row): held for the row's days more,
		/// and answered with its pass.
		/// </summary>
		ShopBuyResult BuyPass(Hero hero, long shopTemplateID, ePRODUCT_TYPE product, int id, CShopBuyInfo info)
		{
			bool premium = product == ePRODUCT_TYPE.PREMIUM;
			List<OwnedPass> passes = premium ? hero.Premiums : hero.Packages;
			DateTime now = DateTime.Now;
			OwnedPass pass = passes.Find(p => p.ID == id && p.End > now);
			if (pass == null)
			{
				pass = new OwnedPass { ID = id, End = now };
				passes.Add(pass);
			}
			pass.End = pass.End.AddDays(State.Tables.GetInt(premium ? "Table_PREMIUM" : "Table_DAILY_PACKAGE", id, "day", 30));
			string end = pass.End.ToString("yyyy-MM-dd HH:mm:ss");
			double left = (pass.End - now).TotalSeconds;
			if (premium)
				info.m_premiumInfo = new CMonthlyPremiumInfo { m_premiumID = id, m_endTime = end, m_remainTimeSec = left };
			else
				info.m_fixedPackageInfo = new CFixedAmountPackInfo { m_packageID = id, m_endTime = end, m_remainTimeSec = left };
			info.m_rewardList = Rewards(hero, RewardRoute.Shop);
			info.m_cardList = new List<CCardInfo>();
			hero.BoughtShopItems.Add(shopTemplateID);
			return ShopBuyResult.OK;
		}

		/// <summary>
		/// The day's rewards of the hero's running passes (the table's daily_Reward_*), mailed once
		/// a day each, as the reward list the premium and package answers carry.
		/// </summary>
		CRewardList PassRewards(Hero hero, List<OwnedPass> passes, string table, string title)
		{
			CRewardList list = Rewards(hero, RewardRoute.Shop);
			DateTime now = DateTime.Now;
			string today = now.ToString("yyyy-MM-dd");
			foreach (OwnedPass pass in passes)
			{
				JObject row = State.Tables.Row(table, pass.ID);
				if (pass.End <= now || pass.LastRewardDate == today || row == null)
					continue;
				pass.LastRewardDate = today;
				CRewardData data = new CRewardData();
				data.m_reward_Type = Tables.EnumOf(row["daily_Reward_Type"], eREWARD_TYPE.NONE);
				data.m_reward_Codename_Index = Tables.CodeIndex(row["daily_Reward_Codename"]);
				data.m_reward_Count = State.Tables.GetInt(table, pass.ID, "daily_Reward_Count", 0);
				data.m_bSendMail = true;
				State.SendMail(hero, (int)data.m_reward_Type, data.m_reward_Codename_Index, data.m_reward_Count, title, "Daily reward");
				list.m_lstReward.Add(data);
			}
			return list;
		}

		/// <summary>
		/// The rate of a running bonus event of that type (its m_event_prob / 100, as the client
		/// reads it), none (1) without one.
		/// </summary>
		float EventRate(eEVENT_TYPE type, float none = 1f)
		{
			DateTime now = DateTime.Now, start, end;
			foreach (CProbabilityEventInfo info in State.ProbabilityEvents)
				if (info.m_event_type == (int)type && info.m_in_use != 0 && DateTime.TryParse(info.m_start_time, out start) && DateTime.TryParse(info.m_end_time, out end) && start <= now && now < end)
					return info.m_event_prob / 100f;
			return none;
		}

		/// <summary>
		/// The bonus events of a screen (eUI_ID), with the seconds to their start and end.
		/// </summary>
		List<CProbabilityEventInfo> ProbabilityEvents(int uiID)
		{
			List<CProbabilityEventInfo> list = new List<CProbabilityEventInfo>();
			DateTime now = DateTime.Now;
			foreach (CProbabilityEventInfo info in State.ProbabilityEvents)
				if (info.m_ui_id == uiID)
				{
					DateTime start, end;
					if (DateTime.TryParse(info.m_start_time, out start))
						info.m_startTimeRemainSec = (start - now).TotalSeconds;
					if (DateTime.TryParse(info.m_end_time, out end))
						info.m_endTimeRemainSec = (end - now).TotalSeconds;
					list.Add(info);
				}
			return list;
		}
	}
}
