/*
 * Applies the collect server's hero info reply. On success the gem and gold balances change only
 * when the hero is the local player, while the UI event fires either way; failures are reported
 * and logged.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class Collect_RES_HeroInfo : Collect_Base
{
    #region Constructor

    public Collect_RES_HeroInfo() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_HeroInfo(HostID remote, RmiContext rmiContext, HeroLoad result, CMyBattleHeroInfo hero)
    {
        if (HeroLoad.Successed == result)
        {
            // m_cash feeds the gem balance.
            if (null != hero && VData.Instance.Player.index == hero.m_index)
            {
                 VData.Instance.UserData.setGem(hero.m_cash);
                 VData.Instance.UserData.setGold(hero.m_gold);
            }
            UIStateManager.SendEventMessage("RES_Collect_HeroInfo");
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected((object)result);
            Debug.LogError(string.Format("Error CollectServer RES_HeroInfo : {0}", result));
        }  
        return true;
    }
    
    #endregion
}
