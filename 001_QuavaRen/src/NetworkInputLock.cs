/*
 * Disables the player's input while waiting for the network message named in the first parameter.
 * The lock ends when ReceiveMessage gets a first argument equal to that name, or when the
 * one-second timer runs out, and OnExit turns input back on.
 */
using UnityEngine;

public class NetworkInputLock : NetworkEvent 
{	
	protected CoolTime WaitTimer;
	protected string WaitMsg = string.Empty;
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		PcUnit = Owner as PlayerUnit;
		
		WaitMsg = GetParam<string>(0);
		
		WaitTimer = new CoolTime(1.0f);
		
		PcUnit.SetInput(false);
	}
	
	public override void OnExit()
	{
		base.OnExit();
		
		PcUnit.SetInput(true);
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
		
		if (WaitTimer != null)
		{
			WaitTimer.TimeUpdate();
			
			if (WaitTimer.IsCool)
			{
				Remove();
			}	
		}
	}
	
	public override void ReceiveMessage(params object[] nextParams)
	{
		base.ReceiveMessage(nextParams);
		
		if (nextParams.Length > 0)
		{
			string msg = (string)nextParams[0];
			if (msg == WaitMsg)
			{
				Remove();
			}
		}
	}
}
