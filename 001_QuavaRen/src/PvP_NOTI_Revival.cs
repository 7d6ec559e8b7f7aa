/*
 * Respawns a hero from a revival notice, looking up the unit by the index turned into a string. A
 * player unit has its status reset with the given HP and SP, is moved to the position and enters
 * the spawn control state. Its name tag is then recolored by side, and the UI is told if the unit
 * is the local avatar.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class PvP_NOTI_Revival : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP3_Revival(HostID remote, RmiContext rmiContext, long hero_index, Vector3 position, Vector3 rotation, int hp, int sp)
	{
		GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<string>(hero_index.ToString());
		if (unit != null) {
			PlayerUnit player = unit as PlayerUnit;
			if (player != null) {
                if (player.NtRunSender != null) {
                    player.NtRunSender.ClearMoveInfos();
                }

				player.Status.Reset(unit, hp, sp);
				player.SetPosition(position);
				player.AddCtrlState(typeof(CharCtrlState_Spawn));
			}

			// The ally check comes first. A hero in neither list keeps its current name tag color.
			if(Singleton<VData>.Instance.PvP.ContainAlly(hero_index))
				MonoSingletonWithCreate<NameTagManager>.Instance.ChangeNameTagColor(hero_index, true);
			else if(Singleton<VData>.Instance.PvP.ContainEnemy(hero_index))
				MonoSingletonWithCreate<NameTagManager>.Instance.ChangeNameTagColor(hero_index, false);

			// This runs for any found unit, even one that is not a PlayerUnit.
			if (unit.IsAvatar) {
                UIStateManager.SendEventMessage("RES_PvP_ReviveAvatar");
            }
		}

        return true;
	}
}
