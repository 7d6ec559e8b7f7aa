/*
 * Owns the distribution popup. On first entry it loads the prefab and parents it under PanelNGUI1,
 * and on every entry it resets the popup. Active and inactive toggle its visibility, and exit
 * destroys it. Events pass refresh and count-change messages to the popup. The click message sends
 * every entry in GuildDistributeDic to the server in one reliable request, keyed by the player's
 * account, character and guild.
 */
using DG.Tweening;
using UnityEngine;

public class WorldTreeDistributionState : UISubState_Base
{
	private GameObject StateObj;
	private WorldTreeDistribution DistributionPopup;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// The prefab loads only when no instance is held. Re-entry with an existing instance only
		// resets the popup's data.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/WorldTree/WorldTreeDistribution", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
			DistributionPopup = StateObj.GetComponent<WorldTreeDistribution>();
		}

		DistributionPopup.OnEnter();
	}

	public override void OnActive()
	{
		base.OnActive();

		if (StateObj)
		{
			StateObj.SetActive(true);
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();

		if (StateObj)
		{
			StateObj.SetActive(false);
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj)
		{
			ResManager.Destroy(StateObj);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		switch (msg.Msg)
		{
			// A server refresh re-runs the popup's OnEnter, which clears any pending distribution
			// and restores the full counter.
			case "OnRenewalWorldTreeDistribute":
				DistributionPopup.OnEnter();
				break;
			case "OnDistributionClick":
				OnDistributionClick();
				break;
			case "OnDistributeCountChange":
				DistributionPopup.RenewalDistribution();
				break;
		}
	}

	private void OnDistributionClick()
	{
		System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute> tempDistributeList = new System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute>();
		// The per-member entries are flattened into the list the request carries. The long keys
		// are dropped, and the order follows dictionary enumeration.
		foreach (System.Collections.Generic.KeyValuePair<long, QuavaRen.CGuildPrismDistribute> pair in MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildDistributeDic)
		{
			tempDistributeList.Add(pair.Value);
		}

		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreePrismDistribute(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildID, tempDistributeList);
	}
}
