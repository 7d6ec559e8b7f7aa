/*
 * Card upgrade test scene, like the combine test but with several materials. Start loads tables,
 * builds the card to upgrade from upgradeCardIndex, creates one CardSlot per id in
 * materialCardList, and switches to CardUpgrade_TownUI_Running. Pressing C opens the upgrade popup
 * and then sends every material slot as an ingredient. Pressing S asks the state to run the
 * upgrade effect with the raw CCardInfo.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class CardUpgradeTest : MonoBehaviour
{
    /// <summary> 레벨업할 카드 인덱스 </summary>
    public int upgradeCardIndex;

    /// <summary> 레벨업할 카드 </summary>
    private ItemCard ItemCard;

    /// <summary>
    /// Kept next to ItemCard because the S key sends this CCardInfo, not the ItemCard.
    /// </summary>
    private CCardInfo CardData;

    /// <summary> 레벨업에 사용할 카드 </summary>
    public GameObject cardObject;

    /// <summary> 재료 카드 리스트 </summary>
    public List<int> materialCardList = new List<int>();

    /// <summary> 재료 카드 슬롯 리스트 </summary>
    private List<CardSlot> materialCardSlotList = new List<CardSlot>();

    /// <summary> 임시 재료 카드 데이터 </summary>
    private List<int> materialCardIndexList = new List<int>();

    private void Start()
    {
        Singleton<VData>.Instance.Init();

        Table_ITEM_INFO upgradeInfo = TableManager.Get<Table_ITEM_INFO>(upgradeCardIndex);

        CardData = new CCardInfo(){
            m_templateID = upgradeInfo.index,
            m_index = 0,
            m_exp = upgradeInfo.card_Exp,
            m_level = 1,
        };

        ItemCard = new ItemCard(CardData);

        // Each material gets m_index j + 1. With three materials they are 1, 2 and 3, never
        // colliding with the target's 0.
        for (int j = 0; j < materialCardList.Count; ++j)
        {
            // Instantiated slots are only stored in materialCardSlotList; nothing here parents
            // them.
            GameObject obj = GameObject.Instantiate(cardObject) as GameObject;
            CardSlot slot = obj.GetComponent<CardSlot>();

            Table_ITEM_INFO materialInfo = TableManager.Get<Table_ITEM_INFO>(materialCardList[j]);

            CCardInfo materialData = new CCardInfo(){
                m_templateID = materialInfo.index,
                m_index = j + 1,
                m_exp = materialInfo.card_Exp,
                m_level = 1,
            };
            slot.Init(new ItemCard(materialData), CardSlot.StateMode.Idle, true);

            materialCardSlotList.Add(slot);
        }

        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(CardUpgrade_TownUI_Running));
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.C))
        {
            // 인벤토리 UI 오픈
            UIStateManager.SendEventMessage("OpenCardUpgrade", ItemCard);

            // 재료 카드
            for (int i = 0; i < materialCardSlotList.Count; ++i)
            {
                // One event is sent per slot, in list order, after the open event.
                UIStateManager.SendEventMessage("AddCardUpgradeIngredient", materialCardSlotList[i]);
            }
        }

        if (Input.GetKeyDown(KeyCode.S))
        {
            UIStateManager.SendEventMessage("ShowCardUpgrade", CardData);
        }

    }
}
