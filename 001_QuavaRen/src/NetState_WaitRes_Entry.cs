/*
 * Gives the entry request-reply wait two manually mapped requests; every other request falls back
 * to the automatic REQ-to-RES name mapping.
 */
using UnityEngine;

public class NetState_WaitRes_Entry : NetState_WaitRes 
{
    
    protected override bool IsManualRecvMessage(string sendMsg)
    {
        if(sendMsg == "REQ_LobbyList")
        {
            AddRecv(0, "RES_LobbyList");
            return true;
        }
        else if(sendMsg == "REQ_AccountAuthentication")
        {
            AddRecv(0, "RES_AccountAuthentication");
            // Both names go in group 0, so either reply ends the authentication wait.
            AddRecv(0, "NOTI_Reconnect_FirstUserKickout");
            return true;
        }

        return false;
    }
}
