/*
 * Handles the raid server's reconnect reply. On OK it stores the new account credential, then
 * either moves the live avatar to the server position or, when no game or avatar exists, rebuilds
 * the avatar info. It also records the play time, the local reconnect clock and the open door.
 * Failures are reported and logged.
 */
using Nettention.Proud;
using System.Runtime.CompilerServices;
using UnityEngine;
using QuavaRen;

public class Raid_Reconnect_User : Raid_Base
{

    [PacketCommand]
    private bool RES_Reconnect_User(HostID remote, RmiContext rmiContext, long accountIndex, long credential, ReconnectResult result, CMyBattleHeroInfo hero, bool bRequestEnterRoom, uint play_time, int door_no, bool door_open)
    {
        if (ReconnectResult.OK == result)
        {
			Singleton<VData>.Instance.UserData.setAccountAuth (accountIndex, credential);

			// new-version connect
			if(MonoSingleton<GameMain>.IsValid () && null != GameUnitManager.Instance.Avatar)
			{
				// With a running game and avatar, only the position is updated, and the rest of
				// the hero data is left as it is.
				GameUnitManager.Instance.Avatar.SetPosition (hero.m_position);			
			}
			else
			{
				Battle_HeroInfo.SetAvatarInfo (hero, false);
			}

			// calc remain time
			Singleton<VData>.Instance.Raid.RaidStartTime = play_time;			
			// The reconnect moment on the local clock is paired with the server's play_time.
			Singleton<VData>.Instance.Raid.RaidReconnTime = Time.realtimeSinceStartup;

			// Open-door state
			Singleton<VData>.Instance.Raid.RaidStartOpenDoor = door_open ? door_no : -1;
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);

            Debug.LogError(string.Format("Error RES_Reconnect_User, Raid Server, result : {0}, isReqEnterRoom : {1}", result, bRequestEnterRoom));
        }

        return true;
    }
}
