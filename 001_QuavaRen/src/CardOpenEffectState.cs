/*
 * UI substate that plays the card-opening effect, optionally preceded by a shop pack effect.
 * SetParams stores the optional callback and locks popup closing. OnEnter asks the server for the
 * new-icon achievement when a battle connection exists, then starts either the shop effect or
 * OpenCardEffect. While ShopEff exists, OnUpdate ends it on a click or when RemainShopEffTime runs
 * out, and DestroyShopEffect then opens the card effect. OnExit removes the card effect, sends
 * CardOpenEffectEnd and fires the callback.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using System;

public class CardOpenEffectState : UISubState_Base
{
    /// <summary>
    /// Upper limit, in seconds, on the shop effect's flight to the centre.
    /// </summary>
    const float DURATION_TWEEN_SHOP_EFFECT = 0.45f;

    GameObject StateObj;
    GameObject ShopEff;

    CardOpenEffect EffectMng;

    /// <summary>
    /// Set to the shop effect's longest particle duration and counted down in OnUpdate.
    /// </summary>
    float RemainShopEffTime;

    Method.FunctionVoid Callback;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        if (HasParam((int)eCardOpenParam.CALLBACK))
        {
            Callback = GetParam<Method.FunctionVoid>((int)eCardOpenParam.CALLBACK);
        }

        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        //////////////////////////////////////////////////////
        //! @brief ACHIEVE:새로운 아이콘 획득
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewIcon(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
        }

        // The shop path needs the SHOP parameter to be present and non-null.
        if (HasParam((int)eCardOpenParam.SHOP) && GetParam<ShopItem>((int)eCardOpenParam.SHOP) != null)
        {
            OpenShopEffect(GetParam<ShopItem>((int)eCardOpenParam.SHOP));
        }
        else
        {
            OpenCardEffect();
        }        
    }

    void OpenShopEffect(ShopItem item)
    {
        // The effect plays only for the four card-gacha product types that have a product texture
        // and a non-empty effect name. It also needs the prefab's particles to report a positive
        // duration; otherwise the card effect opens directly.
        bool isEnableEff = false;
        // 확률 박스 타입이어야 합니다.
        if (item.ShopInfo != null && item.TextureProduct != null)
        {
            if (item.ShopInfo.m_productType == (int)ePRODUCT_TYPE.CARD_GACHA_ITEM ||
                item.ShopInfo.m_productType == (int)ePRODUCT_TYPE.CARD_GACHA_ITEM_GROUP ||
                item.ShopInfo.m_productType == (int)ePRODUCT_TYPE.FREE_CARD_GACHA_ITEM ||
                item.ShopInfo.m_productType == (int)ePRODUCT_TYPE.PREMIUM_CARD_GACHA_ITEM)
            {
                isEnableEff = true;
            }
        }

        // 이펙트 이름 없으면 바로 종료.
        isEnableEff &= !string.IsNullOrEmpty(GetShopEffectName(item.ShopInfo));

        if (isEnableEff)
        {
            ShopEff = ResManager.LoadAndInstantiate("Effect", string.Format("UI/Card/{0}", GetShopEffectName(item.ShopInfo)));
            GameUtility.SetInstancingObject(ShopEff, UIManager.getinstance.PanelNGUI2.transform);
            NGUITools.SetLayer(ShopEff, UIManager.getinstance.PanelNGUI2.layer);

            float duration = GameUtility.GetMaxParticleDuration(ShopEff);
            if (0 < duration)
            {
                TweenShopEffect(item, duration);
                return;
            }
        }

        OpenCardEffect();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (ShopEff == null) { return; }

        // A click anywhere ends the shop effect early.
        if (Input.GetMouseButtonDown(0))
        {
            DestroyShopEffect();
        }
        else
        {
            RemainShopEffTime -= Time.deltaTime;
            if (RemainShopEffTime <= 0)
            {
                DestroyShopEffect();
            }
        }
    }

    void OpenCardEffect()
    {
        List<ItemCard> list = null;

        if (HasParam((int)eCardOpenParam.CARD_LIST))
        {
            list = GetParam<List<ItemCard>>((int)eCardOpenParam.CARD_LIST);
        }

        // StateObj is built only once; later calls reuse it and only re-Init it with the list.
        if (StateObj == null)
        {
            // One card or fewer uses the single-card prefab; anything more uses the eleven-card
            // prefab.
            string prefabName = list.Count <= 1 ? "FXUI_OneCardEffect" : "FXUI_ElevenCardEffect";
            StateObj = ResManager.LoadAndInstantiate("UI", string.Format("/Effect/{0}", prefabName));
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);
            NGUITools.SetLayer(StateObj, UIManager.getinstance.PanelNGUI2.layer);
            EffectMng = StateObj.GetComponent<CardOpenEffect>();
        }

        if (list != null)
        {
            EffectMng.Init(list);
        }
    }

    void TweenShopEffect(ShopItem item, float duration)
    {
        // The effect starts at the product texture's world position and tweens its local position
        // to zero. With 2-second particles, the flight takes 0.45 seconds while the countdown runs
        // the full 2 seconds. The finish sound is 180 for cash prices and 143 otherwise.
        ShopEff.transform.position = item.TextureProduct.transform.position;

        var tp = ShopEff.gameObject.AddComponent<TweenPosition>();
        tp.from = ShopEff.transform.localPosition;
        tp.to = Vector3.zero;
        tp.duration = Mathf.Min(DURATION_TWEEN_SHOP_EFFECT, duration);
        tp.SetOnFinished(new EventDelegate(new EventDelegate.Callback(() => {
            if (item.ShopInfo.m_priceType == (int)ePRICE_TYPE.CASH)
            {
                MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(180);
            }
            else
            {
                MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(143);
            }
        })));
 
        RemainShopEffTime = duration;
    }

    public override void OnExit()
    {
        base.OnExit();
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        UIStateManager.SendEventMessage("CardOpenEffectEnd");

        // Cleared after the call, so the callback fires at most once per SetParams.
        if (Callback != null)
        {
            Callback();
            Callback = null;
        }
    }

    void DestroyShopEffect()
    {
        if (ShopEff != null)
        {
            ResManager.Destroy(ShopEff);
            ShopEff = null;
        }

        OpenCardEffect();
    }

    string GetShopEffectName(CShopInfo info)
    {
        // Card gacha boxes first check the shop table's code_Name for WEAPON_GACHA or ARMOR_GACHA,
        // then fall back to a cash or non-cash pack. Free and premium gacha each have a fixed
        // effect. A null info or any other product type gives an empty name.
        if (info == null) { return string.Empty; }
        switch ((ePRODUCT_TYPE)info.m_productType)
        {
            case ePRODUCT_TYPE.CARD_GACHA_ITEM:
            case ePRODUCT_TYPE.CARD_GACHA_ITEM_GROUP:
                {
                    Table_SHOP_INFO shopTableData = TableManager.Get<Table_SHOP_INFO>((int)info.m_templateID);
                    if (shopTableData != null)
                    {
                        if (shopTableData.code_Name.ToUpper().Contains("WEAPON_GACHA"))
                        {
                            return "FX_UI_Cardpack_weapon";
                        }
                        else if (shopTableData.code_Name.ToUpper().Contains("ARMOR_GACHA"))
                        {
                            return "FX_UI_Cardpack_armor";
                        }
                    }
                    bool isPremium = info.m_priceType == (int)ePRICE_TYPE.CASH;
                    return !isPremium ? "FX_UI_Cardpack2" : "FX_UI_Cardpack4";
                }
            case ePRODUCT_TYPE.FREE_CARD_GACHA_ITEM:
                {
                    return "FX_UI_Cardpack1";
                }
            case ePRODUCT_TYPE.PREMIUM_CARD_GACHA_ITEM:
                {
                    return "FX_UI_Cardpack3";
                }
        }

        return string.Empty;
    }
}
