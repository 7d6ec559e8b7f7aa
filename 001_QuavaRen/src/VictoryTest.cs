/*
 * Test harness for the dungeon result screen. Awake resets VData, then fills it with a fixed
 * player, dungeon and clear-reward record, marks the dungeon as a scenario, and moves the UI to
 * DungeonUI_Running. Update then lets a tester jump to the success result with V or open the
 * level-up popup with L. Because Init runs before anything is written, every value shown comes
 * from this script.
 */
using UnityEngine;
using QuavaRen;

public class VictoryTest : MonoBehaviour
{

    void Awake()
    {		
        Singleton<VData>.Instance.Init();
        Singleton<VData>.Instance.Player.setExp(600);
        Singleton<VData>.Instance.Player.setLevel(2);
        Singleton<VData>.Instance.Dungeon.SetDungeon(string.Empty, 1001, 100102);
        Singleton<VData>.Instance.Dungeon.reward.m_star_result = 3;
        Singleton<VData>.Instance.Dungeon.reward.m_bChapterFirstReward = 1;
        Singleton<VData>.Instance.Dungeon.reward.m_bClear = 1;
        Singleton<VData>.Instance.Dungeon.reward.m_playTime = 37976;
        Singleton<VData>.Instance.Dungeon.reward.m_reward_Exp = 350;
        Singleton<VData>.Instance.Dungeon.reward.m_play_Gold = 83;        
        // The reward list is replaced with a new one holding a single item, and the following
        // lines fill it in through index 0.
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList = new System.Collections.Generic.List<QuavaRen.CItemInfo>();
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList.Add(new QuavaRen.CItemInfo());
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList[0].m_ability_0     = 100002000;
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList[0].m_cardGrade     =  6;
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList[0].m_cardSlotCount =  2;
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList[0].m_count         =  1;
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList[0].m_index         = -1;
        Singleton<VData>.Instance.Dungeon.reward.m_reward_ItemList[0].m_templateID    = 124000;
        Singleton<VData>.Instance.Dungeon.reward.m_first_reward_list = new QuavaRen.CRewardList();
        QuavaRen.CRewardData cs2 = new QuavaRen.CRewardData();
        cs2.m_reward_Type =  eREWARD_TYPE.CARD_GACHA;
        cs2.m_reward_Codename_Index = 3200;

        MonoSingletonWithCreate<DungeonManager>.Instance.DgType = DungeonType.Scenario;

        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(DungeonUI_Running));
    }

    void Update()
    {        
        // GetKeyUp is true only on the frame the key is released, so each press of V requests one
        // transition.
        if (Input.GetKeyUp(KeyCode.V))
        {
            MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(DungeonUI_ResultSucceed));
        }
        

        if (Input.GetKeyUp(KeyCode.L))
        {
            // The 350 sent here matches the m_reward_Exp set in Awake and is passed as a long.
            UIStateManager.SendEventMessage("OpenLevelUpPopup", 350L);
        }
    }
}
