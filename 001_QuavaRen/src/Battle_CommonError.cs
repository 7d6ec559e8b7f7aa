/*
 * Forwards a common request error result to NetworkExceptionHandler.OnCommonErrorExceptionResult
 * and returns true.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 공통 Rmi 에러 받아오기.
/// </summary>
public class Battle_CommonError : Battle_Base
{
	#region 결과

	[PacketCommand]
	public bool RES_CommonError(HostID remote, RmiContext rmiContext, CommonREQErrorResult result, int rmiID)
	{
		MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnCommonErrorExceptionResult(result);
		return true;
	}
	#endregion
}
