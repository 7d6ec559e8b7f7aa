/*
 * Handles the reply to a job reset request in the same way as a job change: close popups, then
 * branch on the result. A gold or cash shortage opens the matching lack popup, success sends the
 * returned hero info to the UI as a "RES_JobReset" event, and any other code goes to the network
 * error handler. Every path returns true.
 */
using UnityEngine;


//직업 초기화
public class Raid_JobReset : Raid_Base
{
    public Raid_JobReset()
    {
    }

    #region PacketCommand
    [PacketCommand]
    private bool RES_JobReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.JobResetResult result, QuavaRen.CBattleHeroInfo heroinfo)
    {
        UIStateManager.SendEventMessage("ClosePopup");
        switch (result)
        {
            //돈이 부족하다.
            case QuavaRen.JobResetResult.NOT_ENOUGH_GOLD:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
                break;

            //돈이 부족하다.
            case QuavaRen.JobResetResult.NOT_ENOUGH_CASH:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
                break;

            //성공
            case QuavaRen.JobResetResult.OK:
                UIStateManager.SendEventMessage("RES_JobReset", new object[] { heroinfo });
                break;

            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }
        return true;
    }
    #endregion
}
