/*
 * Drives the options popup as a UI sub-state. Entering loads and parents the popup, reads the
 * local app settings and pushes them into it; exiting destroys the popup and clears the login
 * event handlers. OnEvent routes button messages: tab switches, Facebook and Google link prompts,
 * the credit, coupon, support and opening popups, and option toggles. Toggle messages go through
 * ClickOnOff, which stores and applies a setting only when its value differs, after which the
 * screen is refreshed and the settings are saved. Login and logout callbacks refresh the screen
 * and report the new binding state to the current server connection.
 */
using UnityEngine;
using System;
using Nettention.Proud;
using QuavaRen;

public class GameOptionState : UISubState_Base
{	
    /// <summary>
    /// Both fields are set in CreateObejct and cleared in RemoveObejct; SetOptions does nothing
    /// while either is null, so login callbacks that arrive after exit leave the destroyed popup
    /// alone.
    /// </summary>
    protected GameOptionPopup OptionObject = null;
	protected LocalAppInfo    LocalInfo    = null;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();
        CreateObejct();
	}

    protected void CreateObejct()
    {
        GameObject popup = null;
        // The prefab is loaded only when no popup is held yet; if one already exists, popup stays
        // null, the parenting below is skipped, and only the settings refresh runs.
        if ( OptionObject == null )
        {
            popup = ResManager.LoadAndInstantiate( "UI", "Common/GameOption/GameOptionPopupPanel", false, true );                    
        }

        if ( popup != null )
        {
            GameUtility.AddChild( popup.transform, UIManager.getinstance.PanelNGUI2.transform );
            OptionObject = popup.GetComponent<GameOptionPopup>();
        }        
		// LocalInfo must be cached before SetOptions, which skips all work while it is null.
		LocalInfo = ApplicationManager.Instance.LocalInfo;
        SetOptions();
    }

    protected void RemoveObejct()
    {
        if ( OptionObject != null )
        {
            ResManager.Destroy( OptionObject.gameObject );
        }
        OptionObject = null;
		LocalInfo = null;
    }

	public override void OnExit()
	{
		base.OnExit();
        RemoveObejct();
		// Clearing both handlers on exit leaves no login or logout event pointing back at this
		// state once it is gone.
		GoogleManager.Instance.LogInOutEvent = null;
		FacebookManager.Instance.LogInOutEvent = null;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
        base.OnEvent(msg);

		// One call handles both tabs: ClickTabButton1 passes true and shows the option frame,
		// while ClickTabButton2 passes false and shows the info frame.
		if( msg.Msg == "ClickTabButton1" || msg.Msg == "ClickTabButton2" )
		{
			if( OptionObject != null )
			{
				OptionObject.SetEnable( msg.Msg == "ClickTabButton1" );
			}
		}
		else if( msg.Msg == "ClickFacebook" )
		{
            // The confirmation appears only when no Facebook login exists yet; its yes action
            // starts the login, and the login callback LoginFacebook then sends the bind request.
            if( FacebookManager.Instance.IsLogin == false )
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(2215), AlertPopupScript.BUTTONTYPE.YESORNO,
                        ReqLoginFacebook,
                        string.Empty,string.Empty, string.Empty, true);
            }
        }
		else if( msg.Msg == "ClickGoogle" )
		{
			if( GoogleManager.Instance.IsLogin == false )
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(2215), AlertPopupScript.BUTTONTYPE.YESORNO,
				                                      ReqLoginGoogle,
				                                      string.Empty,string.Empty, string.Empty, true);
			}
		}
		else if( msg.Msg == "Already_BindFacebook" )
		{
			// The yes action rebinds the stored account to the platform login and quits; the extra
			// callback passed last logs out, and its completion sends the disable request.
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(2216), AlertPopupScript.BUTTONTYPE.YESORNO,
                                                  RebindOKFacebook,
                                                  string.Empty,string.Empty, string.Empty, true, 
                                                  CallbackConfirmLogoutFacebook);
		}
		else if( msg.Msg == "Already_BindGoogle" )
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(2216), AlertPopupScript.BUTTONTYPE.YESORNO,
			                                      RebindOKGoogle,
			                                      string.Empty,string.Empty, string.Empty, true, 
			                                      CallbackConfirmLogoutGoogle);
		}
		else if ( msg.Msg == "ClickCrew" )
        {            
            SetPopup( typeof( CreditState ) );
        }
        else if ( msg.Msg == "ClickHelp" )
        {
        }
        else if ( msg.Msg == "ClickCoupon" )
        {
            AddPopup( typeof( WebviewPopupState ), WebviewType.Coupon );
        }
        else if ( msg.Msg == "ClickCafe" )
        {
			Application.OpenURL("https://community.example/official-page/");
        }
        else if ( msg.Msg == "ClickCallCenter" )
        {
            AddPopup( typeof( WebviewPopupState ), WebviewType.QnA );
        }
        else if ( msg.Msg == "ClickIntro" )
        {
            // Adds the opening popup only when the current popup is not already one, so repeated
            // clicks do not stack copies.
            if ( Popup == null || ( Popup != null && Popup.GetType() != typeof( OpeningState ) ) )
            {
                AddPopup(typeof(OpeningState), msg );                
            }
        }
		else if( msg.Msg.LastIndexOf( "ClickOn" ) >= 0 || msg.Msg.LastIndexOf( "ClickOff" ) >= 0 ||
				msg.Msg.LastIndexOf( "ClickTargetFrame" ) >= 0 || msg.Msg.LastIndexOf( "ClickTownCameraFov" ) >= 0 )	// 버튼 클릭
		{
			// Refresh and save happen only when ClickOnOff reports a real change, so clicking a
			// toggle that is already in the requested state writes nothing.
			if( ClickOnOff( msg ) )
			{
				SetOptions();
				
				LocalAppInfo.SaveLocalAppInfo( LocalInfo );
			}
		}
		else if( msg.Msg == "RefreshGameOptionCheck" )	// 초대 받았을 때 체크로직 확인용
		{
			SetOptions();
		}
	}

	/// <summary>
	/// The Facebook ID becomes the stored user ID and the access token becomes the password, both
	/// saved before quitting so the next launch uses the bound account.
	/// </summary>
	private void RebindOKFacebook()
	{
		ApplicationManager.Instance.LocalInfo.UserID = FacebookManager.Instance.ID;
		ApplicationManager.Instance.LocalInfo.SetPassword( FacebookManager.Instance.AccessToken );
		LocalAppInfo.SaveLocalAppInfo( ApplicationManager.Instance.LocalInfo );
		ApplicationManager.Quit();
	}

	private void RebindCancelFacebook()
	{
		FacebookManager.Instance.LogOut();
	}
	
	private void RebindOKGoogle()
	{
		// Without an active Google login nothing is stored and the app keeps running.
		if(GoogleManager.Instance.IsLogin)
		{
			ApplicationManager.Instance.LocalInfo.UserID = GoogleManager.Instance.ID;
			ApplicationManager.Instance.LocalInfo.SetPassword( GoogleManager.Instance.ServerAuthCode );
			LocalAppInfo.SaveLocalAppInfo( ApplicationManager.Instance.LocalInfo );
			ApplicationManager.Quit();
		}
	}
	
	private void RebindCancelGoogle()
	{
		GoogleManager.Instance.LogOut();
	}

	private void CallbackConfirmLogoutFacebook()
	{
		// 바인딩 실패때문에 왔을 때
		FacebookManager.Instance.LogOut( LogOutFacebook );
	}

	private void CallbackConfirmLogoutGoogle()
	{
		// 바인딩 실패때문에 왔을 때
		GoogleManager.Instance.LogOut( LogOutGoogle );
	}

	protected void ReqLoginGoogle()
	{
		// 로그인 ㄱㄱ
		GoogleManager.Instance.Login( LoginGoogle );
	}

	protected void LoginGoogle()
	{
		SetOptions();
		// 로비서버로 서버에 구글 연동 정보 전송
		NetworkManager.Instance.Current.SendSDKConnect( 
			VData.Instance.Player.accountIndex, GoogleManager.Instance.ID, 
			GoogleManager.Instance.ServerAuthCode, PlatformBindState.Google );
	}

	protected void LogOutGoogle()
	{
		SetOptions();
		// 로비서버로 서버에 구글 연동 정보 전송
		NetworkManager.Instance.Current.SendSDKConnect( 
			VData.Instance.Player.accountIndex, GoogleManager.Instance.ID, 
			GoogleManager.Instance.ServerAuthCode, PlatformBindState.DisableGoogle );
	}
	
	protected void ReqLoginFacebook()
	{
		// 로그인 ㄱㄱ
		FacebookManager.Instance.Login( LoginFacebook );
	}

	protected void LoginFacebook()
	{
		SetOptions();
        // 로비서버로 서버에 페북 연동 정보 전송
		NetworkManager.Instance.Current.SendSDKConnect( 
			VData.Instance.Player.accountIndex, FacebookManager.Instance.ID, 
			FacebookManager.Instance.AccessToken, PlatformBindState.Facebook );
	}

	protected void LogOutFacebook()
	{
		SetOptions();
		// 로비서버로 서버에 페북 연동 정보 전송
		NetworkManager.Instance.Current.SendSDKConnect( 
			VData.Instance.Player.accountIndex, FacebookManager.Instance.ID, 
			FacebookManager.Instance.AccessToken, PlatformBindState.DisableFacebook );
	}

	/// <summary>
	/// Each branch compares the requested value with the current one and returns true only after
	/// storing and applying a changed value; unmatched messages and unchanged values return false.
	/// </summary>
	protected bool ClickOnOff( EventMessage msg )
	{
		if( msg.Msg == "ClickOn1" || msg.Msg == "ClickOff1" )
		{
			// The meaning is inverted here: ClickOff1 sets IsStayOn to true, and SetOptions shows
			// the auto-lock control as !IsStayOn, so switching auto-lock off keeps the screen on.
			bool bTemp = msg.Msg == "ClickOff1";
			if( LocalInfo.IsStayOn != bTemp )
			{
				LocalInfo.IsStayOn = bTemp;
				ApplicationManager.Instance.SetStayOn();
				return true;
			}
		}
		else if( msg.Msg == "ClickOn2" || msg.Msg == "ClickOff2" )
		{
			// Push도 종료
			bool bTemp = msg.Msg == "ClickOn2";
			if( LocalInfo.IsGameNotify != bTemp )
			{
				LocalInfo.IsGameNotify = bTemp;
				ApplicationManager.Instance.SetGameNotify();
				return true;
			}
		}
		else if( msg.Msg == "ClickOn3" || msg.Msg == "ClickOff3" )
		{
			// Push도 종료
			bool bTemp = msg.Msg == "ClickOn3";
			if( LocalInfo.IsEventNotify != bTemp )
			{
				LocalInfo.IsEventNotify = bTemp;
				ApplicationManager.Instance.SetEventNotify();
				return true;
			}
		}
		else if( msg.Msg == "ClickOn4" || msg.Msg == "ClickOff4" )
		{
			bool bTemp = msg.Msg == "ClickOn4";
			if( LocalInfo.IsBGM != bTemp )
			{
				LocalInfo.IsBGM = bTemp;
				ApplicationManager.Instance.SetBGM();
				return true;
			}
		}
		else if( msg.Msg == "ClickOn5" || msg.Msg == "ClickOff5" )
		{
			bool bTemp = msg.Msg == "ClickOn5";
			if( LocalInfo.IsSoundFx != bTemp )
			{
				// The sound plays before IsSoundFx is cleared and applied, so it is heard while
				// effects are still enabled.
				if( bTemp == false )
				{
					SoundManager.Instance.PlaySFX( 108 );
				}
				LocalInfo.IsSoundFx = bTemp;
				ApplicationManager.Instance.SetSoundFx();
				return true;
			}
		}
		else if( msg.Msg == "ClickOn6" || msg.Msg == "ClickOff6" )
		{
			bool bTemp = msg.Msg == "ClickOn6";
			if( LocalInfo.IsFx != bTemp )
			{
				LocalInfo.IsFx = bTemp;
				ApplicationManager.Instance.SetFx();
				return true;
			}
		}
        else if ( msg.Msg == "ClickOn7" || msg.Msg == "ClickOff7" )
        {
            bool bTemp = msg.Msg == "ClickOn7";
            // Invite flags live in InviteManager, not LocalInfo, and the request always carries
            // both flags, reading the current value of the other one. For example, turning raid
            // invites off while PvP invites are on sends (false, true).
            if ( InviteManager.Instance.IsRecvRaidInvite != bTemp )
            {
                InviteManager.Instance.IsRecvRaidInvite = bTemp;
                ReqInviteOptionChange( bTemp, InviteManager.Instance.IsRecvPvPInvite );
                return true;
            }
        }
        else if ( msg.Msg == "ClickOn8" || msg.Msg == "ClickOff8" )
        {
            bool bTemp = msg.Msg == "ClickOn8";
            if ( InviteManager.Instance.IsRecvPvPInvite != bTemp )
            {
                InviteManager.Instance.IsRecvPvPInvite = bTemp;
                ReqInviteOptionChange( InviteManager.Instance.IsRecvRaidInvite, bTemp );
                return true;
            }
        }
        else if ( msg.Msg == "ClickOn9" || msg.Msg == "ClickOff9" )
        {
            bool bTemp = msg.Msg == "ClickOn9";
            if ( LocalInfo.IsTownUnit != bTemp )
            {
                LocalInfo.IsTownUnit = bTemp;
                ApplicationManager.Instance.SetTownUnit();
                return true;
            }
        }
		else if( msg.Msg.Contains( "ClickTargetFrame" ) )
		{
			// The digits after the prefix are the new value, so ClickTargetFrame30 yields 30;
			// int.Parse throws if the remainder is not an integer.
			int iTemp = int.Parse( msg.Msg.Replace( "ClickTargetFrame", string.Empty ) );
			if( LocalInfo.FrameDegree != iTemp )
			{
				LocalInfo.FrameDegree = iTemp;
				ApplicationManager.Instance.SetFrameRate();
				return true;
			}
		}
		else if( msg.Msg.Contains( "ClickTownCameraFov" ) )
		{
			// Works the same way as the frame branch, so ClickTownCameraFov60 yields 60.
			int iTemp = int.Parse( msg.Msg.Replace( "ClickTownCameraFov", string.Empty ) );
			if( LocalInfo.TownCameraFov != iTemp )
			{
				LocalInfo.TownCameraFov = iTemp;
				ApplicationManager.Instance.SetTownCameraFov();
				return true;
			}
		}
		return false;
	}

    private void ReqInviteOptionChange( bool isRaidInvite, bool isPvPInvite )
    {
        // The request goes to the battle connection when one exists, otherwise to the raid
        // connection; with neither, the flag changes locally but nothing is sent.
        if ( NetworkManager.Instance.Battle != null )
        {
            NetworkManager.Instance.Battle.Proxy.REQ_OptionChange( HostID.HostID_Server, RmiContext.ReliableSend, 
                isRaidInvite, isPvPInvite );
        }
        else if ( NetworkManager.Instance.Raid != null )
        {
            NetworkManager.Instance.Raid.Proxy.REQ_OptionChange( HostID.HostID_Server, RmiContext.ReliableSend,
                isRaidInvite, isPvPInvite );
        }
    }

    /// <summary>
    /// Called after every change, every login or logout callback and every refresh message, it
    /// rewrites all controls from the stored values rather than only the one that changed.
    /// </summary>
    protected void SetOptions()
    {
        if ( LocalInfo != null && OptionObject != null )
        {
			OptionObject.SetFacebook( FacebookManager.Instance.IsLogin );
			OptionObject.SetGoogle( GoogleManager.Instance.IsLogin );

			OptionObject.SetOptionAutoLock( !LocalInfo.IsStayOn );
			OptionObject.SetOptionGameNotify( LocalInfo.IsGameNotify );
			OptionObject.SetOptionEventNotify( LocalInfo.IsEventNotify );
			OptionObject.SetOptionBGM( LocalInfo.IsBGM );
			OptionObject.SetOptionFxSound( LocalInfo.IsSoundFx );
			OptionObject.SetOptionEffects( LocalInfo.IsFx );
            OptionObject.SetRaidInvite( InviteManager.Instance.IsRecvRaidInvite );
            OptionObject.SetPvPInvite( InviteManager.Instance.IsRecvPvPInvite );
            OptionObject.SetTownUnit( LocalInfo.IsTownUnit );
			OptionObject.SetFrameDegree( LocalInfo.FrameDegree );
			OptionObject.SetTownCameraFov( LocalInfo.TownCameraFov );
			OptionObject.CheckEnableLogin();
        }
    }

}
