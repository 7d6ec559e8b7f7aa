/*
 * Shows the common reward effect after a victory and runs an optional callback on exit. OnEnter
 * creates the effect object once under PanelNGUI2 and passes it the first-clear rewards for a
 * login victory or the raid rewards for a raid victory. OnExit destroys the object.
 */
using UnityEngine;

public class RewardFirstChapterState : UISubState_Base
{
	private GameObject StateObj;
	private CommonRewardEffect RewardFirstChapterEffect;
    private Method.FunctionVoid Callback;
	
	/// <summary>
	/// Parameter 0, when present, is the callback to run on exit. A value of any other type leaves
	/// it null.
	/// </summary>
	public override void SetParams (params object[] stateParams)
	{
		base.SetParams (stateParams);

		if (HasParam (0))
		{
            Callback = StateParams[0] as Method.FunctionVoid;
		}
	}

	public override void OnActive ()
	{
		base.OnActive ();

		if(StateObj)
			StateObj.SetActive(true);
	}

	public override void OnInactive ()
	{
		// Hides the object without destroying it, so OnActive can show the same instance again.
		base.OnInactive ();

		if(StateObj)
			StateObj.SetActive(false);
	}

	public override void OnEnter ()
	{
		base.OnEnter ();

		if(StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Effect/FXUI_CommonRewardEffect",false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);
			RewardFirstChapterEffect = StateObj.GetComponent<CommonRewardEffect>();
		}

        // Other victory types show nothing, though the effect object is still created.
        if (MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Login)
        {
            RewardFirstChapterEffect.OnEnter(CommonRewardEffectType.FirstChapterClear,
                MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.FirstRewardListData, TableHelper.GetText(90008));
        }
        else if (MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Raid)
        {
            RewardFirstChapterEffect.OnEnter(CommonRewardEffectType.FirstChapterClear,
                MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo.RaidRewardItemList, TableHelper.GetText(10259));
        }
	}

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            // Removes this state when the skip-close event arrives.
            case "OnSkipClosePopup": SelfRemove(); break;
        }
    }

	public override void OnExit ()
	{
		base.OnExit ();

		if(StateObj != null)
        {
			ResManager.Destroy(StateObj);
            StateObj = null;
        }

	    // The callback is cleared after it runs, so it fires once per SetParams.
	    if (Callback != null)
	    {
	        Callback();
	        Callback = null;
	    }
	}
}
