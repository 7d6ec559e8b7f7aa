/*
 * Wraps the Facebook SDK as a persistent singleton. Init starts the SDK, and if the stored local
 * info says Facebook was used before, it logs in again with no callback. Login and LogOut share
 * the single LogInOutEvent field, so each call replaces the callback stored by the previous one.
 * OnLogin or the CoLogOut coroutine invokes that callback when the SDK reports back. On success,
 * ID and AccessToken are copied from the SDK's current token, and the saved login flag is written
 * so a later Init can log in again.
 */
using UnityEngine;
using Facebook.Unity;
using System.Collections;
using System.Collections.Generic;
using System;

public class FacebookManager : MonoSingletonWithCreateDontDestory<FacebookManager>
{
    public Action               LogInOutEvent = null;       // 로그인/로그아웃 콜백 이벤트

    public string               ID { get; private set; }
    public bool                 IsLogin { get { return FB.IsLoggedIn; } }
    /// <summary>
    /// Marks that the last login attempt has finished, not that it succeeded: OnLogin sets it true
    /// after an error as well.
    /// </summary>
    public bool                 IsCompletedLogin { get; private set; }
    public string               AccessToken { get; private set; }

    public void Init()
    {
        FB.Init(OnInitComplete, OnHideUnity);
    }

    private void OnInitComplete()
    {
        // 이전 플랫 폼에서 로그인 한 경우
        {
            if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsFacebookLogin > 0)
            {
                Login(null);
            }
        }
    }

    private void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // Pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }

    public void Login(Action callback)
    {
        // The block opened here is closed in OnLogin, which runs on every path, including the
        // shortcut taken when the SDK is already logged in.
        UIManager.getinstance.SetNetworkBlock(true, "FacebookLogin");

        StopCoroutine("CoLogOut");

        LogInOutEvent = callback;
        IsCompletedLogin = false;

        if (FB.IsLoggedIn)
        {
            OnLogin(null);
        }
        else
        {
            var permissions = new List<string>();
            permissions.Add("public_profile");
            permissions.Add("email");
            permissions.Add("user_friends");

            FB.LogInWithReadPermissions(permissions, OnLogin);
        }
    }

    private void OnLogin(ILoginResult result)
    {
        UIManager.getinstance.SetNetworkBlock(false, "FacebookLogin");

        if (result != null && string.IsNullOrEmpty(result.Error) == false)
        {
            Debug.LogError("Failed to login the facebook.");
        }
        else if (FB.IsLoggedIn)
        {
            ID = Facebook.Unity.AccessToken.CurrentAccessToken.UserId;
            AccessToken = Facebook.Unity.AccessToken.CurrentAccessToken.TokenString;

            // 로그인 완료
            if( LogInOutEvent != null)
            {
                // The saved flag is set only when a callback was supplied, so the automatic
                // relogin from OnInitComplete, which passes null, leaves it untouched.
                MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetFacebookLogin(true);
                LogInOutEvent();
            }
        }

        IsCompletedLogin = true;
    }

    public void LogOut(Action callback = null)
    {
        // When the SDK is not logged in, nothing happens: the callback is neither stored nor
        // invoked.
        if (FB.IsLoggedIn)
        {
            StopCoroutine("CoLogOut");

            LogInOutEvent = callback;
            StartCoroutine(CoLogOut());
            IsCompletedLogin = false;
        }
    }

    private IEnumerator CoLogOut()
    {
        FB.LogOut();

        // 로그아웃을 위해 이전 플랫폼 초기화
        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetFacebookLogin(false);

        // 마지막 플랫폼 로그인 정보 초기화
        LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);

        // Polls once per frame until the SDK no longer reports a login, and only then invokes the
        // callback.
        while (FB.IsLoggedIn)
        {
            yield return null;
        }

        // 로그아웃 완료
        if (LogInOutEvent != null)
        {
            LogInOutEvent();
        }
    }
}
