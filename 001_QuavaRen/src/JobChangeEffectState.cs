/*
 * Runs the job change effect as a UI sub-state. The first enter loads the effect prefab under the
 * NGUI panel and plays a sound; every enter passes the job change data, taken from parameter 0, to
 * the effect. Events skip the animation or close the state, and exit destroys the prefab and
 * releases the popup close lock.
 */
using UnityEngine;

public class JobChangeEffectState : UISubState_Base
{
	private GameObject StateObj;
	private JobChangeEffect JobChangeEffect;

	private QuavaRen.CJobChange JobChangeData;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		if (HasParam(0))
		{
			JobChangeData = GetParam<QuavaRen.CJobChange>(0);
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// The prefab is created and the sound played only when no instance exists yet.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Effect/FXUI_JobChangeEffect", false, true);

			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI3.transform);
			GameUtility.SetLayer(StateObj, 21);

			JobChangeEffect = StateObj.GetComponent<JobChangeEffect>();

			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(178);
		}

		JobChangeEffect.OnEnter(JobChangeData);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		switch (msg.Msg)
		{
		case "OnCompleteJobChangeEffect":
        {
            // Skips the rest of the effect's timed sequence.
            JobChangeEffect.OnCompleteEffect();
        }break;

		case "OnConfirmClick":
			SelfRemove();
			break;
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}

		// Closing the state mid-sequence would otherwise leave popup closing locked.
		UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
		
		JobChangeData = null;
	}
}
