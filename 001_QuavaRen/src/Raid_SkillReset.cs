/*
 * Handles the reply to a skill reset request with the same result handling as a skill level up,
 * minus the level check. A gold or cash shortage opens the matching lack popup. Success forwards
 * the skill change data as a "RES_SkillReset" UI event, and other codes, including a level
 * shortfall, reach the network error handler.
 */
using UnityEngine;


//스킬 초기화
public class Raid_SkillReset : Raid_Base
{
    public Raid_SkillReset()
    {
    }

    #region PacketCommand
    [PacketCommand]
    private bool RES_SkillReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange)
    {
        switch (result)
        {
            //돈이 부족하다.
            case QuavaRen.SkillChangeResult.NOT_ENOUGH_GOLD:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
                break;

            //돈이 부족하다.
            case QuavaRen.SkillChangeResult.NOT_ENOUGH_CASH:
                UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
                break;

            //성공
            case QuavaRen.SkillChangeResult.OK:
                UIStateManager.SendEventMessage("RES_SkillReset", new object[] { skillchange });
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
