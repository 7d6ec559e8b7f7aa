/*
 * Fills the detail panel for one monthly premium or package. Init stores the info, writes title
 * and description from its table row, and moves the panel over the icon with the given index.
 * Update then rewrites the remaining-time label every frame from whichever info was bound last, or
 * clears it when none is bound. A premium description joins up to three lines (daily reward, stat
 * buff, free card gacha count), while a package description has only the daily reward line.
 */
using System.Text;
using UnityEngine;

public class PremiumStatCtrl : MonoBehaviour {
	public UILabel LblTitle;
	public UILabel LblTime;
	public UILabel LblDesc;

	private AvatarMonthlyPremiumInfo	PremiumInfo;
	private AvatarMonthlyPackageInfo	PackageInfo;

	/// <summary>
	/// Read by PremiumIconCtrl to tell whether the panel already shows the clicked icon.
	/// </summary>
	public int IconIndex { get; private set; }

	/// <summary>
	/// Polled every frame, so the countdown needs no timer; Init stores the info before its checks,
	/// so the time still shows when Init returns early.
	/// </summary>
	private void Update() {
		if (PremiumInfo != null) {
			SetTime(PremiumInfo.GetRemainTime());
		}
		else if (PackageInfo != null) {
			SetTime(PackageInfo.GetRemainTime());
		}
		else {
			SetTime(0);
		}
	}

	public void Init(AvatarMonthlyPremiumInfo info, int iconIndex) {
		PremiumInfo = info;
		PackageInfo = null;
		IconIndex = iconIndex;

		if (info != null && info.Cooltime != null && info.Cooltime.IsCool == false) {
			Table_PREMIUM tData = info.GetTableData();
			// A bad row returns before title, text and position change, so the panel keeps the
			// previous icon's content while Update already shows this info's time.
			if (tData == null || tData.ability_Type == null) {
				Debug.LogError("Invalid Table_Premium Data!!");
				return;
			}

			SetTitle(tData);
			SetDesc(tData);
			// The panel sits 65 units per icon index to the right at a fixed height of 107; e.g.
			// icon index 2 puts it at x 130.
			this.transform.localPosition = new Vector3(iconIndex * 65.0f, 107, 0);
		}
	}

	public void Init(AvatarMonthlyPackageInfo info, int iconIndex) {
		PackageInfo = info;
		PremiumInfo = null;
		IconIndex = iconIndex;

		if (info != null && info.Cooltime != null && info.Cooltime.IsCool == false) {
			Table_DAILY_PACKAGE tData = info.GetTableData();
			if (tData == null) {
				Debug.LogError("Invalid Table_Daily_Package!!");
				return;
			}

			SetTitle(tData);
			SetDesc(tData);
			this.transform.localPosition = new Vector3(iconIndex * 65.0f, 107, 0);
		}
	}

	private void SetTitle(Table_PREMIUM tData) {
		if (this.LblTitle == null) {
			return;
		}
		this.LblTitle.text = (tData.premium_Name != null) ? TableHelper.GetItemText(tData.premium_Name.index) : string.Empty;
	}

	private void SetTitle(Table_DAILY_PACKAGE tData) {
		if (this.LblTitle == null) {
			return;
		}
		this.LblTitle.text = (tData.daily_Package_Name != null) ? TableHelper.GetItemText(tData.daily_Package_Name.index) : string.Empty;
	}

	/// <summary>
	/// Shows only the largest whole unit: 90061 seconds gives 1d, 5400 gives 1h, 125 gives 2m and
	/// 45 gives 45s; 0 clears the label.
	/// </summary>
	private void SetTime(int remain) {
		if (this.LblTime == null) {
			return;
		}
		if (remain == 0) {
			this.LblTime.text = string.Empty;
			return;
		}

		// 1day
		int cur = (remain / 86400);
		if (cur > 0) {
			this.LblTime.text = string.Format("{0}d", cur);
		}
		else {
			// 1hour
			cur = (remain % 86400) / 3600;
			if (cur > 0) {
				this.LblTime.text = string.Format("{0}h", cur);
			}
			else {
				// 1min
				cur = (remain % 3600) / 60;
				if (cur > 0) {
					this.LblTime.text = string.Format("{0}m", cur);
				}
				else {
					// 1sec
					cur = (remain % 60);
					if (cur > 0) {
						this.LblTime.text = string.Format("{0}s", cur);
					}
				}
			}
		}
	}

	private void SetDesc(Table_DAILY_PACKAGE tData) {
		if (this.LblDesc == null) {
			return;
		}
		this.LblDesc.text = GetDailyRewardDesc(tData.daily_Reward_Type, tData.daily_Reward_Codename, tData.daily_Reward_Count);
	}

