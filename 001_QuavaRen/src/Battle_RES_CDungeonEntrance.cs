/*
 * Handles the dungeon entrance reply. SUCCESS passes the address and room index to the UI in a
 * RES_CDungeonEntrance message. Every listed failure, and any result without its own case, goes to
 * NetworkExceptionHandler.
 */
using Nettention.Proud;
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;


/// <summary>
/// CDungeonEntrance
/// 던전 입장 위치 받아 처리. 
/// </summary>
public class Battle_RES_CDungeonEntrance : Battle_Base
{
    #region 결과

    [PacketCommand]
    private new bool RES_CDungeonEntrance(HostID remote, RmiContext rmiContext, CDungeon.Entrance.Result result, NamedAddrPort addr, int room_index)
    {
        switch (result)
        {
            case CDungeon.Entrance.Result.SUCCESS:
                UIStateManager.SendEventMessage("RES_CDungeonEntrance", addr, room_index);
                break;

            // default is grouped with the failure cases, so only SUCCESS ever reaches the UI
            // message.
            default:
            case CDungeon.Entrance.Result.FAIL_ALREADY_HAVE_CHARACTER:
            case CDungeon.Entrance.Result.FAIL_AREADY_CONNECT_DUNGEON:
            case CDungeon.Entrance.Result.FAIL_BLOCKED_HERO:
            case CDungeon.Entrance.Result.FAIL_DB_READ_FAIL:
            case CDungeon.Entrance.Result.FAIL_EMPTY_REIDS:
            case CDungeon.Entrance.Result.FAIL_FINISHED_DUNGEON_INFO:
            case CDungeon.Entrance.Result.FAIL_INVALID_HERO:
            case CDungeon.Entrance.Result.FAIL_NOT_ENOUGH_REIDS:
            case CDungeon.Entrance.Result.FAIL_NOT_RAID_TIME:
            case CDungeon.Entrance.Result.FAIL_SHOUTDOWN_EXCEPTION:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }

        return true;
    }
    #endregion
}
