/*
 * Signs in through Google Play Games as a persistent singleton, then requests a server auth code
 * whose arrival marks the login complete. Login stores its callback in LogInOutEvent, and LogOut
 * stores its callback in the separate LogOutEvent; each runs only after the platform answers. On
 * logout, a fresh auth code is requested first, and the sign-out, the cleared login flag and the
 * saved local info follow in that request's callback. Init configures and activates the platform
 * that the other methods call into.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.Networking;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System.Collections.Generic;

public class GoogleManager : MonoSingletonWithCreateDontDestory<GoogleManager>
{
    public Action           LogInOutEvent = null;       // 로그인/로그아웃 콜백 이벤트
    public Action           LogOutEvent = null;         // 로그아웃 콜백 이벤트

    public string           ID { get; private set; }
    public bool             IsLogin { get { return Social.localUser.authenticated; } }
    public bool             IsCompletedLogin { get; private set; }
    public string           ServerAuthCode { get; private set; }
    public string           AccessToken { get; private set; }

    public void Init()
    {
        PlayGamesClientConfiguration.Builder builder = new PlayGamesClientConfiguration.Builder();
        PlayGamesClientConfiguration config = builder
            .AddOauthScope("profile")
            .Build();
        
        PlayGamesPlatform.InitializeInstance(config);
        // recommended for debugging:
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activate the Google Play Games platform
        PlayGamesPlatform.Activate();

        AccessToken = ServerAuthCode = string.Empty;
        IsCompletedLogin = false;
    }

    // 로그인 요청
    public void Login(Action callback = null)
    {
        // The block stays up across the auth-code request. OnLogin removes it only on failure;
        // otherwise GetServerAuthCode removes it.
        UIManager.getinstance.SetNetworkBlock(true, "GoogleLogin");

        LogInOutEvent = callback;

        if (Social.localUser.authenticated == false)
        {
            PlayGamesPlatform.Instance.Authenticate(OnLogin, false);
        }
        else
        {
            OnLogin(true);
        }
    }

    private void OnLogin(bool result)
    {
        // On failure the stored callback is not invoked, so a caller waiting on it gets no signal.
        if (result == false)
        {
            UIManager.getinstance.SetNetworkBlock(false, "GoogleLogin");
            Debug.LogError("Failed to login the google.");
            return;
        }

        ID = PlayGamesPlatform.Instance.GetUserId();

        // 토큰을 받아오자
        PlayGamesPlatform.Instance.GetServerAuthCode(GetServerAuthCode);
    }

    private void GetServerAuthCode(CommonStatusCodes status, string code)
    {
        UIManager.getinstance.SetNetworkBlock(false, "GoogleLogin");

        // An empty code leaves IsCompletedLogin unchanged and skips both the saved flag and the
        // callback, even though the network block has already been removed.
        if (string.IsNullOrEmpty(code) == false)
        {
            ServerAuthCode = code;
            IsCompletedLogin = true;

            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetGoogleLogin(true);

            if (LogInOutEvent != null)
                LogInOutEvent();
        }
    }

    private void GetLogOutAuthCode(CommonStatusCodes status, string code)
    {
        // 토큰을 빈값으로 전달하여 서버에서 강제로 연결을 끊어준다
        if (string.IsNullOrEmpty(code) == false)
            ServerAuthCode = code;

        // Sign-out happens only if the user is still authenticated. The saved flag is cleared and
        // persisted only when a logout callback was given.
        if (Social.localUser.authenticated == true)
        {
            ((PlayGamesPlatform)Social.Active).SignOut();

            if (LogOutEvent != null)
            {
                MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetGoogleLogin(false);
                LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);

                LogOutEvent();
            }
        }
    }

    /// <summary>
    /// Polls once per frame until the platform returns a non-empty token. It then records the
    /// access token and completes the login, unless GetServerAuthCode has already marked it
    /// complete.
    /// </summary>
    IEnumerator CheckAccessToken()
    {
        while (string.IsNullOrEmpty(PlayGamesPlatform.Instance.GetToken()))
            yield return null;

        string token = PlayGamesPlatform.Instance.GetToken();
        if (string.IsNullOrEmpty(token) == false && IsCompletedLogin == false)
        {
            AccessToken = PlayGamesPlatform.Instance.GetAccessToken();
            IsCompletedLogin = true;

            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetGoogleLogin(true);

            if (LogInOutEvent != null)
                LogInOutEvent();
        }
    }

    public void LogOut(Action callback = null)
    {
        // 토큰 정보값을 임의 값으로 넘기기 위해 다시한번 토큰을 받아오자
        PlayGamesPlatform.Instance.GetServerAuthCode(GetLogOutAuthCode);

        LogOutEvent = callback;
        IsCompletedLogin = false;
    }
}
