/*
 * Applies a revive reply: on OK the gem count becomes the server's cash value, the avatar is
 * revived and RES_Revival goes to the game state; other results go to NetworkExceptionHandler and
 * are logged.
 */
using Nettention.Proud;
using UnityEngine;

public class Battle_Revive : Battle_Base
{
	[PacketCommand]
	bool RES_Revival(
		HostID remote, 
		RmiContext rmiContext, 
		QuavaRen.RevivalResult result, 
		System.Int64 heroIndex, 
		System.Int32 cash)
	{
		switch(result)
		{
		case QuavaRen.RevivalResult.OK:
			{
				Singleton<VData>.Instance.UserData.setGem(cash);
				GameUnitManager.ReviveAvatar();
				GameStateManager.SendEventMessage("RES_Revival");
			}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			Debug.LogError(string.Format("RES_Revival, Result : {0}", result));
			break;
		}

		return true;
	}
}
