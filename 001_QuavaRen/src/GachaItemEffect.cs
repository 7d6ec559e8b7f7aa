/*
 * Shows one purchased reward as an icon. Init fills the icon slot and, for ITEM rewards, loads the
 * item row into a hidden ItemSlot. Equipment also gets a level label and a glow effect. OnClick
 * sends that ItemSlot with a BuyItemInfo message, and Destroy removes the glow.
 */
using UnityEngine;

public class GachaItemEffect : CommonEffectBase<GachaItemEffect>
{
    public IconSlot iconSlot;
    public UILabel labelText;

    public TweenAlpha ta;

    public ItemSlot ItemSlot;
    public eREWARD_TYPE RewadType { get; private set; }
    public Table_ITEM_INFO TableItemInfo { get; private set; }

    // EffObj 오브젝트가 _RENDERORDER 에 맞게 정렬이 될 수 있도록 한다.
    public GameObject EffectObj { get; private set; }

    public void Init(AcquireEffectInfo acquireInfo, eREWARD_TYPE rewadType, int itemTableIndex = 0)
    {
        iconSlot.SetIconSlot(acquireInfo.IconSlotInfo);

        iconSlot.SetResolution();

        RewadType = rewadType;

        if (RewadType == eREWARD_TYPE.ITEM)
        {
            TableItemInfo = TableManager.Get<Table_ITEM_INFO>(itemTableIndex);
            ItemSlot.Init(TableItemInfo, global::ItemSlot.StateMode.Idle);
            // The ItemSlot stays hidden and is used only as the payload of the BuyItemInfo message
            // sent by OnClick.
            ItemSlot.gameObject.SetActive(false);

            if (TableItemInfo.main_Type == eITEM_MAIN_TYPE.EQUIP)
            {
                labelText.text = "Lv. " + TableItemInfo.requirement_Level;
                var setData = TableHelper.GetSetCodes(TableItemInfo.index);
                // Items that belong to any set get the icon2 glow; all others get icon1.
                if (setData != null && setData.Count > 0)
                {
                    EffectObj = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha_icon2");
                    GameUtility.AddChild(EffectObj, gameObject);
                }
                else
                {
                    EffectObj = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha_icon1");
                    GameUtility.AddChild(EffectObj, gameObject);
                }

                // The glow is scaled by the resolution ratio only when a UIResolutionMng instance
                // is valid.
                if (EffectObj != null && MonoSingleton<UIResolutionMng>.IsValid())
                {
                    ParticleUtility.ScaleByTransform(EffectObj.transform, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
                }

                var panel = GetComponent<UIPanel>();
                if (panel != null)
                {
                    // Takes the panel's starting render queue; if this object has no UIPanel, no
                    // render info is applied.
                    GameUtility.SetRenderInfo(EffectObj, panel.startingRenderQueue);
                }
            }
        }
    }

    public void Destroy()
    {
        if (EffectObj != null)
        {
            ResManager.Destroy(EffectObj);
        }
    }

    public void OnClick()
    {
        if (RewadType == eREWARD_TYPE.ITEM)
        { 
            UIStateManager.SendEventMessage("BuyItemInfo", ItemSlot);
        }
    }
}
