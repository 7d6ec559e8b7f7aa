/*
 * Handles the reply to a job change request. It first closes any open popup, then branches on the
 * result code. A gold or cash shortage opens the matching lack popup. A level shortfall shows an
 * alert with the required level. Success forwards the job change data to the UI as a
 * "RES_JobChange" event, and every other code goes to the shared network error handler. The
 * handler returns true on every path.
 */
using UnityEngine;


//직업 변경
public class Raid_JobChange : Raid_Base
{
    public Raid_JobChange()
    {
    }

    #region PacketCommand
    [PacketCommand]
    public bool RES_JobChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobChangeResult result, QuavaRen.CJobChange jobchange)
    {
        UIStateManager.SendEventMessage("ClosePopup");
        switch (result)
        {
            //돈이 부족하다.
            case QuavaRen.JobChangeResult.NOT_ENOUGH_GOLD:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
                break;

            //돈이 부족하다.
            case QuavaRen.JobChangeResult.NOT_ENOUGH_CASH:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
                break;

            case QuavaRen.JobChangeResult.NOT_ENOUGH_HERO_LEVEL:
                {
                    // The required level defaults to the race table's job upgrade level; a
                    // character still at job level 1 instead uses the tier 2 advanced job's
                    // requirement, when that entry exists.
                    int RaceIndex = Singleton<VData>.Instance.Player.pcRaceIndex;
                    Table_PC_RACE raceData = TableManager.Get<Table_PC_RACE>(RaceIndex);
                    int nLevel = raceData.need_Job_Upgrade_Pc_Level;
                    if (1 == Singleton<VData>.Instance.Player.JobLevel)
                    {
                        Table_JOB_LIST temp = TableHelper.GetAdvancedJobData(raceData.class_Type, 2);
                        if (null != temp)
                        {
                            nLevel = temp.need_Job_Level_Upgrade_Pc_Level;
                        }
                    }                    
                    // Text 98101 is a format string that receives the required level as its only
                    // argument.
                    string toastMessage = string.Format(TableHelper.GetText(98101), nLevel);
                    UIManager.getinstance.AlertPopupState(toastMessage, AlertPopupScript.BUTTONTYPE.OK, null, string.Empty,
                                                        string.Empty, string.Empty, true, null);
                }
                break;

            //성공
            case QuavaRen.JobChangeResult.OK:
                UIStateManager.SendEventMessage("RES_JobChange", new object[] {jobchange });
                break;

            //그 외에 에러
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }
        return true;
    }
    #endregion
}
