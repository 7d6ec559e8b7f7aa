/*
 * Shows a card's evolution: the current card, a preview of the result, the materials and gold
 * needed for normal or special evolution, and a blocker over the button when anything is short.
 * Init must run first, because it loads the evolution row for the selected card and builds the
 * preview. InitEvolutionInfo then redraws the material panel for whichever tab is chosen.
 * OnClickEvolution sends the request with the card's location. StartEvolutionEffect is a coroutine
 * that covers the screen, plays a rarity-based effect and fires refresh events.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;
using System.Collections.Generic;
using System.Collections;

public class CardEvolutionPopup : MonoBehaviour
{
    public UICommonTabWithMultiText NormalEvolutionTap = null;
    public UICommonTabWithMultiText SpecialEvolutionTap = null;

    // 진화 전 카드
    public CardSlot CurrentCardSlot;   
    // 진화 후 카드
    public CardSlot ResultCardSlot;    

    // 필요한 사이즈가 다르므로 다른 Position에 각각 붙여놨다.
    public GameObject Matrial1;
    public UILabel Lb_Material1;
    public UITexture Tex_Material1;

    public GameObject Matrial2;
    public UILabel Lb_Material2_1;
    public UILabel Lb_Material2_2;
    public UITexture Tex_Material2_1;
    public UITexture Tex_Material2_2;

    public UILabel Lb_Gold;

    /// <summary>
    /// Shown when evolution cannot go ahead; InitEvolutionInfo sets it to the inverse of its final
    /// enableCraft.
    /// </summary>
    public GameObject InactiveBtn;

    private ItemCard SelectCard;
    private ItemCard ResultCard;
    private Table_CARD_EVOLUTION CardEvolutionTable;
    /// <summary>
    /// Sent with the evolution request. InitEvolutionInfo clears it when the row has no special
    /// material, and also on the single-material normal path.
    /// </summary>
    private bool IsSpecialEvolution;
    

    public void Init(ItemCard itemCard)
    {
        SelectCard = itemCard;
        CurrentCardSlot.Init(SelectCard, CardSlot.StateMode.Idle);

        // 1. 진화 Table Data
        CardEvolutionTable = TableManager.Get<Table_CARD_EVOLUTION>(SelectCard.GetTableData.card_Evolution.index);
        // 2. 진화 결과 카드 : 카드 정보는 값이 2개 이상일 경우 0번을 진화시킨다.
        Table_ITEM_INFO rewardTableInfo = TableManager.Get<Table_ITEM_INFO>(CardEvolutionTable.reward_Card_Codename.index);
        // Follows the reward card's info to its card option and then to its bonus_Option2 random
        // ability list. The preview is built locally at level 1 with entry 0 of that list.
        Table_ITEM_CARD_OPTION itemCardOption = TableManager.Get<Table_ITEM_CARD_OPTION>(rewardTableInfo.card_Option.index);
        Table_ITEM_ABILITY_RANDOM itemAbilityRandom = TableManager.Get<Table_ITEM_ABILITY_RANDOM>(itemCardOption.bonus_Option2.index);
        CCardInfo cardInfo = new CCardInfo();
        cardInfo.m_templateID = CardEvolutionTable.reward_Card_Codename.index;
        cardInfo.m_level = 1;
        cardInfo.m_bonus_ability = itemAbilityRandom.ability_List[0].item_Ability.index;
        ResultCard = new ItemCard(cardInfo);
        ResultCardSlot.Init(ResultCard, CardSlot.StateMode.Idle);

        InitEvolutionInfo(false);
    }

    private void InitEvolutionInfo(bool isSpacialEvolution)
    {
        IsSpecialEvolution = isSpacialEvolution;

        // *Check - null 체크
        if (CardEvolutionTable.method_2_Material_Item_Codename == null)
        {
            // With no special material, the special tab is hidden and the flag is cleared, so even
            // a call with true draws the normal layout.
            SpecialEvolutionTap.gameObject.SetActive(false);
            IsSpecialEvolution = false;
        }else{
            SpecialEvolutionTap.gameObject.SetActive(true);
        }

        // *Init
        Matrial1.SetActive(true);
        // Defaults to the single-material layout; only the normal path with material_Item_Codename
        // set switches to the two-material layout.
        Matrial2.SetActive(false);
        // Light grey for amounts the player has; each shortage turns its label red.
        Color labelColor = GameUtility.GetColor(229, 229, 229, 255);
        // *Check - 재료가 충분한지 체크
        bool enableCraft = true;

        // *적용 - 카드 정보
        if (IsSpecialEvolution == false)
        {
            // The two-material layout uses slot 2_1 for the method 1 item, when one exists, and
            // slot 2_2 for the general material.
            if(CardEvolutionTable.material_Item_Codename != null)
            {
                Matrial1.SetActive(false);
                Matrial2.SetActive(true);

                if (CardEvolutionTable.method_1_Material_Item_Codename != null)
                {
                    Table_ITEM_INFO materialInfo = TableManager.Get<Table_ITEM_INFO>(CardEvolutionTable.method_1_Material_Item_Codename.index);
                    Tex_Material2_1.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, materialInfo.icon_Name_S);
                    
                    // 작은 아이템
                    int sumCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(materialInfo.index);
                    // Counts are summed over all inventory stacks of that template. For example,
                    // stacks of 3 and 4 give 7, which meets a requirement of 7.
                    if (sumCount < CardEvolutionTable.method_1_Material_Item_Count)
                    {
                        enableCraft = false;
                    }

                    // 재료 수량 텍스트
                    Lb_Material2_1.color = (!enableCraft) ? Color.red : labelColor;
                    Lb_Material2_1.text = CardEvolutionTable.method_1_Material_Item_Count.ToString();
                }

                Table_ITEM_INFO materialInfo_2 = TableManager.Get<Table_ITEM_INFO>(CardEvolutionTable.material_Item_Codename.index);
                Tex_Material2_2.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, materialInfo_2.icon_Name_S);
                int sumCount_2 = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(materialInfo_2.index);
                // Checked on its own so that slot 2_2 turns red only for its own shortage, while
                // enableCraft stays false if either material is short.
                bool enoughMaterial_2 = sumCount_2 >= CardEvolutionTable.material_Item_Count;
                if (!enoughMaterial_2)
                {
                    enableCraft = false;
                }

                // 재료 수량 텍스트
                Lb_Material2_2.color = (!enoughMaterial_2) ? Color.red : labelColor;
                Lb_Material2_2.text = CardEvolutionTable.material_Item_Count.ToString();
                
            }
            else if (CardEvolutionTable.method_1_Material_Item_Codename != null)
            {
                IsSpecialEvolution = false;

                Table_ITEM_INFO materialInfo = TableManager.Get<Table_ITEM_INFO>(CardEvolutionTable.method_1_Material_Item_Codename.index);
                Tex_Material1.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, materialInfo.icon_Name_S);

                int sumCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(materialInfo.index);
                // On the single-material normal path, enableCraft is set from this count alone;
                // the gold check below can still clear it.
                if (sumCount < CardEvolutionTable.method_1_Material_Item_Count)
                {
                    enableCraft = false;
                }
                else
                {
                    enableCraft = true;
                }

                // 재료 수량 텍스트
                Lb_Material1.color = (!enableCraft) ? Color.red : labelColor;
                Lb_Material1.text = CardEvolutionTable.method_1_Material_Item_Count.ToString();
            }
        }
        else // 특별 진화
        {
            if (CardEvolutionTable.method_2_Material_Item_Codename != null)
            {
                // 특수 진화인 경우만 체크
                Table_ITEM_INFO materialInfo = TableManager.Get<Table_ITEM_INFO>(CardEvolutionTable.method_2_Material_Item_Codename.index);
                // The special path draws the method 2 item's icon in the single-material slot.
                Tex_Material1.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, materialInfo.icon_Name_S);

                int sumCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(materialInfo.index);
                if (sumCount < CardEvolutionTable.method_1_Material_Item_Count)
                {
                    enableCraft = false;
                }
                else
                {
                    enableCraft = true;
                }
            }

            // 재료 수량 텍스트
            Lb_Material1.color = (!enableCraft) ? Color.red : labelColor;
            Lb_Material1.text = CardEvolutionTable.method_1_Material_Item_Count.ToString();
        }


        // *Check - 돈은?
        Lb_Gold.text = CardEvolutionTable.gold_Cost.ToString();
        // Gold is checked against Player.gold on every path, and a shortage blocks the button even
        // when all materials suffice.
        bool enoughGold = Singleton<VData>.Instance.Player.gold >= CardEvolutionTable.gold_Cost;
        if (!enoughGold)
        {
            enableCraft = false;
        }
        Lb_Gold.color = (!enoughGold) ? Color.red : labelColor;

        // *Check - 최종 제작 가능 여부 판단
        InactiveBtn.SetActive(!enableCraft);
    }

    public void OnClickNormalEvolution()
    {
        NormalEvolutionTap.SetEnable(true);
        SpecialEvolutionTap.SetEnable(false);
        InitEvolutionInfo(false);
    }

    /// <summary>
    /// Tab clicks swap the two tab highlights and redraw. The special tab ignores clicks when the
    /// row has no special material.
    /// </summary>
    public void OnClickSpecialEvolution()
    {
        if (CardEvolutionTable.method_2_Material_Item_Codename == null)
            return;

        NormalEvolutionTap.SetEnable(false);
        SpecialEvolutionTap.SetEnable(true);
        InitEvolutionInfo(true);
    }

    public void OnClickEvolution()
    {
        // 인벤에 있는 카드 체크
        ItemCard invenCard = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCard(SelectCard.CardInfo.m_index);
        // Tries bag cards first, then equipped cards. The card must be found by index and also
        // Equal the selected card, otherwise no request is sent.
        if(invenCard != null && invenCard.Equals(SelectCard))
        {
            // The request carries the account, the player index, the special flag, the card's
            // location and the card's index.
            InventoryNetProxy.SendPacket("REQ_CardEvolution", HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex
                , Singleton<VData>.Instance.Player.index, IsSpecialEvolution, CardInventory.Inventory, SelectCard.CardInfo.m_index);
            return;
        }
            
        // 장비중인 카드 체크!
        ItemCard equipCard = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCard(SelectCard.CardInfo.m_index);
        if(equipCard != null && equipCard.Equals(SelectCard))
        {
            InventoryNetProxy.SendPacket("REQ_CardEvolution", HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex
                , Singleton<VData>.Instance.Player.index, IsSpecialEvolution, CardInventory.Equip, SelectCard.CardInfo.m_index);
        }
    }

    public void OnClickClose()
    {
        UIStateManager.SendEventMessage("CloseCardEvolutionPopup");
    }


    /// <summary>
    /// Blocks input with a no-click panel on NGUI3 and darkens the screen with a black panel on
    /// NGUI1. It shows an enlarged copy of the card and plays the rarity effect for 3 seconds, then
    /// removes the copy and the blocker and sends the end and refresh events. The black panel is
    /// removed a frame later, and the effect one second after that.
    /// </summary>
    public IEnumerator StartEvolutionEffect(eRARITY rarity, CardInventory evolutionPos)
    {
        // 화면 제어
        GameObject noClickObj = ResManager.LoadAndInstantiate("UI", "Town/ItemCraft/NoClickPanel", false, true);
        GameUtility.AddChild(noClickObj, UIManager.s_ins.PanelNGUI3);
        GameObject blackBgObj = ResManager.LoadAndInstantiate("UI", "Common/Ctrls/BlackPanel", false, true);
        GameUtility.AddChild(blackBgObj, UIManager.s_ins.PanelNGUI1);

        if(blackBgObj != null && blackBgObj.transform != null)
        {
            UIPanel blackPanel = blackBgObj.transform.GetComponent<UIPanel>();
            if(blackPanel != null)
            {
                blackPanel.renderQueue = UIPanel.RenderQueue.Automatic;
            }
        }

        GameObject cardL = CreateSelectCardL();

        // Any rarity not listed leaves the name empty, so the load path ends at the Evolution
        // folder.
        string effectName = string.Empty;
        if (rarity == eRARITY.UNCOMMON)
        {
            effectName = "FX_UI_Card_Evolution5_A";   // 1성 커먼
        }
        else if (rarity == eRARITY.RARE)
        {
            effectName = "FX_UI_Card_Evolution4_Ap";    // 2성 레어
        }
        else if (rarity == eRARITY.ULTRA_RARE)
        {
            effectName = "FX_UI_Card_Evolution3_S";   // 3성 초회
        }
        else if(rarity == eRARITY.TRANS)
        {
            effectName = "FX_UI_Card_Evolution2_Sp";  // 4성 트랜스
        }
        else if(rarity == eRARITY.LEGEND)
        {
            effectName = "FX_UI_Card_Evolution1_R";  // 5성 레전드
        }

        // 이펙트 출력
        GameObject effect = ResManager.LoadAndInstantiate("Effect", "UI/Card/Evolution/" + effectName, false, true);
        GameUtility.AddChild(effect, UIManager.s_ins.PanelNGUI2);
        SoundManager.Instance.PlaySFX(154);
        // A fixed 3-second wait, not tied to the particle duration.
        yield return new WaitForSeconds(3f);

        ResManager.Destroy(cardL);
        if (noClickObj != null)
        {
            ResManager.Destroy(noClickObj);
        }
        UIStateManager.SendEventMessage("EndEvolutionCardEffect");
        // refresh
        UIStateManager.SendEventMessage("RefreshCardInvenList");
        // Evolving an equipped card also needs the equip card list refreshed.
        if (evolutionPos == CardInventory.Equip)
        {
            UIStateManager.SendEventMessage("RefreshEquipCardList");
        }
        
        // Waits one frame after the refresh events before removing the black background.
        yield return null;

        if(blackBgObj != null)
        {
            ResManager.Destroy(blackBgObj);
        }

        yield return new WaitForSeconds(1f);
        ResManager.Destroy(effect);
    }

    /// <summary>
    /// Builds a large slot for the selected card at 1.37 times scale, 98 units up, under NGUI2,
    /// with its frame hidden; StartEvolutionEffect destroys it after the effect.
    /// </summary>
    private GameObject CreateSelectCardL()
    {
        GameObject cardL = ResManager.LoadAndInstantiate("UI", "Common/Slot/CardL", false, true);
        cardL.transform.localScale = Vector3.one * 1.37f;
        cardL.transform.localPosition = Vector3.up * 98.0f;
        GameUtility.AddChild(cardL, UIManager.s_ins.PanelNGUI2);

        CardSlot slot = cardL.GetComponent<CardSlot>();
        slot.Init(SelectCard, CardSlot.StateMode.Idle);

        // 프레임이 보여지지 않게 강제 조정
        Transform spriteFrame = cardL.transform.FindChild("SprFrame");
        // Finding no SprFrame child skips the hide.
        if(spriteFrame != null)
        {
            spriteFrame.gameObject.SetActive(false);
        }
        

        return cardL;
    }
}
