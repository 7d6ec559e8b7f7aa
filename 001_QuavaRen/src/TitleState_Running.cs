/*
 * Title state entered after patching. It starts loading the character creation scene as a
 * sub-state, handles server selection and login UI events, and performs the automatic login in
 * ConnectLogin. The switch to CreatePlayerState_Ready waits for both a loaded scene and a
 * GoNextScene event, in either order. The network block popup goes up when ConnectLogin starts and
 * comes down when it ends without a platform connection, and again on exit.
 */
using UnityEngine;
using System.Collections;

public class TitleState_Running : TitleState_Base
{
    /// <summary>
    /// Sub-state created in SetParams; it is set to null once removed.
    /// </summary>
    SceneLoadState SceneLoader;

    /// <summary>
    /// Set by the GoNextScene event; together with SceneLoader.IsLoad it gates the scene change.
    /// </summary>
    bool IsNextScene;

    public TitleState_Running()
    {
    }

    #region IGameState implementation
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Scene loading starts here and runs alongside the login steps.
        SceneLoader = Owner.AddSubState<SceneLoadState>("CharacterCreateScene");

        IsNextScene = false;
    }

    public override void OnExit()
    {
        base.OnExit();
        // Removes the loader if the state exits before the transition; calling this twice does
        // nothing extra.
        RemoveSceneLoader();

        IsNextScene = false;

        TurnOffNetworkPopup();
    }

    protected void RemoveSceneLoader()
    {
        if (SceneLoader != null)
        {
            SceneLoader.Remove();
            SceneLoader = null;
        }
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // If GoNextScene arrives before loading ends, the flag waits until a later update sees
        // IsLoad.
        if (SceneLoader != null && SceneLoader.IsLoad)
        {
            if (IsNextScene)
            {
                // The loader is removed first, so the RemoveSceneLoader call in OnExit finds it
                // already null.
                RemoveSceneLoader();
                SetNextState(typeof(CreatePlayerState_Ready));
            }
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "GoNextScene")
        {
            IsNextScene = true;
        }
        else if (msg.Msg == "OnServerSelect")
        {
            OnServerSelect();
        }
        else if (msg.Msg == "OnShowServerSelect")
        {
            // TitleMain requests the lobby list if needed and shows the selector once it arrives.
            MonoSingleton<TitleMain>.Instance.OnShowServerSelect();
        }

        else if (msg.Msg == "ReqLogin")
        {
            // The coroutine is started through Owner's StartCoroutine.
            Owner.StartCoroutine(ConnectLogin());
        }
        else if (SetSelectLoginMsg(msg) == true) { }

    }

    /// <summary>
    /// Returns true when the message named one of the three login choices. Guest login first asks
    /// for confirmation and runs LoginGuest only on yes; Facebook and Google start a platform login
    /// with a callback.
    /// </summary>
    protected bool SetSelectLoginMsg(EventMessage msg)
    {
        if (msg.Msg == "ReqLoginGuest")
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(5111),
                        AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(LoginGuest));

            return true;
        }
        else if (msg.Msg == "ReqLoginFacebook")
        {
            MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.Login(LoginFacebook);
            return true;
        }
        else if (msg.Msg == "ReqLoginGoogle")
        {
            MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.Login(LoginGoogle);

            return true;
        }

        return false;
    }

    protected void LoginGuest()
    {
        // Creates a guest account keyed by the device ID.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.Proxy.REQ_CreateAccount_atServer(NetworkManager.HostSever, Nettention.Proud.RmiContext.ReliableSend, MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.DeviceID);
    }

    protected void LoginGoogle()
    {
        // Sends the Google ID and server auth code with the stored credential and one more than
        // the current ReqPlayformAuthCnt, then calls OnRequestPlatformAccountAuth.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.Proxy.REQ_AccountAuthentication_platform(NetworkManager.HostSever,
                                                                                            Nettention.Proud.RmiContext.ReliableSend,
                                                                                            MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.ID,
                                                                                            MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.ServerAuthCode,
                                                                                            QuavaRen.PlatformBindState.Google,
                                                                                            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetCredential(),
                                                                                            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.ReqPlayformAuthCnt + 1);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.OnRequestPlatformAccountAuth();
    }

    protected void LoginFacebook()
    {
        // Same request as LoginGoogle, but with the Facebook ID and access token.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.Proxy.REQ_AccountAuthentication_platform(NetworkManager.HostSever,
                                                                                            Nettention.Proud.RmiContext.ReliableSend,
                                                                                            MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.ID,
                                                                                            MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.AccessToken,
                                                                                            QuavaRen.PlatformBindState.Facebook,
                                                                                            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetCredential(),
                                                                                            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.ReqPlayformAuthCnt + 1);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.OnRequestPlatformAccountAuth();
    }

    protected void TurnOnNetworkPopup()
    {
        // On and off use the same "CreatePlayer" key.
        UIManager.getinstance.SetNetworkBlock(true, "CreatePlayer", 0);
    }

    protected void TurnOffNetworkPopup()
    {
        UIManager.getinstance.SetNetworkBlock(false, "CreatePlayer", 1);
    }



    protected void OnServerSelect()
    {
        // Marks the selection in VData, then asks the UI to refresh the shown server name.
        Singleton<VData>.Instance.ServerData.SetAtLobby();
        UIStateManager.SendEventMessage("RenewalServerName");
    }

    protected IEnumerator ConnectLogin()
    {
        string googleCode = string.Empty;
        string googleID = string.Empty;
        string facebookToken = string.Empty;
        string facebookID = string.Empty;

        // The stored flags are ints: any value above 0 makes the login social, but a platform
        // login runs only on exactly 1. A value of 2 therefore skips both the guest and platform
        // paths and ends without connecting.
        int isGoogleLogin = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsGoogleLogin;
        int isFacebookLogin = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsFacebookLogin;

        // With these local values the push wait always runs and the error reports below are never
        // sent.
        bool IsNotification = true;
        bool IsLogPrint = false;

        TurnOnNetworkPopup();

        // Each wait gets a fresh 5 s CoolTime, advanced once per frame by TimeUpdate, so the three
        // waits can take about 15 s in total.
        CoolTime waitTimer = new CoolTime(5.0f);

        if (isGoogleLogin > 0)
        {
            // A Google login is started only if none has completed yet.
            if (MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.IsCompletedLogin == false)
            {
                MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.Login();
            }

            //GoogleManager의 콜백은 메인에서 실행되지 않는다. 고로 위와 같은 방식으로 mono를 사용해서 처리할수 없다.
            while (MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.IsCompletedLogin == false && !waitTimer.IsCool)
            {
                waitTimer.TimeUpdate();
                yield return null;
            }

            // After a timeout IsLogin decides the result; if it is false, the ID and code stay
            // empty.
            if (MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.IsLogin)
            {
                googleID = MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.ID;
                googleCode = MonoSingletonWithCreateDontDestory<GoogleManager>.Instance.ServerAuthCode;
            }
            else
            {
                if (IsLogPrint)
                {
                    MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected("로그인 실패");
                }
            }
        }


        waitTimer = new CoolTime(5.0f);
        // Unlike the Google branch, no login is started here; it only waits for
        // FacebookManager.IsCompletedLogin.
        if (isFacebookLogin > 0)
        {
            //FacebookManager의 콜백은 메인에서 실행되지 않는다. 고로 위와 같은 방식으로 mono를 사용해서 처리할수 없다.
            while (MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.IsCompletedLogin == false && !waitTimer.IsCool)
            {
                waitTimer.TimeUpdate();
                yield return null;
            }

            if (MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.IsLogin)
            {
                facebookID = MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.ID;
                facebookToken = MonoSingletonWithCreateDontDestory<FacebookManager>.Instance.AccessToken;
            }
            else
            {
                if (IsLogPrint)
                {
                    MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected("로그인 실패");
                }
            }
        }

        //푸쉬 초기화 완료까지 기다린다.
        waitTimer = new CoolTime(5.0f);
        if (IsNotification)
        {
            while (MonoSingletonWithCreateDontDestory<NotificationManager>.Instance.IsCompletedInit == false &&
                    !waitTimer.IsCool)
            {
                waitTimer.TimeUpdate();
                yield return null;
            }

            if (MonoSingletonWithCreateDontDestory<NotificationManager>.Instance.IsInit == false)
            {
                if (IsLogPrint)
                {
                    MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult("푸쉬 초기화 실패");
                }
            }

        }

        // Billing is initialised after the waits and before any connection starts.
        MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.Init(InAppBillingType.Google);


        string userid = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.UserID;
        string userpass = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetPassword();

        bool isSocial = isFacebookLogin > 0 || isGoogleLogin > 0;

        // Guests connect with the UserID and password stored in LocalInfo.
        if (isSocial == false)
        {
            Debug.Log(string.Format("Login the guest. {0}", userid), GameLogType.System);
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Loginer.RunConnection(userid, userpass);
        }
        else if (isFacebookLogin == 1)
        {
            if (string.IsNullOrEmpty(facebookID) == false && string.IsNullOrEmpty(facebookToken) == false)
            {
                Debug.Log(string.Format("Login the facebook. {0}", facebookID), GameLogType.System);
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Loginer.RunConnection(facebookID, facebookToken, QuavaRen.PlatformBindState.Facebook);
                // Exits with the network block still shown while the platform connection runs.
                yield break;
            }
            else
            {
                TurnOffNetworkPopup();
            }
        }
        else if (isGoogleLogin == 1)
        {
            if (string.IsNullOrEmpty(googleID) == false && string.IsNullOrEmpty(googleCode) == false)
            {
                Debug.Log(string.Format("Login the google. {0}", googleID), GameLogType.System);
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Loginer.RunConnection(googleID, googleCode, QuavaRen.PlatformBindState.Google);
                yield break;
            }
            else
            {
                TurnOffNetworkPopup();
            }

        }

        // The guest path also reaches this line, right after RunConnection starts.
        TurnOffNetworkPopup();
    }
    #endregion
}
