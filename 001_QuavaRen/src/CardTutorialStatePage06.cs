/*
 * Tutorial step in the card shop. It finds the shop entry with template ID 104500, scrolls the
 * card list so that entry can be seen, and focuses its buy button. The tap produces
 * "NextTutorialFocus". NextTutorialBuyCard then adds cards straight to the inventory in VData and
 * requests the card-open effect. When "TutorialCardEffectEnd" arrives, popup closing is locked and
 * the step advances to Page07.
 */
using UnityEngine;
using System.Collections.Generic;

public class CardTutorialStatePage06 : CardTutorialBaseState
{   //14-4. 각각의 카드설명 팝업 열기
    public override void Play()
    {
        base.Play();

        ShopPanelManager ShopPanel = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopPanel;
        if (IsNullOrStop(ShopPanel))
            return;

        ShopItem TargetCard = null;
        // A linear search over the wrap content's children, where the first match wins and each
        // child is expected to carry a ShopItem.
        for (int i = 0; i < ShopPanel.WrapContentCard.ChildrenList.Count; i++)
        {
            ShopItem Item = ShopPanel.WrapContentCard.ChildrenList[i].GetComponent<ShopItem>();
            if (Item.ShopInfo.m_templateID == 104500)
            {
                TargetCard = Item;
                break;
            }
        }

        // If no entry matches, Play stops here and neither scrolling nor focus happens.
        if (IsNullOrStop(TargetCard))
            return;

        #region Scroll
        // The scroll distance depends on the entry's index in CurrentShopList, not on its child
        // order, and null entries are skipped.
        if (ShopPanel.ScrollViewCard != null && !GameUtility.OutOfRange(0, ShopPanel.CurrentShopList))
        {
            for (int i = 0; i < ShopPanel.CurrentShopList.Count; i++)
            {
                if (ShopPanel.CurrentShopList[i] == null)
                    continue;

                if (ShopPanel.CurrentShopList[i].m_templateID == TargetCard.ShopInfo.m_templateID)
                {
                    // Entries at index 0 to 2 need no scroll. A later index moves the view left by
                    // itemSize for each extra entry: index 5 with itemSize 200 moves 600 units.
                    // RestrictWithinBounds then keeps the view inside its limits.
                    if (i > 2)
                    {
                        int ItemGap = ShopPanel.WrapContentCard.itemSize;
                        ShopPanel.ScrollViewCard.MoveRelative(Vector3.left * (ItemGap * (i - 2)));
                        ShopPanel.ScrollViewCard.RestrictWithinBounds(true);
                    }

                    break;
                }
            }
        }
        #endregion

        // The card's "Frame" child and its buy button together form the shield and highlight, but
        // only the button is touchable.
        Transform Frame = GameUtility.FindChild(TargetCard.transform, "Frame");
        if (IsNullOrStop(Frame))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { TargetCard.ShopButton.Button.transform, Frame, TargetCard.transform })
            .SetProtectorRectangle(new Transform[] { Frame, TargetCard.ShopButton.Button.transform })
            .AddFocusEffectRectangle(new Transform[] { Frame, TargetCard.ShopButton.Button.transform })
            .SetFocusTouch(new Transform[] { TargetCard.ShopButton.Button.transform })
            .AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), TargetCard.ShopButton.Button.transform)
            .RemoveButtonFunction(new Transform[] { TargetCard.ShopButton.Button.transform });
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if(string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
				// The focus is removed before the cards are granted and the open effect is
				// requested.
				MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
				NextTutorialBuyCard ();
        }
		else if (string.Equals (msg.Msg, "TutorialCardEffectEnd") == true)
		{		
			// Only the end of the card-open effect, not the tap, moves the tutorial on to Page07.
			UIStateManager.SendEventMessage ("SetLockClosePopupSetting", true);
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage07));
		}
    }

	/// <summary>
	/// Builds two level-1 cards of the reward template named by the current tutorial table. Both
	/// are added to the card inventory, but the open effect is shown for the first card only.
	/// </summary>
	public void NextTutorialBuyCard()
	{
		// 절도 스킬력 테이블에서 한개 아이템 안에 여러 스킬력 들어가서 일단 처음 스킬력 정보만 사용
		Table_ITEM_INFO		ItemTable = TableManager.Get<Table_ITEM_INFO> (OwnerTutorialPlayer.CurTable.inven_Reward_Codename.index);
		Table_ITEM_CARD_OPTION CardOptionTable = TableManager.Get<Table_ITEM_CARD_OPTION> (ItemTable.card_Option.index);

		// BonusAbil stays 0 when the card option table or the ability table is missing, or when
		// the ability list is empty.
		int BonusAbil = 0;

		if (CardOptionTable != null) 
		{
			Table_ITEM_ABILITY_RANDOM AbilTable = TableManager.Get<Table_ITEM_ABILITY_RANDOM> (CardOptionTable.bonus_Option2.index);

			if (AbilTable != null && !GameUtility.OutOfRange (0, AbilTable.ability_List)) 
			{
				BonusAbil = AbilTable.ability_List [0].item_Ability.index;
			}
		}

		List<QuavaRen.CCardInfo> ListCard = new List<QuavaRen.CCardInfo> ();

		QuavaRen.CCardInfo CardInfo1 = new QuavaRen.CCardInfo ();
		QuavaRen.CCardInfo CardInfo2 = new QuavaRen.CCardInfo ();
		CardInfo1.m_templateID = OwnerTutorialPlayer.CurTable.inven_Reward_Codename.index;
		// The two cards share template, level and bonus ability and differ only in m_index, which
		// is 1 and 2.
		CardInfo1.m_index = 1;
		CardInfo1.m_level = 1;
		CardInfo1.m_bonus_ability = BonusAbil;

		CardInfo2.m_templateID = OwnerTutorialPlayer.CurTable.inven_Reward_Codename.index;
		CardInfo2.m_index = 2;
		CardInfo2.m_level = 1;
		CardInfo2.m_bonus_ability = BonusAbil;

		ListCard.Add (CardInfo1);
		ListCard.Add (CardInfo2);

		// This runs against VData's inventory, which Page05 replaced with the tutorial copy.
		Singleton<VData>.Instance.AvatarInvenMng.AddInvenCardList (eINVENTORY.INVEN_CARD, ListCard);

		List<ItemCard> CardList = new List<ItemCard> ();
		CardList.Add (new ItemCard (CardInfo1));

		UIStateManager.SendEventMessage ("OpenCardOpenEffect", CardList);
	}
}
