/*
 * Plays the result sequence after an item purchase or item gacha. Either Init overload records the
 * shop data, sets IsPremium and starts StartShowResult. That coroutine waits for the
 * StartCreateEffect intro, then spawns one GachaItemEffect per reward, lays them out and shows the
 * Close and Rebuy buttons. OnClickSkip shares the IsSkip flag with the intro to cut its wait
 * short. Clear destroys the spawned effects, and the handlers report back through UIStateManager
 * event messages.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;

public class BuyItemResultManager : MonoBehaviour
{
    public GameObject ReBuyBtn;
    public GameObject CloseBtn;
    public GameObject SkipBtn;
    public UILabel Lb_Message;

    bool IsPremium      = false;
    /// <summary>
    /// Set by OnClickSkip and read by the intro wait in StartCreateEffect; nothing in this class
    /// sets it back to false.
    /// </summary>
    bool IsSkip         = false;
    int ShopInfoTemplateID = 0;
    CShopInfo ShopInfo = null;

    /// <summary>
    /// The reward icons are parented under PanelNGUI2, not under this object, so Clear destroys
    /// them explicitly.
    /// </summary>
    private List<GameObject> GachaItemEffectList = new List<GameObject>();

    // 이펙트 배열
    private List<GameObject> EffectList = new List<GameObject>();

    /// <summary>
    /// Premium here means the shop table's price type is CASH; a template ID of zero or below
    /// leaves IsPremium unchanged.
    /// </summary>
    public void Init(List<CRewardData> rewardList, int shopInfoTemplateID = 0, CShopInfo shopInfo = null)
    {
        Lb_Message.text = TableHelper.GetText(52095);
        ShopInfoTemplateID = shopInfoTemplateID;
        ShopInfo = shopInfo;
        if (ShopInfoTemplateID > 0)
        {
            Table_SHOP_INFO shopTableData = TableManager.Get<Table_SHOP_INFO>(ShopInfoTemplateID);
            IsPremium = (null != shopTableData && shopTableData.price_Type == ePRICE_TYPE.CASH);
        }
        StartCoroutine(StartShowResult(rewardList));
    }

    public void Init(List<CRewardData> rewardList, long cardGachaTemplateID)
    {
        Lb_Message.text = TableHelper.GetText(52095);
        ShopInfoTemplateID = 0;
        ShopInfo = null;
        if (0 < cardGachaTemplateID)
        {
            // Premium here means the gacha table's code_Name contains "SPECIAL" in any letter
            // case, because it is upper-cased first.
            Table_ITEM_GACHA_INFO shopTableData = TableManager.Get<Table_ITEM_GACHA_INFO>((int)cardGachaTemplateID);
            IsPremium = (null != shopTableData && shopTableData.code_Name.ToUpper().Contains("SPECIAL"));
        }
        StartCoroutine(StartShowResult(rewardList));
    }

    public void Clear()
    {
        foreach (var effect in EffectList)
        {
            if (effect != null)
            {
                ResManager.Destroy(effect);
            }
        }

        foreach (var effectObj in GachaItemEffectList)
        {
            if (effectObj != null)
            {
                GachaItemEffect iconEffect = effectObj.GetComponent<GachaItemEffect>();
                if (iconEffect != null)
                {
                    iconEffect.Destroy();
                }
                ResManager.Destroy(effectObj);
            }
        }
    }

    IEnumerator StartCreateEffect()
    {
        // The premium flag picks both the sound (179 instead of 144) and the intro prefab suffix
        // (2 instead of 1).
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(!IsPremium ? 144 : 179, 1);

        string effPath = string.Format("UI/shop/Item/FX_UI_shop_Item_gacha{0}", !IsPremium ? 1 : 2);
        GameObject effectObj1 = ResManager.LoadAndInstantiate("Effect", effPath);
        GameUtility.SetRenderInfo(effectObj1, 3042);
        GameUtility.AddChild(effectObj1, this.gameObject);
        EffectList.Add(effectObj1);

        // Waits up to three seconds, counting down by each frame's deltaTime, and stops early once
        // IsSkip is set.
        float duration = 3f;
        while (duration > 0)
        {
            if (IsSkip)
            {
                break;
            }

            duration -= Time.deltaTime;
            yield return null;
        }

        while (duration > 0)
        {
            if (IsSkip)
            {
                break;
            }

            duration -= Time.deltaTime;
            yield return null;
        }

        // The closing effect runs whether or not the intro was skipped. It is added after
        // OnClickSkip has emptied EffectList, so only Clear removes it.
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(166, 1);

        GameObject effectObj2 = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha_Last");
        GameUtility.SetRenderInfo(effectObj2, 3030);
        GameUtility.AddChild(effectObj2, this.gameObject);
        // 배열에 추가
        EffectList.Add(effectObj2);
    }

    IEnumerator StartShowResult(List<CRewardData> rewardList)
    {
        // Yielding the started coroutine holds the reward reveal until the intro ends or is
        // skipped.
        yield return StartCoroutine(StartCreateEffect());

        // Five slots along an arc, with the centre one highest; indices wrap with modulo when
        // there are more rewards than slots.
        int[] xPos = { -482, -242, 0, 242, 482 };
        int[] yPos = { 144, 178, 225, 178, 144 };


        bool isSendMail = false;
        for (int i = 0; i < rewardList.Count; i++)
        {
            var effectObj = ResManager.LoadAndInstantiate("UI", "Effect/FXUI_GachaItem");
            GameUtility.AddChild(effectObj, UIManager.s_ins.PanelNGUI2.gameObject);

            GachaItemEffect gachaItemEffect = effectObj.GetComponent<GachaItemEffect>();
            // Point rewards are scaled by the point table, so a point_Value of 100 with a reward
            // count of 3 shows 300.
            if (rewardList[i].m_reward_Type == eREWARD_TYPE.CASH)
            {
                Table_ITEM_POINT itemPont = TableManager.Get<Table_ITEM_POINT>(rewardList[i].m_reward_Codename_Index);
                int count = itemPont.point_Value * rewardList[i].m_reward_Count;
                AcquireEffectInfo acquireInfo = AcquireEffectUtil.GetAcquireInfo(eREWARD_TYPE.CASH, null, count, "BuyItem", TableHelper.GetText(99800));
                gachaItemEffect.Init(acquireInfo, rewardList[i].m_reward_Type);
            }
            else if (rewardList[i].m_reward_Type == eREWARD_TYPE.GOLD)
            {
                Table_ITEM_POINT itemPont = TableManager.Get<Table_ITEM_POINT>(rewardList[i].m_reward_Codename_Index);
                int count = itemPont.point_Value * rewardList[i].m_reward_Count;
                AcquireEffectInfo acquireInfo = AcquireEffectUtil.GetAcquireInfo(eREWARD_TYPE.GOLD, null, count, "BuyItem", TableHelper.GetText(99800));
                gachaItemEffect.Init(acquireInfo, rewardList[i].m_reward_Type);
            }
            else if (rewardList[i].m_reward_Type == eREWARD_TYPE.ACTION_POINT)
            {
                Table_ITEM_POINT itemPont = TableManager.Get<Table_ITEM_POINT>(rewardList[i].m_reward_Codename_Index);
                int count = itemPont.point_Value * rewardList[i].m_reward_Count;
                AcquireEffectInfo acquireInfo = AcquireEffectUtil.GetAcquireInfo(eREWARD_TYPE.ACTION_POINT, null, count, "BuyItem", TableHelper.GetText(99800));
                gachaItemEffect.Init(acquireInfo, rewardList[i].m_reward_Type);
            }
            else if (rewardList[i].m_reward_Type == eREWARD_TYPE.ITEM)
            {
                // Items pass a code for their Table_ITEM_INFO row, the raw count and the row
                // index. Reward types not handled here still get a spawned effect, but it is never
                // initialised.
                Table_Code tableCode = new Table_Code();
                tableCode.index = rewardList[i].m_reward_Codename_Index;
                tableCode.table = "Table_ITEM_INFO";

                AcquireEffectInfo aci = AcquireEffectUtil.GetAcquireInfo(eREWARD_TYPE.ITEM, tableCode, rewardList[i].m_reward_Count, "BuyItem", TableHelper.GetText(99800));
                gachaItemEffect.Init(aci, rewardList[i].m_reward_Type, rewardList[i].m_reward_Codename_Index);
            }

            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(115, 1);

            // The last reward, or a lone one, sits at the centre. Other rewards take slot i modulo
            // 5, and their y value flips below centre from i = 5. For example, i = 2 gives (0,
            // 225), but i = 5 gives (-482, -144) because Mathf.Sign(-1) is -1. At i = 4,
            // Mathf.Sign(0) returns 1, so that slot stays on top.
            if (i + 1 == rewardList.Count
                || rewardList.Count == 1)// 아이템+첫번째 이팩트 위치 처리
            {
                effectObj.transform.localPosition = Vector3.zero;
            }
            else
            {
                Vector3 originalPos = new Vector3((float)xPos[(i) % xPos.Length], yPos[(i) % yPos.Length] * Mathf.Sign(yPos.Length - i - 1), 0);

                effectObj.transform.localPosition = originalPos;
            }

            GachaItemEffectList.Add(effectObj);
            if (rewardList[i].m_bSendMail)
            {
                isSendMail = true;
            }
        }

        SkipBtn.SetActive(false);
        ReBuyBtn.SetActive(true);// 한번더 구매버튼은 돈 부족하여도 무조건 보여줌 
        UIStateManager.SendEventMessage("ShowReButButton");
        CloseBtn.SetActive(true);
        if (isSendMail)
        {
            Lb_Message.gameObject.SetActive(true);
            // 우편보넨 아이템이 2개 이상이면 한줄 내림
            if (rewardList.Count > 1)
            {
                // This is 330 units down with several rewards and 130 with a single centred
                // reward.
                Lb_Message.transform.localPosition = Vector3.down * 330f;
            }
            else
            {
                Lb_Message.transform.localPosition = Vector3.down * 130f;
            }
        }
        // Sent last, so listeners see the buttons and message already in place.
        UIStateManager.SendEventMessage("ShowResultComplete");
    }

    public void OnClickClose()
    {
        UIStateManager.SendEventMessage("CloseBuyItemResult");
    }

    /// <summary>
    /// A discount only counts when its percent is positive, its start countdown has reached zero
    /// and its end countdown has not. A template ID of zero or a missing ShopInfo skips the balance
    /// check entirely.
    /// </summary>
    public void OnClickReBuy()
    {
        bool dcEnable = ShopInfo != null && ShopInfo.m_dcPercent > 0;
        if (dcEnable)
        {
            dcEnable = ShopInfo.m_dcStartRemainSec <= 0 && ShopInfo.m_dcEndRemainSec > 0;
        }

        if (0 < ShopInfoTemplateID && ShopInfo != null)
        { 
            float needPrice = ShopInfo.m_priceValue;
            if(dcEnable)
            {
                // m_dcPercent is scaled by 0.0001, so 10000 takes off the full price. For example,
                // a price of 1000 with m_dcPercent 2000 needs 800.
                needPrice = ShopInfo.m_priceValue - (ShopInfo.m_priceValue * (ShopInfo.m_dcPercent * 0.0001f));
            }

            // Cash prices are compared with gems and gold prices with gold. When the balance is
            // short, a yes/no popup offers the matching shop and BuyItemClick is not sent. Other
            // price types go straight through.
            if (ShopInfo.m_priceType == (int)ePRICE_TYPE.CASH
                && needPrice > Singleton<VData>.Instance.UserData.gem)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50285), AlertPopupScript.BUTTONTYPE.YESORNO
                    , OpenShopCash, TableHelper.GetText(10220), TableHelper.GetText(50265));
                return;
            }
            // Gold
            else if (ShopInfo.m_priceType == (int)ePRICE_TYPE.GOLD
                     && needPrice > Singleton<VData>.Instance.UserData.gold)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50284), AlertPopupScript.BUTTONTYPE.YESORNO
                     , OpenShopGold, TableHelper.GetText(10220), TableHelper.GetText(50265));
                return;
            }
        }

        UIStateManager.SendEventMessage("BuyItemClick");
    }

    void OpenShopGold()
    {
        UIStateManager.SendEventMessage("CloseBuyItemResult");
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopGold();
    }
    
    void OpenShopCash()
    {
        UIStateManager.SendEventMessage("CloseBuyItemResult");
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopCash();
    }

    /// <summary>
    /// Only the intro effects are removed here; reward icons that already exist stay until Clear.
    /// </summary>
    public void OnClickSkip()
    {
        // 스킵 버튼 눌렀을 때 이펙트 제거
        IsSkip = true;
        foreach (var effect in EffectList)
        {
            if (effect != null)
            {
                ResManager.Destroy(effect);
            }
        }
        EffectList.Clear();


        SkipBtn.SetActive(false);
    }
}
