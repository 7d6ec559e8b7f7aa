/*
 * Handles three challenge tower replies from the battle server: the tower list, a stage start and
 * a stage end. Each OK path writes into the shared VData.ChallengeTower state and sends UI or
 * game-state messages, and any other result goes to NetworkExceptionHandler. The start handler
 * looks up the tower table by ChallengeTowerIndex only after it has stored the returned challenge.
 * The end handler applies currency, action points, the reward list and changed items in a fixed
 * order.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 도전의 탑 리스트
/// </summary>
public class Battle_RES_ChallengeList : Battle_Base
{
    #region 결과

    /// <summary>
    /// On OK, stores the user challenge list, the free challenge count and checkMaxHP (as
    /// CheckMaxHp) on ChallengeTower, then sends RES_ChallengeList, so the values are set before
    /// the message goes out.
    /// </summary>
    [PacketCommand]
    private new bool RES_ChallengeList(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeListResult result, List<QuavaRen.CUserChallenge> userChallengeList, int freeChallengeCount, int checkMaxHP)
    {
        switch (result)
        {
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
            case QuavaRen.ChallengeListResult.OK:
                Singleton<VData>.Instance.ChallengeTower.SetCUserChallengeList(userChallengeList);
                Singleton<VData>.Instance.ChallengeTower.FreeChallengeCount = freeChallengeCount;
                Singleton<VData>.Instance.ChallengeTower.CheckMaxHp = checkMaxHP;
                UIStateManager.SendEventMessage("RES_ChallengeList");
                break;
            case QuavaRen.ChallengeListResult.INVALID_HERO:
            case QuavaRen.ChallengeListResult.NOT_LOGINED_HERO:
            case QuavaRen.ChallengeListResult.BLOCKED_HERO:
            // Empty tower level, parameter or equip set results share the generic error path with
            // the hero and DB failures.
            case QuavaRen.ChallengeListResult.TOWER_LEVEL_IS_EMPTY:
            case QuavaRen.ChallengeListResult.TOWER_PARAMETER_IS_EMPTY:
            case QuavaRen.ChallengeListResult.TOWER_EQUIP_SET_IS_EMPTY:
            case QuavaRen.ChallengeListResult.DB_EXEPTION:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }
        return true;
    }
    #endregion
}

/// <summary>
/// 도전의 탑 스테이지 시작
/// </summary>
public class Battle_RES_ChallengeStageStart : Battle_Base
{
    #region 결과

    /// <summary>
    /// On OK, updates the avatar inventory from useItemInfo, stores the returned challenge, sends
    /// RES_ChallengeStageStart, and then records two tracked events.
    /// </summary>
    [PacketCommand]
    private new bool RES_ChallengeStageStart(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeStageStartResult result, QuavaRen.CUserChallenge challenge, List<QuavaRen.CItemInfo> useItemInfo)
    {
        switch (result)
        {
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
            case QuavaRen.ChallengeStageStartResult.OK:
                Singleton<VData>.Instance.AvatarInvenMng.UpdateInvenItems(useItemInfo);
                Singleton<VData>.Instance.ChallengeTower.SetCUserChallenge(challenge);
                UIStateManager.SendEventMessage("RES_ChallengeStageStart");


                // TableManager.Get is keyed by the ChallengeTowerIndex read after
                // SetCUserChallenge. The next lines read table.level_Name directly, so an entry
                // has to exist for that index.
                Table_TOWER_OF_CHALLENGE table = TableManager.Get<Table_TOWER_OF_CHALLENGE>(Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex);
                // Both events use the level name text and a stage label such as "stage3" from
                // GetCurrentLevelStage. The first adds "Level" and the player level; the second
                // adds the class name and 0.
                TapjoyManager.TrackEvent("TowerOfChallenges-1", TableHelper.GetText(table.level_Name.index), "stage" + Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage(), "Level", Singleton<VData>.Instance.Player.level);
                TapjoyManager.TrackEvent("TowerOfChallenges-2", TableHelper.GetText(table.level_Name.index), "stage" + Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage(), Singleton<VData>.Instance.Player.pClass.ToString(), 0);

                break;
            // Inactive time and low stamina results get no special handling here and reach the
            // same generic handler as the hero errors.
            case QuavaRen.ChallengeStageStartResult.FAIL_NOT_ACTIVE_TIME:
            case QuavaRen.ChallengeStageStartResult.FAIL_NOT_ENOUGH_STAMINA:
            case QuavaRen.ChallengeStageStartResult.INVALID_HERO:
            case QuavaRen.ChallengeStageStartResult.NOT_LOGINED_HERO:
            case QuavaRen.ChallengeStageStartResult.BLOCKED_HERO:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }
        return true;
    }
    #endregion
}

/// <summary>
/// 도전의 탑 스테이지 끝
/// </summary>
public class Battle_RES_ChallengeStageEnd : Battle_Base
{
    #region 결과

    /// <summary>
    /// On OK, applies the reward list in order: gold and gem, action points, goods text refresh,
    /// the game-state message, the stored reward list, the item inventory, and finally the avatar
    /// inventory.
    /// </summary>
    [PacketCommand]
    private new bool RES_ChallengeStageEnd(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ChallengeStageEndResult result, QuavaRen.CUserChallenge challenge, QuavaRen.CRewardList rewardList)
    {
        switch (result)
        {
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
            case QuavaRen.ChallengeStageEndResult.OK:
                // Gold and gem are replaced with the reward list's m_currGold and m_currCash
                // values, not increased by them.
                Singleton<VData>.Instance.UserData.setGold(rewardList.m_currGold);
                Singleton<VData>.Instance.UserData.setGem(rewardList.m_currCash);

                // Only the action point amount changes. The player's existing actionPointChargeSec
                // is passed back unchanged, with false as the third argument.
                Singleton<VData>.Instance.Player.SetActionPointData(rewardList.m_currActionPoint, Singleton<VData>.Instance.Player.actionPointChargeSec, false);

                // The goods text refresh comes after gold and gem are set, so it runs against the
                // updated values.
                UIStateManager.SendEventMessage("UpdateGoodsText");

                GameStateManager.SendEventMessage("RES_ChallengeStageEnd", rewardList);

                // The reward list is kept on ChallengeTower as well as being passed in the
                // game-state message.
                Singleton<VData>.Instance.ChallengeTower.RewardList = rewardList;


                // Changed items are applied one by one, and a null entry is skipped. A null or
                // empty list skips the loop entirely.
                if (GameUtility.IsNullOrEmpty(rewardList.m_lstChangedItem) == false)
                {
                    for (int i = 0; i < rewardList.m_lstChangedItem.Count; i++)
                    {
                        if ((rewardList.m_lstChangedItem[i] == null))	continue;
                        // A template ID of zero or less removes the item with that m_index from
                        // the item inventory. A positive ID converts the entry with
                        // NetworkManager.GetPItem and writes it with setInven. For example,
                        // m_templateID 0 with m_index 42 removes item 42.
                        if (rewardList.m_lstChangedItem[i].m_templateID <= 0)
                        {
                            Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_ITEM, rewardList.m_lstChangedItem[i].m_index);
                        }
                        else
                        {
                            Singleton<VData>.Instance.InvenMng.setInven(NetworkManager.GetPItem(rewardList.m_lstChangedItem[i]), eINVENTORY.INVEN_ITEM);
                        }
                    }
                }

                // The avatar inventory is updated from the same reward list after the item
                // inventory loop has finished.
                Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
                break;
            case QuavaRen.ChallengeStageEndResult.NOT_CHALLENGE_HERO:
            case QuavaRen.ChallengeStageEndResult.INVALID_HERO:
            case QuavaRen.ChallengeStageEndResult.NOT_LOGINED_HERO:
            case QuavaRen.ChallengeStageEndResult.BLOCKED_HERO:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
        }
        return true;
    }
    #endregion
}
