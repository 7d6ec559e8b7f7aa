/*
 * Handles the reply to a server move request. On OK, targetServerMode picks the next step: 7 calls
 * NetworkManager.ConnectRaid, 9 and 11 send different UI messages, and 5 sends
 * GoChacterSelectScene to the game state. Any other mode does nothing. A failed result goes to
 * NetworkExceptionHandler.OnErrorUnexpected and is logged with the account index and mode.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
///  서버 이동 응답
/// </summary>
public class Battle_Move_Server : Battle_Base
{
	#region 결과	

	[PacketCommand]
	private new bool RES_Move_Server(HostID sender, RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode) 
	{
		if (result == QuavaRen.ReqMoveServerResult.OK)
		{
            if (targetServerMode == 7)
            {
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectRaid();
            }
            else if (targetServerMode == 9)
            {
                UIStateManager.SendEventMessage("RES_Move_Server_PvP");
            }
            else if (targetServerMode == 5)
            {
                GameStateManager.SendEventMessage("GoChacterSelectScene");
            }
            else if (targetServerMode == 11)
            {
                UIStateManager.SendEventMessage("RES_Move_Server_Collect");
            }
        }
        else
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected(result);
            Debug.LogError(string.Format("Error Battle_Move_Server {0}, {1}, {2}", result, accountIndex, targetServerMode));
        }
        return true;
    }
    #endregion
}
