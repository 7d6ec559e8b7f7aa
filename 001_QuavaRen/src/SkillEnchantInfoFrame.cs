/*
 * Shows one level of a skill in the skill panel, with its name, description, upgrade cost and slot
 * lock state, and handles the level-up button. Init stores the mode, the table rows for the
 * previous and current level, and the hero's learned skill info, and Renewal then redraws every
 * part from them. Costs come from PrevSkillData, while CurrentSkillData supplies the level,
 * requirements and description values. Clicking level-up checks level and costs, asks for
 * confirmation, and then sends REQ_SkillLevelUp over the battle connection, or over the raid
 * connection when there is no battle one.
 */
using System;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class SkillEnchantInfoFrame : MonoBehaviour
{
	public UILabel LabelSkillName;
	public UILabel LabelSkillDesc;
	public GameObject GoGoods;
	public UILabel LabelGold;
	public UILabel LabelSkillPoint;
	public UILabel LabelSkillStone;
	public UILabel LabelLackGold;
	public UILabel LabelLackSkillPoint;
	public UILabel LabelLackSkillStone;
	public SkillPanelSlot SkillSlot;

	public UISprite SpriteSkillTakeButtonOff;
	public UILabel LabelSkillTakeButton;		// 사용 or 해제

	public UISprite SpriteSkillOff;
	public VButton ButtonLearn;
	public UISprite SpriteBG;

	// 습득한 스킬 데이터 
	private SkillStateMode Mode;
	/// <summary>
	/// Row whose upgrade costs and required level are shown and checked; when null, the cost block
	/// is hidden and enchanting does nothing.
	/// </summary>
	private Table_SKILL_ACTIVE PrevSkillData;
	private Table_SKILL_ACTIVE CurrentSkillData;
	private CHeroSkillInfo CurrentHeroSkillInfo;
	private int ClassOpenLevel;
	private int SkillMaxLevel;

	/// <summary>
	/// True only when the hero has learned info for this skill.
	/// </summary>
	private bool UseSkill => CurrentHeroSkillInfo != null;
	public int CurrentSkillLevel => CurrentSkillData != null ? CurrentSkillData.level : 0;

	#region 초기화 
	public void Init(SkillStateMode mode, Table_SKILL_ACTIVE prevSkillData, Table_SKILL_ACTIVE currentSkillData, CHeroSkillInfo heroSkillInfo, int classOpenLevel, int skillMaxLevel)
	{
		Mode = mode;
		PrevSkillData = prevSkillData;
		CurrentSkillData = currentSkillData;
		CurrentHeroSkillInfo = heroSkillInfo;
		ClassOpenLevel = classOpenLevel;
		SkillMaxLevel = skillMaxLevel;

		Renewal();
	}

	public void Renewal()
	{
		// 공용 
		RenewalInfo();
		RenewalText();
		RenewalMoney();
		RenewalSlot();

		// Turns the learn button back on after OnConfirmEnchantSkill disabled it.
		SetLearnBtnCollider(true);
	}

	private void RenewalInfo()
	{
		// isUseThis means the hero's level has reached this row. isBuy also needs the player's
		// level and job level to meet the row, and the row to be at most one above the hero's
		// level, capped at SkillMaxLevel. Example: hero level 3 with a cap of 5 allows rows up to
		// level 4; hero level 5 with a cap of 5 allows up to level 5.
		bool isUseThis = UseSkill && CurrentHeroSkillInfo.m_skillLevel >= CurrentSkillData.level;
		bool isBuy = UseSkill && 
					Singleton<VData>.Instance.Player.level >= CurrentSkillData.need_Upgrade_Pc_Level &&
					Singleton<VData>.Instance.Player.JobLevel >= CurrentSkillData.job_Level && 
					Mathf.Min(CurrentHeroSkillInfo.m_skillLevel + 1, SkillMaxLevel) >= CurrentSkillData.level;
		
		// 현재 스킬을 누를 수 있는지 체크
		SpriteSkillOff.cachedGameObject.SetActive(!isBuy);

		// 스킬 장착 상태 업데이트
		SpriteSkillTakeButtonOff.cachedGameObject.SetActive(isUseThis);
		if (isUseThis)
		{
			LabelSkillTakeButton.text = TableHelper.GetText(98160); //사용 해제 
		}
		else
		{
			LabelSkillTakeButton.text = TableHelper.GetText(98140);	//사용
		}
	}

	/// <summary>
	/// Passive modes fill the description with the option's ability_Value / 100. Active modes fill
	/// it with damage / 100, cool time / 100, SP and hit count, in that order. Example:
	/// damage_Percent 15000 gives 150.
	/// </summary>
	private void RenewalText()
	{
		// 스킬 이름 업데이트
		LabelSkillName.text = string.Format("Lv.{0} {1}", CurrentSkillData.level, TableHelper.GetSkillText(CurrentSkillData.name_String.index));

		// 스킬 설명 업데이트
		switch (Mode)
		{
			case SkillStateMode.PlayerClass:
			case SkillStateMode.Job1:
			case SkillStateMode.Job2:
				Table_OPTION nextOption = TableManager.Get<Table_OPTION>(CurrentSkillData.passive_Ability.index);
				// The description keeps its old text when the option row is missing.
				if (nextOption != null)
				{
					LabelSkillDesc.text = string.Format(TableHelper.GetSkillText(CurrentSkillData.desc_Strng.index), nextOption.ability_Value / 100.0f);
				}
				break;
			case SkillStateMode.ActiveA:
			case SkillStateMode.ActiveB:
				LabelSkillDesc.text = string.Format
				(
					TableHelper.GetSkillText(CurrentSkillData.desc_Strng.index), 
					CurrentSkillData.damage_Percent / 100.0f, 
					CurrentSkillData.cool_Time / 100.0f,
					CurrentSkillData.sp,
					CurrentSkillData.hit_Data.Count
				);
				break;
		}
	}

	private void RenewalMoney()
	{
		bool isUseThis = UseSkill && CurrentHeroSkillInfo.m_skillLevel >= CurrentSkillData.level;
		// The cost block shows only when a previous row exists and the hero has not yet reached
		// this level.
		GoGoods.SetActive(PrevSkillData != null && !isUseThis);

		if (PrevSkillData == null) return;

		// 다음 스킬 강화에 드는 비용 체크
		bool isEnoughGold = Singleton<VData>.Instance.Player.gold >= PrevSkillData.need_Upgrade_Gold;
		bool isEnoughSMB = Singleton<VData>.Instance.Player.skillPoint >= PrevSkillData.need_Upgrade_Point;
		bool isEnoughMB = Singleton<VData>.Instance.AvatarInvenMng.GetEtcItemCount(eETC_TYPE.SKILL_UPGRADE) >= PrevSkillData.need_Upgrade_Item_Count;

		// Each cost is written to both its normal and its lack label, and below only one of each
		// pair is shown; "n0" adds group separators, such as 12000 becoming 12,000 in a culture
		// that uses commas.
		LabelLackGold.text = LabelGold.text = PrevSkillData.need_Upgrade_Gold.ToString("n0");
		LabelLackSkillPoint.text = LabelSkillPoint.text = PrevSkillData.need_Upgrade_Point.ToString("n0");
		LabelLackSkillStone.text = LabelSkillStone.text = PrevSkillData.need_Upgrade_Item_Count.ToString("n0");

		LabelGold.cachedGameObject.SetActive(isEnoughGold);
		LabelSkillPoint.cachedGameObject.SetActive(isEnoughSMB);
		LabelSkillStone.cachedGameObject.SetActive(isEnoughMB);

		LabelLackGold.cachedGameObject.SetActive(!isEnoughGold);
		LabelLackSkillPoint.cachedGameObject.SetActive(!isEnoughSMB);
		LabelLackSkillStone.cachedGameObject.SetActive(!isEnoughMB);
	}

	private void RenewalSlot()
	{
		switch (Mode)
		{
			case SkillStateMode.PlayerClass:
			case SkillStateMode.ActiveA:
			case SkillStateMode.ActiveB:
				RenewalSlotNormal();
				break;
			case SkillStateMode.Job1:
			case SkillStateMode.Job2:
				RenewalSlotJob();
				break;
		}
	}

	private void RenewalSlotNormal()
	{
		// The unlock level is the larger of the class open level and the row's required level.
		// Example: class 10 and row 15 shows Lv 15. A job level shortfall is checked first and
		// shows its own text instead.
		int openLevel = Mathf.Max(ClassOpenLevel, CurrentSkillData.need_Upgrade_Pc_Level);

		if (Singleton<VData>.Instance.Player.JobLevel < CurrentSkillData.job_Level)
		{
			SkillSlot.Init(-1, CurrentSkillData, true, false, false, string.Empty, TableHelper.GetText(98161), SkillStateMode.None, string.Empty);
		}
		else if (Singleton<VData>.Instance.Player.level < openLevel)
		{
			SkillSlot.Init(-1, CurrentSkillData, true, false, false, string.Empty, string.Format(TableHelper.GetText(98159) + "\nLv {0}", openLevel), SkillStateMode.None, string.Empty);
		}
		else
		{
			SkillSlot.Init(-1, CurrentSkillData, false, false, false, string.Empty, string.Empty, SkillStateMode.None, string.Empty);
		}
	}

	private void RenewalSlotJob()
	{
		Table_PC_RACE pcRaceTableInfo = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);
		// Matching needs the player's job to equal job_1 in Job1 mode or job_2 in Job2 mode, and
		// the job level to meet the row.
		bool IsMatch = Singleton<VData>.Instance.Player.Job == (Mode == SkillStateMode.Job1 ? pcRaceTableInfo.job_1 : pcRaceTableInfo.job_2) && 
			Singleton<VData>.Instance.Player.JobLevel >= CurrentSkillData.job_Level;
		string desc = IsMatch ? string.Empty : TableHelper.GetText(98161);
		SkillSlot.Init(-1, CurrentSkillData, !IsMatch, false, false, string.Empty, desc, SkillStateMode.None, string.Empty);
	}
	#endregion

	#region 강화
	/// <summary>
	/// Checks run in order and stop at the first failure. A level shortfall returns without a
	/// message, a gold shortfall opens the lack popup, and a shortfall in skill points or upgrade
	/// items shows an alert. Only when every check passes does the confirmation box open.
	/// </summary>
	public void OnClickEnchantSkill()
	{
		if (!UseSkill) return;
		if (PrevSkillData == null) return;

		// 요구 레벨 
		if (Singleton<VData>.Instance.Player.level < PrevSkillData.need_Upgrade_Pc_Level)
		{
			return;
		}

		// 강화시 들어가는 비용 체크 
		if (Singleton<VData>.Instance.UserData.gold < PrevSkillData.need_Upgrade_Gold)
		{
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			return;
		}

		if (Singleton<VData>.Instance.Player.skillPoint < PrevSkillData.need_Upgrade_Point)
		{
			//스킬 포인트 부족
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(98134));
			return;
		}
		
		if (PrevSkillData.need_Upgrade_Item != null)
		{
			// Counts all stacks of the required item template; the check is skipped when the row
			// names no item.
			int swordCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(PrevSkillData.need_Upgrade_Item.index);
			if (swordCount < PrevSkillData.need_Upgrade_Item_Count)
			{
				//강화의 돌 부족
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(98133));
				return;
			}
		}

		// 스킬 레벨업 확인 박스 
		UIManager.getinstance.AlertPopupState(TableHelper.GetText(98139), AlertPopupScript.BUTTONTYPE.YESORNO, OnConfirmEnchantSkill);
	}

	/// <summary>
	/// Sends the hero's current skill group and level. With neither a battle nor a raid connection,
	/// nothing is sent and the button stays enabled.
	/// </summary>
	private void OnConfirmEnchantSkill()
	{
		if (!UseSkill) return;

		if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_SkillLevelUp(
				HostID.HostID_Server, RmiContext.ReliableSend, 
				Singleton<VData>.Instance.Player.accountIndex, 
				Singleton<VData>.Instance.Player.index, 
				CurrentHeroSkillInfo.m_skillGroupID, 
				CurrentHeroSkillInfo.m_skillLevel);

			SetLearnBtnCollider(false);
		}
		else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_SkillLevelUp(
				HostID.HostID_Server, RmiContext.ReliableSend,
				Singleton<VData>.Instance.Player.accountIndex,
				Singleton<VData>.Instance.Player.index,
				CurrentHeroSkillInfo.m_skillGroupID, 
				CurrentHeroSkillInfo.m_skillLevel);
			SetLearnBtnCollider(false);
		}
	}
	#endregion

	/// <summary>
	/// Toggling the box collider blocks further clicks while a level-up request is waiting; Renewal
	/// turns it back on.
	/// </summary>
	private void SetLearnBtnCollider(bool isEnable)
	{
		if (ButtonLearn != null)
		{
			BoxCollider boxCollider = ButtonLearn.GetComponent<BoxCollider>();
			if (boxCollider != null)
			{
				boxCollider.enabled = isEnable;
			}
		}
	}
}
