/*
 * Runs the card evolution popup as a UI sub-state. SetParams takes the card to evolve. OnEnter
 * loads the popup prefab under the second NGUI panel and initialises it with that card, and OnExit
 * destroys it. Events drive the rest of the flow. The evolution result event hides the popup
 * panel, plays the evolution effect, applies the returned card and consumed items to the inventory
 * data, and blocks closing. The effect-end event opens the card reveal popup with the new card and
 * allows closing again, and either close event removes the state.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;
using DG.Tweening;
using PCard = P_Item;

public class CardEvolutionPopupState : UISubState_Base
{
    CardEvolutionPopup	CardEvolutionObj = null;
    ItemCard            SelectCard      = null;
    ItemCard            EvolutionCard   = null;

    public CardEvolutionPopupState()
	{
	}

    //초기 파라미터 설정
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Without parameter 0, SelectCard stays null, and both Init and the inventory removal in
        // OnCallbackCardEvolution then work with a null card.
        if (HasParam(0))
        {
            SelectCard	= GetParam<ItemCard>(0);
        }
    }

	public override void OnEnter ()
	{
		base.OnEnter ();
        //리소스 로드
        CreateObejct();
    }

    //리소스 로드
    protected void CreateObejct()
    {
        //팝업 오브젝트
        if (CardEvolutionObj == null)
        {
            GameObject popup = ResManager.LoadAndInstantiate("UI", "Town/Inventory/Ctrls/CardEvolutionPopup");
            // When the load returns null, nothing is attached and CardEvolutionObj stays null.
            if (popup != null)
            {
                GameUtility.AddChild(popup.transform, UIManager.getinstance.PanelNGUI2.transform);
                CardEvolutionObj = popup.GetComponent<CardEvolutionPopup>();
                CardEvolutionObj.Init(SelectCard);
            }
        }

        
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    //나갈 때 리소스 소거
    public override void OnExit()
    {

        base.OnExit();
        if (CardEvolutionObj != null)
        {
            ResManager.Destroy(CardEvolutionObj.gameObject);
            CardEvolutionObj = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx _eventmsg = msg as EventMessageEx;
       
        switch (msg.Msg)
        {
            case "OnCallbackCardEvolution":
                // The popup's own UIPanel is switched off before the evolution effect plays, and
                // closing stays blocked until EndEvolutionCardEffect arrives.
                UIPanel parent = CardEvolutionObj.gameObject.GetComponent<UIPanel>();
                if (parent != null)
                    parent.enabled = false;
                OnCallbackCardEvolution(_eventmsg);
                SetPossibleClose(false);
                break;

            case "EndEvolutionCardEffect":

                // Relies on OnCallbackCardEvolution having set EvolutionCard earlier; otherwise
                // the list passed to CardOpenEffectState holds null.
                List<ItemCard> Result = new List<ItemCard>();
                Result.Add(EvolutionCard);

                AddPopup(typeof(CardOpenEffectState), Result);
                SetPossibleClose(true);
                break;
            case "CloseCardEvolutionPopup":
                SelfRemove(false);
                break;
            case "ClosePopup":
                SelfRemove(false);
                break;
        }
        
    }

    void OnCallbackCardEvolution(EventMessageEx msgEx)
    {
        // InParams is read by position: 0 is the inventory the card came from, 1 is the evolved
        // card data, and 2 is the items consumed by the evolution.
        CardInventory type = (CardInventory)msgEx.InParams[0];
        CCardInfo msgResultData = (CCardInfo)msgEx.InParams[1];
        List<CItemInfo> msgConsumeResultData = (List<CItemInfo>)msgEx.InParams[2];

        EvolutionCard = new ItemCard(msgResultData);

        CardEvolutionObj.StartCoroutine(CardEvolutionObj.StartEvolutionEffect(EvolutionCard.GetTableData.rarity, type));

        for (int i = 0; i < msgConsumeResultData.Count; i++)
        {
            CItemInfo item = msgConsumeResultData[i];

            // A consumed entry with a positive index and template ID replaces the stored item with
            // its new state; any other entry is removed by its index.
            if (item.m_index > 0 && item.m_templateID > 0)
            {
                //소모 된 아이템으로 아이템 정보 Update
                Singleton<VData>.Instance.AvatarInvenMng.UpdateInvenItem(item.m_index, item);
            }
            else
            {
                //Remove
                Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_ITEM, item.m_index);
            }
        }

        if (type == CardInventory.Inventory)
        {
            // An inventory card is replaced by removing the old card, found through SelectCard's
            // index, from both stores and then adding the evolved card.
            Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_CARD, SelectCard.CardInfo.m_index);
            Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_CARD, SelectCard.CardInfo.m_index);
            Singleton<VData>.Instance.AvatarInvenMng.AddInvenCard(eINVENTORY.INVEN_CARD, msgResultData);
            
        }
        else if (type == CardInventory.Equip)
        {
            // An equipped card is overwritten at its slot index, and the player's card manager
            // gets a fresh Equipment built from the table row and the network item data.
            Singleton<VData>.Instance.AvatarInvenMng.SetEquipCard(msgResultData.m_index, msgResultData);
            Table_ITEM_INFO cardInfo = TableManager.Get<Table_ITEM_INFO>(msgResultData.m_templateID);
            Equipment newCard = new Equipment(cardInfo);
            PCard cate = NetworkManager.GetPCard(msgResultData);

            newCard.setItemInfo(cate);
            Singleton<VData>.Instance.Player.cardMng.setItem(newCard, msgResultData.m_index);

        }

    }
}
