/*
 * Raid requests never wait for a reply: every request is ignored, so the state removes itself at
 * once.
 */
using UnityEngine;

public class NetState_WaitRes_Raid : NetState_WaitRes 
{
    
    protected override bool IgnoreRecvMessage(string sendMsg)
    {
        // 레이드는 무시
        return true;
    }

    protected override bool IsManualRecvMessage(string sendMsg)
    {
        return false;
    }
}
