/*
 * Runs the world tree screen as a UI sub-state and keeps all tree data and UI objects in the
 * WorldTreeStateManager singleton. Entering opens the top bar popup, builds the tree panel and
 * hides the town; exiting destroys the panel, clears the tree data and shows the town again.
 * OnEvent matches string messages: button clicks open popups, show alerts or send server requests
 * with the player's account index, player index and a guild id, while result messages refresh the
 * panel, play effects or replace the tree info. After the grade-up effect, a coroutine sends
 * OnRenewalWorldTree back through this same handler to refresh the view.
 */
using System.Collections;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;
using UniRx;
using UniRx.Triggers;
using System.Collections.Generic;

public class WorldTreeState : UISubState_Base
{
	/// <summary>
	/// Holds the top bar popup state returned by SetPopup in OnEnter.
	/// </summary>
	public UISubState_Base WorldTreeTopBarState { get; private set; }

	public WorldTreeState()
	{
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void SetOpen(params object[] stateParams)
	{
		base.SetOpen(stateParams);
		// Reopening refreshes the panel; this relies on TreeWnd having been created by OnEnter.
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.OnEnter();
	}

	public override void OnEnter()
	{
		base.OnEnter();
		// The top bar state builds its own object in its OnEnter, so TreeTopBar exists for the
		// OnRenewalWorldTree refresh below.
		WorldTreeTopBarState = SetPopup(typeof(WorldTreeTopBarState));

		// CreateObject only instantiates when TreeWnd is null, so entering again reuses the
		// existing panel.
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CreateObject();
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.OnEnter();
		// The town stays hidden while the tree is shown; OnExit turns it back on.
		MonoSingleton<TownMainManager>.Instance.gameObject.SetActive(false);
	}

	public override void OnActive()
	{
		base.OnActive();

		// The Unity null check skips the toggle when the panel was never created or has been
		// destroyed.
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd)
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.gameObject.SetActive(true);
	}

