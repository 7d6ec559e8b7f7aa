/*
 * Records the device id assigned by the remote side when the report succeeds; otherwise it reports
 * an unexpected error and logs the result code.
 */
using UnityEngine;

public class Raid_SendDeviceInfo : Raid_Base
{
    public Raid_SendDeviceInfo()
    {
    }

    #region PacketCommand

    [PacketCommand]
    public bool RES_SendDeviceInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SendDeviceInfoResult result, long deviceID)
    {
        if (result == QuavaRen.SendDeviceInfoResult.OK)
        {
            // Only the OK path changes DeviceServerID; on failure any previously stored id is left
            // as it was.
            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.DeviceServerID = deviceID;
        }
        else
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected(result);
            Debug.LogError(string.Format("Error RES_SendDeviceInfo : {0}", result));
        }

        return true;
    }
    #endregion
}
