/*
 * Shows a two-tab options popup, with one tab for settings and one for account info, and mirrors
 * into its child controls whatever state it is handed. A controlling state calls the Set methods
 * to push current values. Each setter forwards its value to a control in the matching frame and
 * does nothing when that frame is unassigned. SetEnable switches which tab and frame are visible,
 * and the info tab is hidden outside the town scene.
 */
using UnityEngine;

public class GameOptionPopup : MonoBehaviour 
{
    public UICommonTabWithMultiText OptionTab = null;
    public GameOptionFrame OptionFrame        = null;
    public UICommonTabWithMultiText InfoTab   = null;
    public GameInfoFrame InfoFrame            = null;

	protected void Awake()
	{
		// The info tab is shown only when the current scene is the town; in any other scene it
		// stays hidden, although its label is still set below.
		if ( InfoTab != null )
		{
			var bIsTown = UIManager.getinstance.getCurrentScene == UIManager.SCENE_ORDER.TOWN;
			InfoTab.gameObject.SetActive( bIsTown );
		}

        OptionTab.SetString( 10100 );
        InfoTab.SetString( 10102 );
	}

    /// <summary>
    /// Passing true shows the option tab and frame and hides the info pair, and false does the
    /// opposite, so with all four assigned only one frame is active at a time.
    /// </summary>
    public void SetEnable( bool tab1 )
    {
        if ( OptionTab != null )
        {
            OptionTab.SetEnable( tab1 );
            OptionFrame.gameObject.SetActive( tab1 );
        }

        if ( InfoTab != null )
        {
            InfoTab.SetEnable( !tab1 );
            InfoFrame.gameObject.SetActive( !tab1 );
        }
    }

    public void SetFacebook( bool enable )
    {
        if ( InfoFrame != null )
        {
            InfoFrame.ConnectFacebook( enable );
        }
    }

    public void SetGoogle( bool enable )
    {
        if ( InfoFrame != null )
        {
            InfoFrame.ConnectGoogle( enable );
        }
    }

    public void SetOptionAutoLock( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.AutoLock.SetEnable( enable );
        }
    }

    public void SetOptionGameNotify( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.GameNotify.SetEnable( enable );
        }
    }

    public void SetOptionEventNotify( bool enable ) 
    {
        if ( OptionFrame != null )
        {
            OptionFrame.EventNotify.SetEnable( enable );
        }
    }

    public void SetOptionBGM( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.BGM.SetEnable( enable );
        }
    }

    public void SetOptionFxSound( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.FxSound.SetEnable( enable );
        }
    }

    public void SetOptionEffects( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.Effects.SetEnable( enable );
        }
    }

    public void SetRaidInvite( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.RaidInvite.SetEnable( enable );
        }
    }

    public void SetPvPInvite( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.PvPInvite.SetEnable( enable );
        }
    }

    public void SetTownUnit( bool enable )
    {
        if ( OptionFrame != null )
        {
            OptionFrame.TownUnit.SetEnable( enable );
        }
    }

	/// <summary>
	/// Unlike the toggle setters, this one and the next pass an int value straight through to the
	/// control.
	/// </summary>
	public void SetFrameDegree( int degree )
	{
		if( OptionFrame != null )
		{
			OptionFrame.FrameDegree.SetEnable( degree );
		}
	}

	public void SetTownCameraFov( int degree )
	{
		if( OptionFrame != null )
		{
			OptionFrame.TownCameraFov.SetEnable( degree );
		}
	}

	/// <summary>
	/// Facebook is checked first, so if both services report a login only the Facebook entry is
	/// enabled; when neither is logged in, the entries are left as they were.
	/// </summary>
	public void CheckEnableLogin()
	{
		if( FacebookManager.Instance.IsLogin )
		{
			InfoFrame.EnableFacebook( true );
			InfoFrame.EnableGoogle( false );
		}
		else if( GoogleManager.Instance.IsLogin )
		{
			InfoFrame.EnableFacebook( false );
			InfoFrame.EnableGoogle( true );
		}
	}
}
