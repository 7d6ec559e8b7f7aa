/*
 * Handles the entry server's account authentication reply. On success it stores the account index
 * and credential, sends the device's notification token, shows server selection and clears the
 * login network blocks. A kickout retries authentication with the stored login data and falls back
 * to a restart popup. A logout-in-progress result waits in a coroutine and retries while the
 * platform request count is under the limit. Every other result shows an error popup that restarts
 * the app.
 */
using System.Collections;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Entry_AccountAuthentication : Entry_Base
{
    #region Private member

    /// <summary>
    /// Seconds to wait before retrying while the server still reports logout in progress.
    /// </summary>
    const float DURATION_LOGOUT_PROCESSING_WAITING = 3;
    /// <summary>
    /// Retries happen only while the entry's platform auth count is below this; counts 0, 1 and 2
    /// retry, and 3 shows the error.
    /// </summary>
    const int MAX_COUNT_RETRY_LOGOUT_AUTHENTICATION = 3;
    
    #endregion

    #region Constructor

    public Entry_AccountAuthentication() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_AccountAuthentication(HostID remote, RmiContext rmiContext, AccountAuth result, long accountIndex, long credential, PlatformBindState type, string blockEndTime)
    {
        switch (result)
        {
            case AccountAuth.Success:
                NetworkManager.Instance.Entry.OnSuccessPlatformAccountAuth();

                VData.Instance.UserData.setAccountAuth(accountIndex, credential);

                SendNotificationToken(accountIndex);

                GameStateManager.SendEventMessage("OnShowServerSelect");

                // Only the block for the platform used is cleared here; the reconnect and player
                // creation blocks are cleared for every login type.
                if (type == PlatformBindState.Facebook)
                {
                    UIManager.getinstance.SetNetworkBlock(false, "FacebookLogin");
                }
                else if (type == PlatformBindState.Google)
                {
                    UIManager.getinstance.SetNetworkBlock(false, "GoogleLogin");
                }

                UIManager.getinstance.SetNetworkBlock(false, "TryReconnect");
                UIManager.getinstance.SetNetworkBlock(false, "CreatePlayer");
                break;

            case AccountAuth.Login_User_Kickout:
                // Retry returns false only with no entry connection or a bind type other than
                // NONE, Facebook or Google.
                if (RetryAccountAuthentication(type) == false)
                {
                    UIManager.getinstance.AlertPopupState(TableHelper.GetText(5110), AlertPopupScript.BUTTONTYPE.OK, ApplicationManager.RestartApp);
                }
                break;

            case AccountAuth.Logout_Processing:
                // Started on the exception handler so the wait can span frames.
                NetworkExceptionHandler.Instance.StartCoroutine(OnErrorLogoutProcessing(type, result));
                break;

            default:
                OnErrorAccountAuthentication(result);
                break;
        }
        return true;
    }

    /// <summary>
    /// Sends a device info record with the notification token, device model and OS version, plus
    /// the stored device server ID; always returns true.
    /// </summary>
    private bool SendNotificationToken(long accountIndex)
    {
        QuavaRen.CDeviceInfo deviceInfo = new QuavaRen.CDeviceInfo();
        deviceInfo.m_device_token = NotificationManager.Instance.AccessToken;
        deviceInfo.m_device_model = ApplicationManager.Instance.DeviceModelInfo;
        deviceInfo.m_device_version = ApplicationManager.Instance.DeviceOSInfo;
        deviceInfo.m_ostype = 1; //Android

        Debug.Log(string.Format("Notification Token : {0}", NotificationManager.Instance.AccessToken), GameLogType.System);

        NetworkManager.Instance.Entry.Proxy.REQ_SendDeviceInfo((HostID)1, RmiContext.ReliableSend, accountIndex, deviceInfo, ApplicationManager.Instance.DeviceServerID);
        return true;
    }

    /// <summary>
    /// Blocks network UI during the wait, then retries. If the count is already at the limit, or
    /// the retry sends nothing, the authentication error popup is shown instead; with a count of 3
    /// it appears at once.
    /// </summary>
    IEnumerator OnErrorLogoutProcessing(PlatformBindState type, AccountAuth result)
    {
        if (NetworkManager.Instance.Entry.ReqPlayformAuthCnt < MAX_COUNT_RETRY_LOGOUT_AUTHENTICATION)
        {
            UIManager.getinstance.SetNetworkBlock(true, "WaitLogoutProcessing");
            yield return new WaitForSeconds(DURATION_LOGOUT_PROCESSING_WAITING);
            UIManager.getinstance.SetNetworkBlock(false, "WaitLogoutProcessing");
            
            if (RetryAccountAuthentication(type))
            {
                yield break;
            }
        }

        OnErrorAccountAuthentication(result);
    }
    
    /// <summary>
    /// Resends authentication with the stored credential. A plain account uses the saved ID and
    /// password; Facebook or Google reuses the login's two info strings. Returns true when a
    /// request was sent.
    /// </summary>
    bool RetryAccountAuthentication(PlatformBindState type)
    {
        if (NetworkManager.Instance.Entry != null)
        {
            long credential = ApplicationManager.Instance.LocalInfo.GetCredential();
            if (type == PlatformBindState.NONE)
            {
                // 보내기 직전 값을 복사해놔야 한다(서버에서 DH가 바뀌어서 그럼), 그리고 그냥 보내면 Param Count가 안맞아서 이런식으로 해야함.
                string clientID = ApplicationManager.Instance.LocalInfo.UserID;
                string password = ApplicationManager.Instance.LocalInfo.GetPassword();                
                NetworkManager.Instance.Entry.Proxy.REQ_AccountAuthentication((HostID)1, RmiContext.ReliableSend, clientID, password, credential);
                return true;
            }
            else if (type == PlatformBindState.Facebook || type == PlatformBindState.Google)
            {
                string thirdPartyIDStr = NetworkManager.Instance.Loginer.FirstInfo;
                string thirdPartyToken = NetworkManager.Instance.Loginer.SecondInfo;
                int reqCount = NetworkManager.Instance.Entry.ReqPlayformAuthCnt;
                // The attempt number is one above the current count; a count of 1 sends 2.
                // OnRequestPlatformAccountAuth runs after the send.
                NetworkManager.Instance.Entry.Proxy.REQ_AccountAuthentication_platform((HostID)1, RmiContext.ReliableSend, thirdPartyIDStr, thirdPartyToken, type, credential, (reqCount+1));
                NetworkManager.Instance.Entry.OnRequestPlatformAccountAuth();
                return true;
            }
        }
        return false;
    }

    void OnErrorAccountAuthentication(AccountAuth result)
    {
        // The popup text is looked up by the numeric result value, and OK restarts the app.
        UIManager.getinstance.AlertPopupState(TableHelper.GetAPKText((int)result), AlertPopupScript.BUTTONTYPE.OK, ApplicationManager.RestartApp);
    }
    #endregion
}
