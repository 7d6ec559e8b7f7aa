/*
 * Handles the reply to the device info upload. On success the server-issued device ID is kept in
 * ApplicationManager, where SendNotificationToken reads it for the next upload; failures are
 * reported and logged.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Entry_SendDeviceInfo : Entry_Base
{
    #region Constructor

    public Entry_SendDeviceInfo() { }

    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_SendDeviceInfo(HostID remote, RmiContext rmiContext, SendDeviceInfoResult result, long deviceID)
    {
        if (result == SendDeviceInfoResult.Success)
        {
            // 서버로부터 발급받는 토큰 => 추후 재발급 프로세스를 위해 보관함.
            ApplicationManager.Instance.DeviceServerID = deviceID;
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected((object)result);
            Debug.LogError(string.Format("Error RES_SendDeviceInfo : {0}", result));
        }
        return true;
    }

    #endregion
}
