/*
 * Plays the purchase-complete popup. Init fills the title and message texts, starts loading the
 * product icon, attaches a shop particle effect under the icon, and starts the alpha tween with a
 * sound. When the animation ends, it sends OnCompleteBuyItemEffectAction to the UI state manager
 * and destroys the particle effect. A click after half a second fades it out quickly. The product
 * name and icon come from the shop state manager; the mail-notice decision uses the buy info
 * passed to Init.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public class BuyItemEffect : CommonEffectBase<BuyItemEffect> {
    public UITexture    sprIcon         = null;
    public UILabel      labelTitle      = null;
    public UILabel      labelBuyComplete= null;
    public UILabel      labelGotoMail   = null;
    public TweenAlpha   ta              = null;

    private GameObject      GoEffect    = null;
    private CShopBuyInfo	BuyInfo;

    protected override void Awake()
    {
        labelGotoMail.text  = TableHelper.GetText(50270);
    }

    public void Init(CShopBuyInfo buyInfo)
    {
        BuyInfo             = buyInfo;

        labelTitle.text         = TableHelper.GetText(60034);
        labelBuyComplete.text   = string.Format(TableHelper.GetText(50269), MonoSingletonWithCreate<ShopStateManager>.Instance.ShopBuyItemInfo.ProductName);

        StartCoroutine(IconTexture());

        GoEffect = ResManager.LoadAndInstantiate("Effect", "UI/shop/FX_UI_shop_buy");
        if (GoEffect != null)
        {
            GameUtility.AddChild(GoEffect.transform, sprIcon.cachedTransform, Vector3.zero);
        }

        // When the purchase goes to mail, the notice label is shown and the completion text is
        // moved to 10 units up to make room.
        labelGotoMail.gameObject.SetActive(IsSendMail());
        if (IsSendMail()) {
            labelBuyComplete.transform.localPosition = Vector3.up * 10f;
        }

        StartAnimation(ta, true);
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(114, 1f);
    }

    private bool IsSendMail()
    {
        try {
            // Package products always go to mail. Otherwise any non-null reward flagged for mail
            // makes the result true. An exception, such as from a null BuyInfo here, is logged and
            // yields false.
            Table_SHOP_INFO shopInfo = TableManager.Get<Table_SHOP_INFO>((int)BuyInfo.m_shopIndex);
            if (shopInfo != null && shopInfo.product_Type ==  ePRODUCT_TYPE.PACKAGE_ITEM) {
                return true;
            }

            if (BuyInfo != null &&
                BuyInfo.m_rewardList != null &&
                BuyInfo.m_rewardList.m_lstReward != null) {
                for (int i = 0; i < BuyInfo.m_rewardList.m_lstReward.Count; ++i) {
                    if (BuyInfo.m_rewardList.m_lstReward[i] == null) continue;

                    if (BuyInfo.m_rewardList.m_lstReward[i].m_bSendMail) {
                        return true;
                    }
                }
            }
        } catch (System.Exception e) {
            Debug.LogError(e.Message);
        }

        return false;
    }

    IEnumerator IconTexture()
    {
        // A cached texture is used directly. Otherwise the icon is downloaded from its URL, and
        // the widget keeps its old texture if the download gives none.
        if (MonoSingletonWithCreate<ShopStateManager>.Instance.ShopBuyItemInfo.Texture == null) {
            WWW www = new WWW(MonoSingletonWithCreate<ShopStateManager>.Instance.ShopBuyItemInfo.IconUrl);
            yield return www;

            if (www != null &&
                www.texture != null) {
                sprIcon.mainTexture = www.texture;
            }
        }
        else {
            sprIcon.mainTexture = MonoSingletonWithCreate<ShopStateManager>.Instance.ShopBuyItemInfo.Texture;
        }

        // Resizes the widget to the texture's pixel size after either path.
        sprIcon.MakePixelPerfect();
    }

    protected override void PostEndAnimation()
    {
        base.PostEndAnimation();
        // BuyItemEffectState handles this message by allowing closing and removing itself.
        UIStateManager.SendEventMessage("OnCompleteBuyItemEffectAction");
        DestroyEffect();
    }
    
    //*************************************************************
    //Event
    //*************************************************************
    public void OnClick()
    {
        // Within the first half second a click only drops the particle effect, and the popup
        // finishes its normal animation.
        if (TimeFromBegin > 0.5f)
        {
            QucikFadeOut(ta);
        }

        DestroyEffect();
    }

    void DestroyEffect()
    {
        if (GoEffect != null)
        {
            ResManager.Destroy(GoEffect);
        }

        GoEffect = null;
    }
}
