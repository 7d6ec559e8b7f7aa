/// <summary>
/// Answers true to IgnoreRecvMessage and false to IsManualRecvMessage for every sent message.
/// </summary>
public class NetState_WaitRes_Collect : NetState_WaitRes
{
	protected override bool IgnoreRecvMessage(string sendMsg)
	{
		return true;
	}

    protected override bool IsManualRecvMessage(string sendMsg)
    {
		return false;
    }
}
