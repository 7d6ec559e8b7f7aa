/*
 * Handles the raid list reply and the reconnect replies that rebuild a raid scene. The list reply
 * stores the raid groups and then opens the raid popup. The mobs reply forwards mob data to the
 * game state. The characters reply clears the reconnect state, then recreates heroes, monsters and
 * bullets in that order. Heroes are first written to the room hero list and counted for the player
 * info UI, then registered as actors and spawned with their HP and SP.
 */
using System.Collections.Generic;

public class Raid_RaidList : Raid_Base
{
	[PacketCommand]
	private bool RES_RaidGroupList(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CRaidGroupInfo> raid_group_list)
	{
		Singleton<VData>.Instance.Raid.SetRaidList ( raid_group_list );

		UIStateManager.SendEventMessage ("OpenRaidPopup", RaidEnterState.OutRoomAndInRoom);

		return true;
	}
}

public class Raid_RaidReconnObjectMobs : Raid_Base
{
	[PacketCommand]
	private bool RES_RaidReconnObjectMobs(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CRaidReconnInfoMobs> mobs)
	{
		GameStateManager.SendEventMessage ( "ReconnectSpawnPreMobs", mobs);

		return true;
	}
}

public class Raid_RaidReconnCharacters : Raid_Base
{
	[PacketCommand]
	private bool RES_RaidReconnCharacters(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<QuavaRen.CRaidReconnInfoHeroes> heroes, List<QuavaRen.CRaidReconnInfoMobs> mobs, List<QuavaRen.CRaidReconnInfoBullets> bullets)
	{
        NetworkManager.Instance.SetReconnectState(false);

		CreateHeroes (heroes);
		CreateMobs (mobs);
        CreateBullets (bullets);
		return true;
	}

	private void CreateHeroes(List<QuavaRen.CRaidReconnInfoHeroes> heroes)
	{
		// Runs over the whole list, empty slots included, before any hero is spawned.
		SetRoomHeroes (heroes);

		for(int i=0; i<heroes.Count; ++i)
		{
			QuavaRen.CBattleHeroInfo hero = heroes[i].m_hero;
			// A hero with index 0 or account index 0 is an empty slot and is skipped, e.g. index 5
			// with account 0 spawns nothing.
			if(0 != hero.m_index && 0 != hero.m_accountIndex)
			{
				P_PozData pozdata   = NetworkManager.GetPozData ( hero );
				P_UserData userdata = NetworkManager.GetUserData ( hero );

				// new-version connect
				if(false == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AvatarInfo.IsAvatar ( hero.m_index ))
				{
					// Only heroes other than the local avatar are added to the actor list here.
					Singleton<VData>.Instance.ActorMng.setItem ( new ActorData (userdata, pozdata) );
				}

				// The lookup runs for every filled slot, so the avatar's premium buff is also
				// refreshed if it already has actor data.
				ActorData actorData = ActorManager.GetDataFromIndex ( hero.m_index );
				if (actorData != null) {
					actorData.SetPremiumBuff (Singleton<VData>.Instance.Raid.GetPremiumStatInfo (hero.m_index));
				}

				// If no unit is returned, HP, SP and the ready state are not set for that hero.
				PlayerUnit unit = Raid_NOTI_OtherHeroes.CreateHeroes( hero );
				if(null != unit)
				{
					unit.Status.SetHp ( heroes[i].m_hp );
					unit.Status.SetSp ( heroes[i].m_sp );
					unit.AddCtrlState( typeof( CharCtrlState_Ready ) );
				}
			}
		}
	}

	private void SetRoomHeroes(List<QuavaRen.CRaidReconnInfoHeroes> heroes)
	{
		// Counts filled slots that are not the avatar, e.g. four slots with one empty and one
		// being the avatar give 2.
		int count = 0;
		List<QuavaRen.CBattleHeroInfo> roomHeroes = new List<QuavaRen.CBattleHeroInfo> ();

		for(int i=0; i<heroes.Count; ++i)
		{
			QuavaRen.CBattleHeroInfo hero = heroes[i].m_hero;
			bool existHero = (0 != hero.m_index && 0 != hero.m_accountIndex);

			// Every slot, empty or not, goes into the list, which keeps the server's order.
			roomHeroes.Add (hero);

			if(existHero && false == GameUnitManager.IsAvatar( hero ))
			{
				count++;
			}
		}

		MonoSingleton<GameUIManger>.Instance.CreateRaidPlayerInfo ( count );

		// The new list replaces any room hero list stored before.
		Singleton<VData>.Instance.Raid.Roomheroes = roomHeroes;
	}

	private void CreateMobs(List<QuavaRen.CRaidReconnInfoMobs> mobs)
	{
		foreach(QuavaRen.CRaidReconnInfoMobs mob in mobs)
		{
			Raid_NOTI_SpawnMonster.CreateMonster ( mob.m_index, mob.m_template_id, mob.m_pos, mob.m_rot, -1);
		}
	}

    public static void CreateBullets(List<QuavaRen.CRaidReconnInfoBullets> bullets)
    {
        foreach (QuavaRen.CRaidReconnInfoBullets bullet in bullets)
        {
            // Each bullet goes through the same spawn path as a live notice, so its key matches
            // what the destroy handler looks up.
            Raid_NOTI_SpawnBullet.CreateBullet(
                bullet.m_index,
                bullet.m_hitdata_template_id,
                bullet.m_pos,
                bullet.m_degree,
                bullet.m_move_speed);
        }
    }
}