	private void SetDesc(Table_PREMIUM tData) {
		if (this.LblDesc == null) {
			return;
		}

		string dailyreward = GetDailyRewardDesc(tData.daily_Reward_Type, tData.daily_Reward_Codename, tData.daily_Reward_Count);
		string buff = GetStatBuffDesc(tData);
		string freeGacha = GetFreeGachaDesc(tData);

		// Non-empty parts are joined by newlines, and the newline after a part stays even when
		// later parts are empty, so a daily reward alone gives that text plus a trailing newline.
		StringBuilder sb = new StringBuilder();
		if (!string.IsNullOrEmpty(dailyreward))
			sb.Append(dailyreward).Append("\n");
		if (!string.IsNullOrEmpty(buff))
			sb.Append(buff).Append("\n");
		if (!string.IsNullOrEmpty(freeGacha))
			sb.Append(freeGacha);

		this.LblDesc.text = sb.ToString();
	}

	/// <summary>
	/// Resolves a reward name from text IDs per type, or for ITEM from the item table's name, then
	/// fills text 33003 with count and name. An unlisted type or an unresolved item returns an
	/// empty string, which SetDesc then leaves out.
	/// </summary>
	private string GetDailyRewardDesc(eREWARD_TYPE type, Table_Code reward, int rewardCnt) {
		string rewardName = string.Empty;

		switch (type) {
		case eREWARD_TYPE.GOLD: rewardName = TableHelper.GetText(20001); break;
		case eREWARD_TYPE.CASH: rewardName = TableHelper.GetText(20002); break;
		case eREWARD_TYPE.ACTION_POINT: 
			rewardName = TableHelper.GetText(20000);
			break;
		case eREWARD_TYPE.RANK_POINT:
			rewardName = TableHelper.GetText(20003);
			break;
		case eREWARD_TYPE.CARD_GACHA:
			rewardName = TableHelper.GetText(60023);
			break;
		case eREWARD_TYPE.ITEM_GACHA:
			rewardName = TableHelper.GetText(60024);
			break;
		case eREWARD_TYPE.ITEM:
			if (reward != null) {
				Table_ITEM_INFO iData = TableManager.Get<Table_ITEM_INFO>(reward.index);
				if (iData != null && iData.name_String != null) {
					rewardName = TableHelper.GetItemText(iData.name_String.index);
				}
			}
			break;
		}

		if (!string.IsNullOrEmpty(rewardName)) {
			return string.Format(TableHelper.GetText(33003), rewardCnt, rewardName);
		}
		return rewardName;
	}

	/// <summary>
	/// Flat attack, defence and HP options show their raw value, while percent-style ones go
	/// through GetRateFormat with factor 0.01. final_sp_percent, unlisted options and missing rows
	/// give an empty string.
	/// </summary>
	private string GetStatBuffDesc(Table_PREMIUM tData) {
		string text = string.Empty;

		if (tData.ability_Type != null) {
			Table_OPTION tOption = TableManager.Get<Table_OPTION>(tData.ability_Type.index);
			if (tOption != null) {
				string optionText = (tOption.text_String == null) ? string.Empty : TableHelper.GetText(tOption.text_String.index);
				switch (tOption.option_List) {
				case eOPTION_LIST.ability_attack_power: return string.Format(TableHelper.GetText(33008), optionText, tOption.ability_Value);
				case eOPTION_LIST.ability_defence_power: return string.Format(TableHelper.GetText(33008), optionText, tOption.ability_Value);
				case eOPTION_LIST.ability_hp: return string.Format(TableHelper.GetText(33008), optionText, tOption.ability_Value);
				case eOPTION_LIST.final_attack_percent: return string.Format(TableHelper.GetText(33008), optionText, GameUtility.GetRateFormat(tOption.ability_Value, 0.01f));
				case eOPTION_LIST.final_defence_percent: return string.Format(TableHelper.GetText(33008), optionText, GameUtility.GetRateFormat(tOption.ability_Value, 0.01f));
				case eOPTION_LIST.final_hp_percent: return string.Format(TableHelper.GetText(33008), optionText, GameUtility.GetRateFormat(tOption.ability_Value, 0.01f));
				case eOPTION_LIST.final_sp_percent: break;
				case eOPTION_LIST.bonus_ability_attack_power_percent: return string.Format(TableHelper.GetText(33008), optionText, GameUtility.GetRateFormat(tOption.ability_Value, 0.01f));
				case eOPTION_LIST.bonus_ability_defence_power_percent: return string.Format(TableHelper.GetText(33008), optionText, GameUtility.GetRateFormat(tOption.ability_Value, 0.01f));
				case eOPTION_LIST.bonus_ability_hp_percent: return string.Format(TableHelper.GetText(33008), optionText, GameUtility.GetRateFormat(tOption.ability_Value, 0.01f));
				default: break;
				}
			}
		}

		return text;
	}

	/// <summary>
	/// A count of zero or below gives no line.
	/// </summary>
	private string GetFreeGachaDesc(Table_PREMIUM tData) {
		if (tData.premium_Card_Gacha_Count > 0) {
			return string.Format(TableHelper.GetText(33004), tData.premium_Card_Gacha_Count);
		}
		return string.Empty;
	}
}
