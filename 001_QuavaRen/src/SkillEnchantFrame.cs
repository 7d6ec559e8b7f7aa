/*
 * Shows the enchant levels of one skill slot as a scrolling list. Init looks up the hero's skill
 * info, the skill's level list and its class open level for a mode and slot. Renewal then fills
 * the list and springs it toward the current level. A reset button, shown as off when the skill is
 * at level 1 or has no info, asks for confirmation and sends a reset request over the active
 * network connection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class SkillEnchantFrame : MonoBehaviour
{
	public UIScrollView ScrollView;
	public UIWrapContent WrapContent;
	public GameObject GoSkillResetOff;

	private SkillStateMode Mode;
	private List<Table_SKILL_ACTIVE> CurrentSkillList;
	private CHeroSkillInfo CurrentHeroSkillInfo;
	private int SlotIndex = -1;
	private int ClassOpenLevel;

	public void Init(SkillStateMode mode, int slotIndex)
	{
		// On early return the previous mode, slot and lists are kept and nothing is redrawn.
		if (Singleton<VData>.Instance.Player.SkillDict == null)
			return;

		if (mode == SkillStateMode.None || slotIndex < 0)
			return;

		Mode = mode;
		SlotIndex = slotIndex;
		CurrentHeroSkillInfo = MonoSingletonWithCreate<SkillStateManager>.Instance.GetHeroSkillInfo(mode, slotIndex);
		CurrentSkillList = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillGroupList(mode, slotIndex, CurrentHeroSkillInfo);
		ClassOpenLevel = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillClassOpenLevel(mode, slotIndex);
		Renewal();
	}

	public void Renewal()
	{
		WrapContent.minIndex = 0;
		WrapContent.maxIndex = CurrentSkillList.Count - 1;
		WrapContent.onInitializeItem = OnInitializeItem;

		// Without hero skill info the list is reset to its start; otherwise it is refreshed in
		// place and scrolled to the current level.
		if (CurrentHeroSkillInfo == null)
			NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
		else
		{
			ScrollView.DisableSpring();
			WrapContent.Refresh();
			RepositionFrameSpring();
		}

		RenewalResetButton();
	}

	public void RenewalAllItem()
	{
		if (WrapContent != null)
		{
			SkillEnchantInfoFrame[] enchantInfoFrameArray = WrapContent.GetComponentsInChildren<SkillEnchantInfoFrame>();

			if (GameUtility.OutOfRange(0, enchantInfoFrameArray) == false)
			{
				for (int i = 0; i < enchantInfoFrameArray.Length; i++)
				{
					if (enchantInfoFrameArray[i] != null)
						enchantInfoFrameArray[i].Renewal();
				}
			}
		}
	}

	/// <summary>
	/// Entries outside the list are deactivated. Each row gets the level before it as well, and the
	/// first row gets null because index -1 is out of range.
	/// </summary>
	public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		SkillEnchantInfoFrame frame = go.GetComponent<SkillEnchantInfoFrame>();

		if (frame == null)
		{
			Debug.LogError("SkillEnchantInfoFrame Is Null");
			return;
		}

		go.SetActive(false == GameUtility.OutOfRange(realIndex, CurrentSkillList));

		if (GameUtility.OutOfRange(realIndex, CurrentSkillList))
			return;

		if (GameUtility.OutOfRange(realIndex - 1, CurrentSkillList))
			frame.Init(Mode, null, CurrentSkillList[realIndex], CurrentHeroSkillInfo, ClassOpenLevel, CurrentSkillList.Count);
		else
			frame.Init(Mode, CurrentSkillList[realIndex - 1], CurrentSkillList[realIndex], CurrentHeroSkillInfo, ClassOpenLevel, CurrentSkillList.Count);
	}

	public void RepositionFrameSpring()
	{
		// The target is the current level's row offset minus 69, capped at (Count - 2) rows minus
		// 166. With itemSize 100 and 10 entries, level 3 gives 231, and level 9 gives 831, capped
		// to 634.
		int y = Mathf.Min(CurrentHeroSkillInfo.m_skillLevel, CurrentSkillList.Count) * WrapContent.itemSize - 69;
		y = Mathf.Min(y, (CurrentSkillList.Count - 2) * WrapContent.itemSize - 166);

		Vector3 pos = new Vector3(0f, y, 0f);
		// The view is moved by 0.01 before the spring starts, and the spring runs with strength
		// 13.
		ScrollView.MoveRelative(new Vector3(0f, 0.01f, 0f));
		SpringPanel.Begin(ScrollView.panel.cachedGameObject, pos, 13f);
	}

	public void RenewalResetButton()
	{
		bool isCanReset = (CurrentHeroSkillInfo != null
							&& CurrentHeroSkillInfo.m_skillLevel > 1);

		GoSkillResetOff.SetActive(!isCanReset);
	}

	/// <summary>
	/// The check requires gems of at least the reset cost from config row 100; with fewer, the lack
	/// popup opens instead of the confirmation.
	/// </summary>
	public void OnClickResetSkill()
	{
		if (CurrentHeroSkillInfo == null)
			return;


		if (CurrentHeroSkillInfo.m_skillLevel <= 1)
			return;

		if (Singleton<VData>.Instance.UserData.gem < TableHelper.GetConfigData(100).need_Skill_Reset_Cash)
		{
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
			return;
		}

		string message = TableHelper.GetText(98138);
		UIManager.getinstance.AlertPopupState(message, AlertPopupScript.BUTTONTYPE.YESORNO, ReqResetSkill);
	}

	/// <summary>
	/// Sent over the battle connection if it exists, otherwise the raid connection; with neither,
	/// no request is sent. The request carries the account index, player index and skill group id.
	/// </summary>
	void ReqResetSkill()
	{
		if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_SkillReset(HostID.HostID_Server,
																																RmiContext.ReliableSend,
																																Singleton<VData>.Instance.Player.accountIndex,
																																Singleton<VData>.Instance.Player.index,
																																CurrentHeroSkillInfo.m_skillGroupID);

		else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid != null)
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_SkillReset(HostID.HostID_Server,
																																RmiContext.ReliableSend,
																																Singleton<VData>.Instance.Player.accountIndex,
																																Singleton<VData>.Instance.Player.index,
																																CurrentHeroSkillInfo.m_skillGroupID);
	}
}
