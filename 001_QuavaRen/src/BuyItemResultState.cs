/*
 * Substate that shows the rewards of a purchase. Its parameters are the buy info (0), whose reward
 * list is kept, and optional shop info (1). OnEnter instantiates the result manager under the
 * second NGUI panel and initialises it with the rewards and shop index. OnExit clears the list and
 * the manager, then destroys the object. Closing stays blocked until the manager reports
 * completion, a buy click or a close, and a close also removes the state.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public class BuyItemResultState : UISubState_Base
{
    private List<CRewardData> RewardList = new List<CRewardData>();

    private GameObject BuyItemResultMngObj = null;
    private BuyItemResultManager BuyItemResultMng = null;

    private CShopBuyInfo    BuyInfo;
    private CShopInfo       ShopInfo;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        SetPossibleClose(false);

        if (HasParam(0)) {
            BuyInfo = GetParam<CShopBuyInfo>(0);
            // The buy info's own list object is kept, so clearing it in OnExit empties the buy
            // info's reward list as well.
            RewardList = BuyInfo.m_rewardList.m_lstReward;
        }

        if (HasParam(1)) {
            ShopInfo = GetParam<CShopInfo>(1);
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (BuyItemResultMngObj == null)
        {
            BuyItemResultMngObj = ResManager.LoadAndInstantiate("UI", "Town/shop/BuyItemResultManager");
            if (BuyItemResultMngObj != null)
            {
                GameUtility.AddChild(BuyItemResultMngObj, UIManager.s_ins.PanelNGUI2.gameObject);

                BuyItemResultMng = BuyItemResultMngObj.GetComponent<BuyItemResultManager>();
                BuyItemResultMng.Init(RewardList, (int)BuyInfo.m_shopIndex, ShopInfo);
            }
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        if (RewardList != null) {
            RewardList.Clear();
            RewardList = null;
        }

        if (BuyItemResultMng != null) {
            BuyItemResultMng.Clear();
        }

        if (BuyItemResultMngObj != null)
        {
            ResManager.Destroy(BuyItemResultMngObj);
            BuyItemResultMngObj = null;
            BuyItemResultMng = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx ex = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "ShowResultComplete":
        {
            SetPossibleClose(true);
        }
        break;

            case "CloseBuyItemResult":
        {
            SetPossibleClose(true);
            SelfRemove();
        }
        break;

            case "BuyItemClick":
        {
            SetPossibleClose(true);
        }
        break;

            case "BuyItemInfo":
        {
            // Opens the item description popup for the clicked slot, carried as the first input
            // parameter of the extended message.
            AddPopup(typeof(ItemDescriptionPopupState), ItemDescPopupAppear.BuyGachaItem, ex.InParams[0] as ItemSlot);
        }
        break;
        }
    }
}
