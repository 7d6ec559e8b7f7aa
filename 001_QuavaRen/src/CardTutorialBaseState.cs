/*
 * Shared event handling for the card tutorial pages. Skip and completion restore the avatar
 * inventory kept by TutorialManager, refresh the inventory UI, report to the server and record
 * tracking events. It can also open the card shop with one entry moved forward.
 */
using UnityEngine;

public class CardTutorialBaseState : TutorialBaseState
{
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		switch (msg.Msg)
		{
		case "SkipTutorial":
			// The inventory is restored before the refresh, so the refreshed lists read the
			// restored data.
			ResetOriginalData();
			RefrashInven();
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = true;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, isSkip: true);
			TapjoyManager.TrackEvent("Tutorial", "Card Tut", "Skip");
			break;
		case "CompleteCardTutorial":
			ResetOriginalData();
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = false;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, isSkip: false);
			break;
		case "CompleteTutorial":
			RefrashInven();
			UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
			TapjoyManager.TrackEvent("Tutorial", "Card Tut", "Complete");
			break;
		case "OpenShopTutorial":
			OpenShopTutorial();
			break;
		}
	}

	private void ResetOriginalData()
	{
		// Restores only when TutorialManager holds an original. With none, the current
		// AvatarInvenMng stays as it is.
		if (MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.OrigineAvatarInvenMng != null)
		{
			Singleton<VData>.Instance.AvatarInvenMng = MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.OrigineAvatarInvenMng;
		}
	}

	private void RefrashInven()
	{
		UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
		UIStateManager.SendEventMessage("RefreshEquipCardList");
		UIStateManager.SendEventMessage("RefreshCardInvenList");
	}

	private void OpenShopTutorial()
	{
		MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCard();
		ShopPanelManager shopPanel = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel;
		if (IsNullOrStop(shopPanel))
		{
			return;
		}
		for (int i = 0; i < shopPanel.CurrentShopList.Count; i++)
		{
			QuavaRen.CShopInfo cShopInfo = shopPanel.CurrentShopList[i];
			// Only the first entry with template ID 104500 is moved.
			if (cShopInfo.m_templateID == 104500)
			{
				// The target is position 2, clamped to the last index. With 5 entries and the
				// match at index 4, the entry goes to index 2; with 2 entries, it goes to index 1.
				// The index is never above the list's Count after removal, so Insert stays in
				// range.
				int index = Mathf.Min(2, shopPanel.CurrentShopList.Count - 1);
				shopPanel.CurrentShopList.Remove(cShopInfo);
				shopPanel.CurrentShopList.Insert(index, cShopInfo);
				break;
			}
		}
		// Rebuilds the scroll view's wrap content so the reordered list is drawn again.
		NGUIUtility.ResetWrapContent(shopPanel.CurrentScrollView, shopPanel.CurrentWrapContent);
	}
}
