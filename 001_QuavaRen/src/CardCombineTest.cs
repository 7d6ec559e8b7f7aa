/*
 * Sets up a card-combine test scene. Start loads VData, builds the target card from
 * TargetCardIndex, instantiates cardObject as a slot holding the material card, and then switches
 * the UI state to CardCombine_TownUI_Running. In Update, C sends events that open the combine
 * popup with the target card and add the material slot as an ingredient. S asks the state to play
 * the combine effect on a copy of the target card. Both fields are filled in Start, so keys only
 * work after Start has run.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class CardCombineTest : MonoBehaviour
{
    /// <summary> 타겟 카드 인덱스 </summary>
    public int TargetCardIndex;

    /// <summary> 재료 카드 인덱스 </summary>
    public int MaterialCardIndex;

    /// <summary> 타겟 카드 </summary>
    private ItemCard ItemCard;

    /// <summary>
    /// Data the target ItemCard is built from: level 1, with the table's card_Exp.
    /// </summary>
    private CCardInfo CardData;

    /// <summary> 레벨업에 사용할 카드 </summary>
    public GameObject cardObject;

    /// <summary> 테스트용 재료 카드 슬롯 </summary>
    private CardSlot MaterialCardSlot;

    private void Start()
    {
        // Tables must be loaded before the TableManager.Get calls below.
        Singleton<VData>.Instance.Init();

        Table_ITEM_INFO targetInfo = TableManager.Get<Table_ITEM_INFO>(TargetCardIndex);

        CardData = new CCardInfo(){
            m_templateID = targetInfo.index,
            m_index = 0,
            m_exp = targetInfo.card_Exp,
            m_level = 1,
        };

        ItemCard = new ItemCard(CardData);

        GameObject targetObj = GameObject.Instantiate(cardObject) as GameObject;
        CardSlot targetSlot = targetObj.GetComponent<CardSlot>();

        Table_ITEM_INFO materialInfo = TableManager.Get<Table_ITEM_INFO>(MaterialCardIndex);

        // m_index 1 keeps the material apart from the target, which uses 0.
        CCardInfo materialData = new CCardInfo(){
            m_templateID = materialInfo.index,
            m_index = 1,
            m_exp = materialInfo.card_Exp,
            m_level = 1,
        };
        targetSlot.Init(new ItemCard(materialData), CardSlot.StateMode.Idle, true);

        this.MaterialCardSlot = targetSlot;

        // The state change is requested last, after the cards it will be sent already exist.
        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(CardCombine_TownUI_Running));
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.C))
        {
            // 인벤토리 UI 오픈
            UIStateManager.SendEventMessage("OpenCardCombine", ItemCard);
            // Reuses the upgrade ingredient event name for the combine popup.
            UIStateManager.SendEventMessage("AddCardUpgradeIngredient", MaterialCardSlot);

        }

        if (Input.GetKeyDown(KeyCode.S))
        {
            // The parameters are an object array holding a one-item list. Its ItemCard is newly
            // built from the target's CardInfo rather than reusing ItemCard.
            UIStateManager.SendEventMessage("ShowCardCombineEffect", new object[] { new List<ItemCard>() { new ItemCard(ItemCard.CardInfo) } });
        }

    }
}
