/*
 * Handles the reply to a skill level up request by branching on the result code, without sending a
 * popup close event first. A gold or cash shortage opens the matching lack popup. Success forwards
 * the skill change data as a "RES_SkillLevelUp" UI event, and any other code goes to the network
 * error handler. Every path returns true.
 */
using UnityEngine;


//스킬 레벨업
public class Raid_SkillLevelUp : Raid_Base
{
    public Raid_SkillLevelUp()
    {
    }

    #region PacketCommand
    [PacketCommand]
    private bool RES_SkillLevelUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.SkillChangeResult result, QuavaRen.CSkillChange skillchange)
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

            //레벨이 부족하다.
            case QuavaRen.SkillChangeResult.NOT_ENOUGH_HERO_LEVEL:
                {
                    // No alert appears when the change data, its after-skill info or the matching
                    // skill table row is missing; otherwise text 98101 is filled with that skill's
                    // required character level.
                    if (null == skillchange)
                        break;

                    if (null != skillchange.m_afterskillinfo)
                    {
                        Table_SKILL_ACTIVE skill = TableHelper.GetSkillData(skillchange.m_afterskillinfo);
                        if (null != skill)
                        {
                            string toastMessage = string.Format(TableHelper.GetText(98101), skill.need_Upgrade_Pc_Level);
                            UIManager.getinstance.AlertPopupState(toastMessage, AlertPopupScript.BUTTONTYPE.OK, null, string.Empty,
                                                                string.Empty, string.Empty, true, null);
                        }
                    }
                }
                break;

            //성공
            case QuavaRen.SkillChangeResult.OK:
                UIStateManager.SendEventMessage( "RES_SkillLevelUp", new object[] { skillchange });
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
