/*
 * Loading state for entering a PvP match. It sets the loading type to PvP scene move, builds the
 * team or individual loading panel under the second NGUI layer once, and refreshes that panel with
 * the current mode on each CreateLoadingObj call. On exit it destroys the panel and each slot's
 * model.
 */
using UnityEngine;

public class PvPLoadingState : LoadingState
{
	private PvPLoadingPanel PanelMng;

	private GameObject PvPLoadingObj;

	protected UILabel LoadingText;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	protected override void CreateLoadingObj()
	{
		base.CreateLoadingObj();
		SetLodingType();
		if (PvPLoadingObj == null)
		{
			bool isTeamGame = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;
			string panelName = (!isTeamGame) ? "PvPIndivLoadingPanel" : "PvPTeamLoadingPanel";
			PvPLoadingObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/Loading/" + panelName);
			GameUtility.SetInstancingObject(PvPLoadingObj, UIManager.getinstance.PanelNGUI2.transform);
			NGUITools.SetLayer(PvPLoadingObj, UIManager.getinstance.PanelNGUI2.layer);
			PanelMng = PvPLoadingObj.GetComponent<PvPLoadingPanel>();
			// Reset only when the panel is first built.
			TargetRatio = 0f;
		}
		PanelMng.Init(Singleton<VData>.Instance.PvP.Mode);
	}

	protected override void SetLodingType()
	{
		if (Loading != null)
		{
			Loading.Init(LoadingType.PVPSceneMove);
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	public override void OnExit()
	{
		base.OnExit();
		ResManager.Destroy(PvPLoadingObj);
		PvPLoadingObj = null;
		// The slot models are parented under the unit manager, not the panel, so destroying the
		// panel alone would leave them in the scene.
		if (!(PanelMng == null) && PanelMng.CharItemArr != null)
		{
			for (int i = 0; i < PanelMng.CharItemArr.Length; i++)
			{
				if (!(PanelMng.CharItemArr[i] == null))
				{
					PanelMng.CharItemArr[i].RemoveUnit();
				}
			}
		}
	}
}