	public override void OnInactive()
	{
		base.OnInactive();

		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd)
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.gameObject.SetActive(false);
	}

	public override void OnExit()
	{
		base.OnExit();

		// ResetInfo assigns null through the WorldTreeInfo setter, where SetGiftState returns
		// early, and then sets the gift state to None.
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.DestroyObject();
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.ResetInfo();
		MonoSingleton<TownMainManager>.Instance.gameObject.SetActive(true);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		// msgEx is read only by the OpenRewardMailEffect and ShowGradeUpEffect branches.
		EventMessageEx msgEx = msg as EventMessageEx;

		if (msg.Msg == null)
			return;

		// The info frame is renewed first, then the window and top bar rerun OnEnter to read the
		// manager's current data.
		if (msg.Msg.Equals("OnRenewalWorldTree"))
		{
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.InfoFrame.OnRenewalWorldTree();
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.OnEnter();
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeTopBar.OnEnter();
		}
		else if (msg.Msg.Equals("OnWorldTreeClose"))
		{
			// WorldTreeTopBarState.OnExit sends this message, so closing the top bar also removes
			// this state.
			SelfRemove(true);
		}
		else if (msg.Msg.Equals("OnWorldTreePurchaseClick"))
		{
			OnWorldTreePurchaseClick();
		}
		else if (msg.Msg.Equals("OnWorldTreeHarvestClick"))
		{
			SetSinglePopup(typeof(WorldTreeDistributionState));
		}
		else if (msg.Msg.Equals("OnWorldTreeHarvestOffClick"))
		{
			// Guild master and sub-master of the viewed tree get one alert text and everyone else
			// gets another; both alerts use an OK button only.
			if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsAdministratorWorldTree)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1520),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1500), true, null, true);
			}
			else
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1519),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1500), true, null, true);
			}
		}
		else if (msg.Msg.Equals("OnWorldTreeHelpClick"))
		{
			SetSinglePopup(typeof(WorldTreeHelpState));
		}
		else if (msg.Msg.Equals("OnGradeUpClick"))
		{
			OnWorldTreeGradeUpClick();
		}
		else if(msg.Msg.Equals("OnGradeUpOffClick"))
		{
			// The three "Off" clicks for grade-up, free gift and item gift all share
			// OnGiftOffClick.
			OnGiftOffClick();
		}
		else if (msg.Msg.Equals("OnFreeGiftClick"))
		{
			// The free gift is sent with no confirmation; the guild id is that of the viewed tree,
			// or 0 when no tree info is set.
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeGiveLove(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index,
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildID);
		}
		else if (msg.Msg.Equals("OnFreeGiftOffClick"))
		{
			OnGiftOffClick();
		}
		else if (msg.Msg.Equals("OnItemGiftClick"))
		{
			SetSinglePopup(typeof(WorldTreeInvenState));
		}
		else if (msg.Msg.Equals("OnCloseWorldTreeInven"))
		{
			UIStateManager.SendEventMessage("ClosePopup");
		}
		else if(msg.Msg.Equals("OnItemGiftOffClick"))
		{
			OnGiftOffClick();
		}
		else if (msg.Msg.Equals("OnWorldTreeDayRewardClick"))
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeMemberReward(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index,
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildID);
		}
		else if (msg.Msg.Equals("OnWorldTreeDayRewardOffClick"))
		{
			// Opens the help popup first and then broadcasts OnDayRewardClick through
			// UIStateManager.
			SetSinglePopup(typeof(WorldTreeHelpState));
			UIStateManager.SendEventMessage("OnDayRewardClick");
		}
		else if (msg.Msg.Equals("OpenRewardMailEffect"))
		{
			// Forwards the message's input parameters unchanged to the reward mail popup.
			AddPopup(typeof(RewardMailState), msgEx.InParams);
		}
		else if (msg.Msg.Equals("ShowGiftEffect"))
		{
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.EffectFrame.ShowGiftEffect();
		}
		else if (msg.Msg.Equals("ShowGradeUpEffect"))
		{
			ShowGradeUpEffect(msgEx);
		}
	}

	/// <summary>
	/// Shows an alert only when no table row exists for the next level, or, for a player who is not
	/// an administrator, when the level is at least MAX_WORLDTREE_LEVEL; otherwise it does nothing.
	/// For example, a non-admin at level 10 whose grade+1, level 1 row exists gets the second
	/// alert.
	/// </summary>
	void OnGiftOffClick()
	{
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.IsAdministratorWorldTree)
		{
			if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.NextTableWorldTreeData == null)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1532),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1517), true, null, true);
				return;
			}
		}
		else
		{
			if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.NextTableWorldTreeData == null)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1532),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1517), true, null, true);
				return;
			}
			else if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_treeLevel >= WorldTreeStateManager.MAX_WORLDTREE_LEVEL)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(1531),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1517), true, null, true);
				return;
			}
		}
	}

	/// <summary>
	/// The price comes from table row 1, and the request on YES carries the player's own guild id
	/// from GuildStateManager. Example: a cost of 500 against 400 guild gold shows the shortage
	/// alert and returns.
	/// </summary>
	void OnWorldTreePurchaseClick()
	{
		Table_WORLDTREE_INFO tableData = TableManager.Get<Table_WORLDTREE_INFO>(1);
		if (tableData == null)
			return;

		if (tableData.worldtree_Gradeup_Gold > MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1376),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			return;
		}

		string contents = string.Format("{0}\n{1}", TableHelper.GetText(1512), TableHelper.GetText(1513));
		UIManager.getinstance.AlertPopupStateWithPrice(contents, eREWARD_TYPE.GOLD, tableData.worldtree_Gradeup_Gold,
			AlertPopupScript.BUTTONTYPE.YESORNO,
			() =>
			{
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeReceive(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index,
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID);
			},
			TableHelper.GetText(1497), string.Empty, TableHelper.GetText(1511), true, true);
	}

	/// <summary>
	/// Price comes from the next-level row; with no such row nothing happens. YES sends the
	/// grade-up request for the viewed tree's guild.
	/// </summary>
	void OnWorldTreeGradeUpClick()
	{
		Table_WORLDTREE_INFO tableData = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.NextTableWorldTreeData;

		if (tableData == null)
			return;

		if (tableData.worldtree_Gradeup_Gold > MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1376),
						AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			return;
		}

		string contents = string.Format("{0}\n{1}", TableHelper.GetText(1524), TableHelper.GetText(1525));
		UIManager.getinstance.AlertPopupStateWithPrice(contents, eREWARD_TYPE.GOLD, tableData.worldtree_Gradeup_Gold,
			AlertPopupScript.BUTTONTYPE.YESORNO,
			() =>
			{
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeGradeUp(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index,
				MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildID);
			},
			TableHelper.GetText(1526), string.Empty, TableHelper.GetText(1498), true, true);
	}

	/// <summary>
	/// The effect starts before the tree info is replaced; the setter compares old and new values,
	/// so a higher level sets CurGiftState to LevelUp.
	/// </summary>
	void ShowGradeUpEffect(EventMessageEx msgEx)
	{
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.EffectFrame.ShowGradeUpEffect(CorCallbackGradeUpEffectEnd);
		CGuildTree info = msgEx.GetInParam<CGuildTree>(0);
		if (info != null)
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo = info;
	}

	/// <summary>
	/// Waits 1.5 seconds, then refreshes the panel through OnRenewalWorldTree before showing the
	/// grade-up text.
	/// </summary>
	IEnumerator CorCallbackGradeUpEffectEnd()
	{
		yield return new WaitForSeconds(1.5f);
		UIStateManager.SendEventMessage("OnRenewalWorldTree");
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TreeWnd.EffectFrame.ShowGradeUpTextEffect();
	}
}
