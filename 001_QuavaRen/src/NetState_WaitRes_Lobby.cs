/*
 * Maps REQ_HeroList to two required replies, a begin reply and an end reply.
 */
using UnityEngine;

public class NetState_WaitRes_Lobby : NetState_WaitRes 
{
    
    protected override bool IsManualRecvMessage(string sendMsg)
    {
        if (sendMsg == "REQ_HeroList")
        {
            AddRecv(0, "RES_HeroListBegin");
            // The separate group 1 means the wait lasts until both begin and end have arrived.
            AddRecv(1, "RES_HeroListEnd");
            return true;
        }

        return false;
    }
}
