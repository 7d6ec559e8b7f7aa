using UnityEngine;

/// <summary>
/// Class of PvPResultInfoState UI sub-state.
/// </summary>
public class PvPResultInfoState : UISubState_Base
{
    private GameObject 	StateObj 			= null;
    private PvPResultInfoPanel PanelMng 	= null;

    public PvPResultInfoState() {}

    /// <summary>
    /// Sets the parameters.
    /// </summary>
    /// <param name='stateParams'>
    /// State parameters.
    /// </param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    /// <summary>
    /// Raises the enter event.
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        // The panel is created once and reused. Init runs on every enter, so scores and members
        // are refreshed each time.
        if( StateObj == null )
        {
            StateObj = ResManager.LoadAndInstantiate( "UI", "Town/PvP/PvPResultInfoPanel", false, true );
            GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI2.transform, false );
            PanelMng = StateObj.GetComponent<PvPResultInfoPanel>();
        }

        // The first state parameter is read as the bool win flag passed to Init.
        PanelMng.Init( this.GetParam<bool>(0) );
    }

    /// <summary>
    /// Raises the exit event.
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();

        // The panel is destroyed on exit and created again on the next enter.
        if( StateObj != null )
        {
            ResManager.Destroy( StateObj );
            StateObj = null;
        }
    }

    /// <summary>
    /// Raises the active event.
    /// </summary>
    public override void OnActive()
    {
        base.OnActive();

        if( StateObj != null )
        {
            StateObj.SetActive( true );
        }
    }

    /// <summary>
    /// Raises the inactive event.
    /// </summary>
    public override void OnInactive()
    {
        base.OnInactive();

        if( StateObj != null )
        {
            StateObj.SetActive( false );
        }
    }
}
