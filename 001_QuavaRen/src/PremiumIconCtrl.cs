/*
 * Shows one buff icon for a monthly premium or monthly package, hiding itself unless the info and
 * its cooldown exist and IsCool is false. A premium icon takes its sprite and an ATK/DEF/HP stat
 * label from the option row its premium table row points to. A package icon picks its sprite from
 * the daily reward type and clears the label. Clicking it points the shared PremiumStatCtrl at
 * this icon's info and index.
 */
using UnityEngine;

public class PremiumIconCtrl : MonoBehaviour {
	public UISprite SprIcon;
	public UILabel LblStat;

	public void Init(AvatarMonthlyPremiumInfo info, PremiumStatCtrl stat, int iconIndex) {
		Stat = stat;
		IconIndex = iconIndex;
		PremiumInfo = info;
		// Each Init clears the other info field, so OnClickIcon passes the stat panel only the
		// kind bound last.
		PackageInfo = null;

		bool isValid = (info != null && info.Cooltime != null && info.Cooltime.IsCool == false);
		this.gameObject.SetActive(isValid);

		if (isValid == true) {
			Table_PREMIUM tData = info.GetTableData();
			if (tData == null || tData.ability_Type == null) {
				Debug.LogError("Invalid Table_Premium Data!!");
				return;
			}

			// The option row named by the premium's ability type drives both sprite and label; if
			// it is missing, neither is changed.
			Table_OPTION tOption = TableManager.Get<Table_OPTION>(tData.ability_Type.index);
			if (tOption != null) {
				SetIcon(tOption);
				SetStat(tOption);
			}
			else {
				Debug.LogError("Invalid Table_Option Data!!");
			}
		}
	}

	public void Init(AvatarMonthlyPackageInfo info, PremiumStatCtrl stat, int iconIndex) {
		Stat = stat;
		IconIndex = iconIndex;
		PackageInfo = info;
		PremiumInfo = null;

		bool isValid = (info != null && info.Cooltime != null && info.Cooltime.IsCool == false);
		this.gameObject.SetActive(isValid);

		if (isValid == true) {
			SetIcon(info.GetTableData());
		}

		if (this.LblStat) {
			this.LblStat.text = string.Empty;
		}
	}

	private void SetIcon(Table_DAILY_PACKAGE packData) {
		if (this.SprIcon == null) {
			return;
		}

		switch (packData.daily_Reward_Type) {
		case eREWARD_TYPE.GOLD: SprIcon.spriteName = "icon_buf_zeny_001"; break;
		case eREWARD_TYPE.CASH: SprIcon.spriteName = "icon_buf_cash_001"; break;
		case eREWARD_TYPE.CARD_GACHA: SprIcon.spriteName = "icon_buf_cash_001"; break;
		}
	}

	private void SetIcon(Table_OPTION optionData) {
		if (this.SprIcon == null) {
			return;
		}

		// final_sp_percent and unlisted options leave the previous sprite in place.
		switch (optionData.option_List) {
		case eOPTION_LIST.ability_attack_power:
		case eOPTION_LIST.bonus_ability_attack_power_percent:
		case eOPTION_LIST.final_attack_percent:
			SprIcon.spriteName = "icon_buf_atk_001";
			break;
		case eOPTION_LIST.ability_defence_power:
		case eOPTION_LIST.bonus_ability_defence_power_percent:
		case eOPTION_LIST.final_defence_percent:
			SprIcon.spriteName = "icon_buf_def_001";
			break;
		case eOPTION_LIST.ability_hp:
		case eOPTION_LIST.bonus_ability_hp_percent:
		case eOPTION_LIST.final_hp_percent:
			SprIcon.spriteName = "icon_buf_hp_001";
			break;
		case eOPTION_LIST.final_sp_percent:
			break;
		}
	}

	private void SetStat(Table_OPTION optionData) {
		if (this.LblStat) {
			this.LblStat.text = string.Format("{0}\n{1}", GetStatTitle(optionData.option_List), GetStatValue(optionData));
		}
	}

	/// <summary>
	/// Unlisted options, including final_sp_percent, give an empty title, leaving only the value
	/// line.
	/// </summary>
	private string GetStatTitle(eOPTION_LIST type) {
		switch (type) {
		case eOPTION_LIST.ability_attack_power:
		case eOPTION_LIST.bonus_ability_attack_power_percent:
		case eOPTION_LIST.final_attack_percent:
			return "ATK";
		case eOPTION_LIST.ability_defence_power:
		case eOPTION_LIST.bonus_ability_defence_power_percent:
		case eOPTION_LIST.final_defence_percent:
			return "DEF";
		case eOPTION_LIST.ability_hp:
		case eOPTION_LIST.bonus_ability_hp_percent:
		case eOPTION_LIST.final_hp_percent:
			return "HP";
		}
		return string.Empty;
	}

	/// <summary>
	/// Percent-style options go through GameUtility.GetRateFormat with factor 0.01, while flat ones
	/// print the raw value; both get a leading plus, e.g. a flat ability_attack_power of 150 gives
	/// "+150".
	/// </summary>
	private string GetStatValue(Table_OPTION optionData) {
		bool uvRate = (optionData.option_List == eOPTION_LIST.final_attack_percent
					|| optionData.option_List == eOPTION_LIST.final_defence_percent
					|| optionData.option_List == eOPTION_LIST.final_hp_percent
					|| optionData.option_List == eOPTION_LIST.bonus_ability_attack_power_percent
					|| optionData.option_List == eOPTION_LIST.bonus_ability_defence_power_percent
					|| optionData.option_List == eOPTION_LIST.bonus_ability_hp_percent);

		string value = (uvRate == false) ? optionData.ability_Value.ToString()
										 : GameUtility.GetRateFormat(optionData.ability_Value, 0.01f);

		return string.Format("+{0}", value);
	}

	private int IconIndex { get; set; }
	private PremiumStatCtrl Stat;
	private AvatarMonthlyPremiumInfo PremiumInfo;
	private AvatarMonthlyPackageInfo PackageInfo;

	public void OnClickIcon() {
		// OnClickPremiumIcon is sent only when the stat panel is hidden or already shows this
		// icon's index; clicking a different icon while it is open skips the event.
		if (this.Stat.gameObject.activeSelf == false || this.IconIndex.Equals(Stat.IconIndex)) { 
			UIStateManager.SendEventMessage("OnClickPremiumIcon");
		}

		// Checked after the event, so it sees any visibility change the event's handler made; an
		// open panel is then re-initialised with this icon's data and index.
		if (this.Stat != null && this.Stat.gameObject.activeSelf == true) {
			if (this.PremiumInfo != null) {
				this.Stat.Init(PremiumInfo, this.IconIndex);
			}
			else if (this.PackageInfo != null) {
				this.Stat.Init(PackageInfo, this.IconIndex);
			}
		}		
	}
}
