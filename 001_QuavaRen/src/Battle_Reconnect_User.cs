/*
 * Handles the reconnect reply. On OK it stores the new credential and clears the reconnect state,
 * then picks a path. If TownSubManager is valid or a GameMain instance exists, it only moves the
 * avatar to the server's position. Otherwise it rebuilds the avatar info and either requests a
 * quick room entry or moves to TownState_Ready. A failed result goes to NetworkExceptionHandler
 * and is logged.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
/// 대형던전으로 자동으로 넘겨주던 코드
/// </summary>
public class Battle_Reconnect_User : Battle_Base
{
	#region 명령

	[PacketCommand]
	private new bool RES_Reconnect_User(HostID remote, RmiContext rmiContext, long accountIndex, long credential, ReconnectResult result, CMyBattleHeroInfo hero, bool bRequestEnterRoom)
	{
		if (result == ReconnectResult.OK)
		{
			// 새로운 credential값을 셋팅
			Singleton<VData>.Instance.UserData.setAccountAuth(accountIndex, credential);
			// The reconnect state is cleared only on OK; a failed result leaves it unchanged.
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.SetReconnectState(false);

            if (MonoSingleton<TownSubManager>.IsValid())
            {
                GameUnitManager.SetPositionAvatar(hero.m_position);
            }
            else if (MonoSingleton<GameMain>.Instance != null)          // 레이드
            {
                GameUnitManager.SetPositionAvatar(hero.m_position);
            }
            else
            {
                Battle_HeroInfo.SetAvatarInfo(hero, true);

                // bRequestEnterRoom chooses between sending a reliable REQ_QuickEnterRoom to the
                // server and a local state change to town.
                if (bRequestEnterRoom)
                {
                    MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_QuickEnterRoom(HostID.HostID_Server, RmiContext.ReliableSend);
                }
                else
                {
                    MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(TownState_Ready));
                }
            }
        }
        else
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected(result);
            Debug.LogError(string.Format("Error RES_Reconnect_User, Battle Server, result : {0}, isReqEnterRoom : {1}", result, bRequestEnterRoom));
        }
        return true;
	}
	#endregion
}
