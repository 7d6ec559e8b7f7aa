/*
 * Handles the reply to a request to replay a raid. On success the slot list is forwarded to the
 * game state as a "RES_RaidPlayAgain" event, and the dungeon progress timer is then reset to zero.
 * A cash shortage opens the cash lack popup, and a level failure may show a specific alert. All
 * other results go to the network error handler.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Raid_RaidPlayAgain : Raid_Base
{
    public Raid_RaidPlayAgain()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool RES_RaidPlayAgain(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.RaidEnterConditionCheckResult result, List<long> slot_info)
    {
        switch (result)
        {
            case QuavaRen.RaidEnterConditionCheckResult.OK:
                {
                    GameStateManager.SendEventMessage("RES_RaidPlayAgain", new object[] { slot_info});
                    Singleton<VData>.Instance.Dungeon.SetProgressTime(0.0f);
                }
                break;
            case QuavaRen.RaidEnterConditionCheckResult.NOT_ENOUGH_CASH:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
                break;
            case QuavaRen.RaidEnterConditionCheckResult.NOT_LEVEL:
                // The specific message is shown only when a raid is selected (index above zero),
                // its table row exists and the player is above the entry maximum. For example,
                // with a maximum of 30, level 31 gets the alert and returns early, while level 25
                // falls through to the generic error.
                int selectRaidIndex = Singleton<VData>.Instance.Raid.GetSelectRaidIndex();
                if (0 < selectRaidIndex)
                {
                    Table_RAID RaidData = TableManager.Get<Table_RAID>(selectRaidIndex);
                    if (null != RaidData)
                    {
                        if (Singleton<VData>.Instance.Player.level > RaidData.entrance_Max_Lv)
                        {
                            string temp = string.Format(TableHelper.GetText(70042), RaidData.entrance_Max_Lv);
                            UIManager.getinstance.AlertPopupState(temp, AlertPopupScript.BUTTONTYPE.OK, null, string.Empty,
                                                                string.Empty, string.Empty, true, null);
                            return true;
                        }
                    }
                }
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }

        return true;
    }
    #endregion
}
