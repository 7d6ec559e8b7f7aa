/*
 * Sends inventory packets through the current connection. With no connection it logs an error and
 * drops the packet.
 */
using UnityEngine;

public static class InventoryNetProxy
{
	/// <summary>
    /// current connect server based on, packet name send 
    /// </summary>
    public static void SendPacket(string name, params object[] pams)
    {
        NetState_Connect_Base connState = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Current;
        if (connState != null)
        {
            // Callers put the target host and RMI context first in pams.
            connState.SendPacket(name, pams);
        }
        else
		{
			Debug.LogError(string.Format("couldn't send inventory packet. Not Connected Server, Packet : {0}", name));
		}
    }
}
