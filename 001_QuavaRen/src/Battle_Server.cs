/*
 * Holds two account-session replies: logout, which is accepted with no action, and a credential
 * check. A passing credential check goes on to request hero info using the stored account index
 * and credential. A failing one goes to NetworkExceptionHandler and logs an error.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
/// 로그아웃
/// </summary>
public class Battle_Logout : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_Logout(HostID remote, RmiContext rmiContext, Logout result)
	{
		return true;
	}
	#endregion
}

/// <summary>
/// 계정인증 재검
/// </summary>
public class Battle_CredentialCheck : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_CredentialCheck(HostID sender, RmiContext rmiContext, AccountAuth result )
	{		
		if (result == AccountAuth.OK)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_HeroInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.UserData.credential);
        }
		else
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected(result);
            Debug.LogError("AccountAuth Check Fail");
        }
		return true;
	}
	#endregion
}
