using UnityEngine;

public class NetState_WaitRes_PvP : NetState_WaitRes 
{
    /// <summary>
    /// Always true, so every PvP wait state removes itself in SetParams, with no block and no
    /// timeout.
    /// </summary>
    protected override bool IgnoreRecvMessage(string sendMsg)
    {
        // 그때마다 바뀌어서 담아놔서 쓰는 게 쉽지 않다. 따라서 항상 무시.
        return true;
    }

    protected override bool IsManualRecvMessage(string sendMsg)
    {
        return false;
    }
}
