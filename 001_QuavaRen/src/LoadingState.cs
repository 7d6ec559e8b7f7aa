using UnityEngine;

/// <summary>
/// The loading screen over a scene change (GameStateManager.SetLoading). The states set
/// TargetRatio, from 0 to 1, as their loads go on; the bar moves towards it over a few frames, and
/// the loading counts as complete once the bar has caught up.
/// </summary>
public class LoadingState : GameSubState_Base
{
	/// <summary>
	/// Bar speed in ratio per second: a full bar takes half a second.
	/// </summary>
	private const float BAR_SPEED = 2f;

	/// <summary>
	/// The loading screen; null when it could not be made, and the bar then only counts.
	/// </summary>
	protected LoadingUIModule Loading;

	public float TargetRatio;

	private float CurRatio;

	public bool IsCompleted
	{
		get { return CurRatio >= TargetRatio; }
	}

	/// <summary>
	/// Parameter 0, the first target ratio, is optional. The screen is made here, so it shows as
	/// soon as SetLoading is called.
	/// </summary>
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		CurRatio = 0f;
		TargetRatio = 0f;
		CreateLoadingObj();

		if (HasParam(0))
			TargetRatio = GetParam<float>(0);
	}

	protected virtual void CreateLoadingObj()
	{
		if (Loading == null && UIManager.getinstance != null)
			Loading = UIManager.getinstance.CreateLoadingUIModule(LoadingType.NormalSceneMove);
	}

	protected virtual void SetLodingType()
	{
		if (Loading != null)
			Loading.Init(LoadingType.NormalSceneMove);
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}

	/// <summary>
	/// Real time, so a paused game still fills the bar. A lower target moves the bar back.
	/// </summary>
	public override void OnUpdate()
	{
		base.OnUpdate();

		float step = BAR_SPEED * Time.unscaledDeltaTime;
		if (CurRatio < TargetRatio)
			CurRatio = Mathf.Min(CurRatio + step, TargetRatio);
		else
			CurRatio = Mathf.Max(CurRatio - step, TargetRatio);
		if (Loading != null)
			Loading.SetProgressRatio(CurRatio);
	}

	public override void OnExit()
	{
		base.OnExit();

		if (Loading != null)
		{
			if (UIManager.getinstance != null)
				UIManager.getinstance.RemoveLoadingUIModule();
			Loading = null;
		}
	}
}
