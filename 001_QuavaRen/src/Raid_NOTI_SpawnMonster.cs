/*
 * Spawns a monster the server announced. CreateMonster builds the unit, places and rotates it,
 * hooks it to network events and puts it straight into the spawn state.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 몬스터를 소환한다.
/// </summary>
public class Raid_NOTI_SpawnMonster : Raid_Base
{
	[PacketCommand()]
	bool NOTI_SpawnMonster(HostID remote, RmiContext rmiContext , long index , int template_id , Vector3 position , Vector3 rotation , int spawn_group_index  )
	{
		CreateMonster(index, template_id, position, rotation, spawn_group_index);
        return true;
    }

	public static void CreateMonster(long index, int template_id, Vector3 position, Vector3 rotation, int spawn_group_index)
	{
		MonsterUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster(index, template_id, false);
		if( unit != null )
		{
			unit.SetPosition(position) ;
			unit.SetRotation(Quaternion.Euler(rotation));

			unit.AddNetworkEvent() ;

			unit.AddCtrlStateImmediately(typeof(CharCtrlState_Spawn)) ;

			// A value of -1 means no spawn group. Otherwise the group's table decides whether a
			// boss object gets the boss camera intro.
			if( spawn_group_index != -1 )
			{
				Table_MAP_SPAWN_GROUP table = TableManager.Get<Table_MAP_SPAWN_GROUP>(spawn_group_index);
				
				if( table != null && (table.spawn_Boss_Camera_Boolean) && unit.MobStatus.IsBossObject() )
				{
					UIManager.getinstance.bossSpawnCameraStart(table, unit);
				}
			}

			// Any monster not graded OBJECT starts the game timer.
			if( unit.MobStatus.TableInfo.grade != eGRADE.OBJECT )
			{
				MonoSingleton<GameUIManger>.Instance.StartGameTimer();
			}
		}
	}
}
