/*
 * Handles the reply to sending device info. On OK, the server-assigned device id is kept in
 * ApplicationManager.DeviceServerID. Otherwise the result goes to the unexpected-error handler and
 * is also logged as an error.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class Battle_SendDeviceInfo : Battle_Base
{
    #region SendDeviceInfo
    [PacketCommand]
    bool RES_SendDeviceInfo(HostID remote, RmiContext rmiContext, SendDeviceInfoResult result, long deviceID)
    {
        if (result == SendDeviceInfoResult.OK)
        {
            ApplicationManager.Instance.DeviceServerID = deviceID;
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
            Debug.LogError(string.Format("Error RES_SendDeviceInfo : {0}", result));
        }

        return true;
    }
    #endregion
}
