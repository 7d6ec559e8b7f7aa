/*
 * A UI sub-state that shows the MailToItemEffect prefab for mail rewards. Parameter 0 is one
 * AcquireEffectInfo or an array of them, parameter 1 an optional callback and parameter 2 an
 * optional sound table id. The state removes itself on "OnEndMailToItemEffect", and OnExit
 * destroys the prefab and calls the callback once.
 */
using System.Collections.Generic;
using UnityEngine;

public class RewardMailState : UISubState_Base
{
	GameObject			StateObj		= null;
	MailToItemEffect	RewardEffect	= null;
    Method.FunctionVoid Callback        = null;

	#region UIStateSuper override
	public override void SetParams( params object[] stateParams )
	{
		base.SetParams( stateParams );

        if ( HasParam( 1 ) == true )
		{
            Callback = StateParams[ 1 ] as Method.FunctionVoid;
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if ( StateObj == null )
		{
			StateObj	    = ResManager.LoadAndInstantiate( "UI", "/Effect/FXUI_MailToItem", false, true );
			GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI2.transform, false );
			RewardEffect	= StateObj.GetComponent<MailToItemEffect>();
		}

		// The array check comes first; if parameter 0 is neither type, Init is skipped.
		if ( IsParamType<AcquireEffectInfo[]>( 0 ) == true )
		{
			RewardEffect.Init( GetParam<AcquireEffectInfo[]>( 0 ) );
		}
		else if( IsParamType<AcquireEffectInfo>( 0 ) == true )
		{
			RewardEffect.Init( GetParam<AcquireEffectInfo>( 0 ) );
		}
		
		// Without parameter 2, sound table id 114 is played.
		var seTableId = HasParam(2) ? GetParam<int>(2) : 114;
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(seTableId, 1f);
	}

	#region Event Handler
    static Dictionary<string, int> cts = null;
	public override void OnEvent( EventMessage msg )
	{
		base.OnEvent( msg );

        if ( null != msg.Msg )
        {
            if ( cts == null )
            {
                cts = new Dictionary<string, int>(1)
                {
                    { "OnEndMailToItemEffect", 0 },
                };
            }
            int sw;
            if ( cts.TryGetValue( msg.Msg, out sw ) )
            {
                switch ( sw )
                {
                    case 0:
                        SelfRemove( false );
                        break;
                }
            }
        }
	}
	#endregion

	public override void OnExit()
	{
		base.OnExit();

		if ( StateObj != null )
		{
			ResManager.Destroy( StateObj );
			StateObj	= null;
		}

        if ( Callback != null )
        {
            Callback();
            Callback    = null;
        }
	}
	#endregion
}
