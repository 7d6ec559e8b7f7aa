/*
 * Plays the card upgrade sequence on a CardUpgradePopup, then refreshes the popup and the card
 * lists. Run locks popup closing and starts RunUpgradeAnimation, which fires an explosion on every
 * consumed slot. It then tweens the target's experience gauge once per consumed card while trail
 * effects fly into the main slot. If the server result shows a higher level, star and level-up
 * effects follow, and the sequence waits for the player to skip. The target card's live CardInfo
 * is changed during the gauge tween, so a copy is taken first for the level-up display.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;
using DG.Tweening;

public class CardUpgradeEffect : MonoBehaviour
{
    /// <summary>
    /// consumeCards is matched to cuMng.ConsumeCardSlots by index. mainCard is the upgraded card
    /// data, and its level decides which branch runs at the end.
    /// </summary>
    public void Run(CardUpgradePopup cuMng, List<ItemCard> consumeCards, CCardInfo mainCard, CardInventory targetInven)
    {
        //연출 시작
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);

        StartCoroutine(RunUpgradeAnimation(cuMng, consumeCards, mainCard, targetInven));
    }

    IEnumerator RunUpgradeAnimation(CardUpgradePopup cuMng, List<ItemCard> consumeCards, CCardInfo mainCard, CardInventory targetInven)
    {
        // Backing panel created under the second NGUI panel for the length of the sequence; it is
        // destroyed after the level-up branch.
        GameObject protector = CreatePrefab("UI", "Effect/PopupBackPanel", UIManager.getinstance.PanelNGUI2.transform);

        yield return new WaitForSeconds(0.1f);

        //소모대상들 회전하며 안 보이게
        StartCoroutine(StartConsumeCardBoom(cuMng, consumeCards));

        //@ 기본 카드 정보 
        CCardInfo beforeCardInfo = CreateCardInfo(cuMng.GetTargetCard.CardInfo);
        // The snapshot is taken before RunConsumeCardEffect raises m_level on the live card info,
        // so beforeCard keeps the pre-upgrade level and exp.
        ItemCard beforeCard = new ItemCard(beforeCardInfo);
        ItemCard tmpCard = cuMng.GetTargetCard;
        float tmpMaxExp = TableHelper.GetCardMaxExp((int)tmpCard.GetTableData.rarity, tmpCard.CardInfo.m_level);
        // oldLevel is also read before the tween. Comparing it with mainCard.m_level (for example
        // 2 against 4) decides whether the star and level-up effects run.
        int oldLevel = tmpCard.CardInfo.m_level;
        int startExp = cuMng.GetTargetCard.CardInfo.m_exp;

        //@ 경험치 상승 연출
        yield return StartCoroutine(RunConsumeCardEffect(cuMng, consumeCards));

        //@ 레벨 초기화 (게이지 채우는 경우 중복 생성될 수 있으니)
        cuMng.EffPosObj.transform.position = Vector3.zero;
         
        if (oldLevel < mainCard.m_level)
        {
            protector.gameObject.SetActive(true);

            //@ 새로운 카드정보로 변경
            tmpCard.CardInfo = mainCard;
            // The card info that was raised step by step during the tween is replaced by the
            // server result before abilities are recalculated.
            tmpCard.SetAbility();

            //@ 별 생성 연출
            yield return StartCoroutine(RunStarEffect(cuMng, oldLevel, mainCard.m_level));

            //@ 메인수치 갱신
            InitCardUpgradePopup(cuMng, targetInven, mainCard.m_index);

            //@ 레벨 연출
            yield return StartCoroutine(LevelUpAnimationStart(cuMng, beforeCard, tmpCard));
        }

        ResManager.Destroy(protector);

        //강화가 끝 나고
        //@ 최대 레벨에서는 카드 강화 팝업은 닫힙니다.
        if (mainCard.m_level >= 6)
        {
            // Level 6 or above is treated as the maximum: the upgrade popup and its sub popups
            // close, and the main inventory list is refreshed instead of the popup.
            UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
            RefreshCardList(targetInven, false);
        }
        else
        {   //최대 레벨이 아니면 갱신만 합니다.
            InitCardUpgradePopup(cuMng, targetInven, mainCard.m_index);
        }

        //연출 끝
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
       
        // Notifies the cutscene manager after closing has been unlocked, once the whole effect has
        // finished.
        CutsceneManager.SendEventMessage("TutorialCardUpgradeEffectEnd");
    }


    //CardUpgradePopup 갱신
    void InitCardUpgradePopup(CardUpgradePopup cuMng, CardInventory targetInven, int cardIndex)
    {
        // The popup is re-initialised from the stored equip or inventory card with that index. A
        // target of neither kind skips Init but still refreshes the lists.
        if (cuMng == null)
        {
            return;
        }

        if (targetInven == CardInventory.Equip)
        {             
            cuMng.Init(Singleton<VData>.Instance.AvatarInvenMng.GetEquipCard(cardIndex));
        }
        else if (targetInven == CardInventory.Inventory)
        {
            cuMng.Init(Singleton<VData>.Instance.AvatarInvenMng.GetInvenCard(cardIndex));
        }

        RefreshCardList(targetInven, true);
    }

    void RefreshCardList(CardInventory targetInven, bool isKeepCardUpgradePopup)
    {
        // The equip list is refreshed only for equipped targets, while an inventory list is
        // refreshed for both kinds of target: the list inside the upgrade popup when the popup
        // stays open, otherwise the main card inventory list.
        if (targetInven == CardInventory.Equip)
        {
            //강화한 카드가 장착 카드창의 카드이면
            //장착 카드 리스트 갱신
            UIStateManager.SendEventMessage("RefreshEquipCardList");
        }

        //강화한 카드가 인벤토리 카드이면
        //인벤토리 카드 리스트 갱신
        if (isKeepCardUpgradePopup)
        {
            //강화 팝업이 있을 경우 강화 팝업에 있는 리스트만 갱신            
            UIStateManager.SendEventMessage("RefreshUpgradeCardInvenList");
        }
        else
        {
            UIStateManager.SendEventMessage("RefreshCardInvenList");
        }

    }



    /// <summary>
    /// 소모되는 카드 'BOOM'
    /// </summary>
    /// <param name="cuMng"></param>
    /// <param name="consumeCards"></param>
    /// <returns></returns>
    IEnumerator StartConsumeCardBoom(CardUpgradePopup cuMng, List<ItemCard> consumeCards)
    {
        // Creates one explosion per consumed card on the matching consume slot and destroys them
        // all after one second. RunUpgradeAnimation starts this coroutine without waiting on it,
        // so it runs alongside the gauge effect.
        GameObject[] boomObjs = new GameObject[consumeCards.Count];
        for (int i = 0; i < consumeCards.Count; i++)
        {
            boomObjs[i] = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup1", UIManager.getinstance.PanelNGUI3.transform);
            boomObjs[i].transform.position = cuMng.ConsumeCardSlots[i].transform.position;

            //@ 백그라운드 리소스 해상도 대응
            if (MonoSingleton<UIResolutionMng>.IsValid())
            {
                ParticleSystem particle = FindParticleSystem(boomObjs[i].transform);
                if (particle != null)
                {
                    ParticleUtility.Scale(particle, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
                }
            }
        }

        yield return new WaitForSeconds(1f);

        for (int i = 0; i < boomObjs.Length; i++)
            ResManager.Destroy(boomObjs[i]);

        boomObjs = null;
    }

    /// <summary>
    /// 소모카드로 경험치 증가하는 연출
    /// </summary>
    /// <param name="cuMng"></param>
    /// <param name="consumeCards"></param>
    /// <returns></returns>
    IEnumerator RunConsumeCardEffect(CardUpgradePopup cuMng, List<ItemCard> consumeCards)
    {
        var tmpCard = cuMng.GetTargetCard;
        int startExp = tmpCard.CardInfo.m_exp;
        float tmpMaxExp = TableHelper.GetCardMaxExp((int)tmpCard.GetTableData.rarity, tmpCard.CardInfo.m_level);
        int tmpPrevMaxExp = 0;
        // eventBonus multiplies each card's ingredient exp. With an active exp event value of 0.5,
        // a card worth 100 gives floor(100 * 1.5) = 150.
        float eventBonus = 1f;

        CmsEventInfo bonusInfo = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.CARD_EXP_EVENT);
        if (bonusInfo != null)
            eventBonus += bonusInfo.EventValue;

        // Tweens created while this is set use the fixed update. The default is restored to Normal
        // after the loop.
        DOTween.defaultUpdateType = UpdateType.Fixed;

        for (int i = 0; i < consumeCards.Count; i++)
        {
            //@ TrailEffect
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(152);
            var effTrail = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup2", UIManager.getinstance.PanelNGUI3.transform);
            effTrail.transform.position = cuMng.ConsumeCardSlots[i].transform.position;

            //@ TrailBoom
            var boomObj = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup4", UIManager.getinstance.PanelNGUI3.transform);
            boomObj.transform.position = cuMng.ConsumeCardSlots[i].transform.position;
            int remainExp = Mathf.FloorToInt(consumeCards[i].IngredientExp * eventBonus);

            // Tweens from the running total startExp to startExp + remainExp in 0.21 s. tmpMaxExp
            // is a cumulative threshold: from exp 80, with a cap of 100 at level 1 and 200 at
            // level 2, reaching 100 raises the level, stores 100 in tmpPrevMaxExp and moves the
            // cap to 300. Only one threshold is checked per update, and m_level is raised on the
            // live card info.
            DOTween.To(() => startExp, (val) =>
            {
                //@ 레벨업 연출
                if (Mathf.CeilToInt(val) >= tmpMaxExp)
                {
                    tmpPrevMaxExp = (int)tmpMaxExp;
                    tmpCard.CardInfo.m_level += 1;
                    tmpMaxExp += TableHelper.GetCardMaxExp((int)tmpCard.GetTableData.rarity, tmpCard.CardInfo.m_level);
                }

                //@ 연출
                RenewalExpGauge(cuMng, tmpCard, val, (startExp + remainExp), (int)tmpMaxExp, tmpPrevMaxExp);
                
            }, (startExp + remainExp), 0.21f).SetEase(Ease.Linear).OnComplete(() =>
            {
                //@ 보간오차 때문에 마지막 수치 강제 갱신
                startExp += remainExp;
                // startExp is advanced here, so the next card's tween starts from the end value of
                // this one.
                RenewalExpGauge(cuMng, tmpCard, startExp, startExp, (int)tmpMaxExp, tmpPrevMaxExp);
            });

            //@ 경험치 효과 리소스 해상도 대응
            if (MonoSingleton<UIResolutionMng>.IsValid())
            {
                ParticleSystem particle = FindParticleSystem(boomObj.transform);
                if (particle != null)
                {
                    ParticleUtility.Scale(particle, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
                }
                
            }
            // The wait is longer than the 0.21 s tween, so its completion has normally updated
            // startExp before the next card begins.
            yield return new WaitForSeconds(0.25f);

            //@ 소모슬롯 이미지 교체
            cuMng.ConsumeCardSlots[i].TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, "ETC\\slot_card_001");
            cuMng.ConsumeCardSlots[i].TexIcon.MakePixelPerfect();

            UISprite[] sprites = cuMng.ConsumeCardSlots[i].GetComponentsInChildren<UISprite>(true);
            for (int j = 0; j < sprites.Length; j++)
            {
                sprites[j].cachedGameObject.SetActive(false);
            }

            //@ 강화슬롯 이동
            StartCoroutine(RunConsumeMoveEffect(cuMng, effTrail, boomObj));
        }

        DOTween.defaultUpdateType = UpdateType.Normal;
    }

    /// <summary>
    /// 강화 슬롯으로 이동하는 카드
    /// </summary>
    /// <param name="cuMng">강화 팝업</param>
    /// <param name="effTrail">트레일 이펙트</param>
    /// <param name="effBoom">카드 소멸 연출</param>
    /// <returns></returns>
    IEnumerator RunConsumeMoveEffect(CardUpgradePopup cuMng, GameObject effTrail, GameObject effBoom)
    {
        // Each frame the trail covers a deltaTime * 5 share of the remaining distance to the main
        // slot, so it slows as it nears. It stops within 0.01 and then snaps exactly onto the
        // slot.
        while (true)
        {
            effTrail.transform.position = Vector3.Lerp(effTrail.transform.position, cuMng.CardSlot.transform.position, Time.deltaTime * 5f);
            float dist = Vector3.Distance(effTrail.transform.position, cuMng.CardSlot.transform.position);
            if (Mathf.Abs(dist) < 0.01f)
                break;
            yield return new WaitForEndOfFrame();
        }
        effTrail.transform.position = cuMng.CardSlot.transform.position;

        ResManager.Destroy(effTrail);

        // The arrival explosion runs separately, and the trail boom created in
        // RunConsumeCardEffect is kept for two more seconds.
        StartCoroutine(RunCardBoomEffect(cuMng));

        yield return new WaitForSeconds(2f);

        //강화슬롯에 도착하면 Destroy
        ResManager.Destroy(effBoom);
    }

    /// <summary>
    /// 강화슬롯에 도달한 카드가 사라지는 연출 
    /// </summary>
    /// <param name="cuMng">강화 팝업</param>
    /// <returns></returns>
    public IEnumerator RunCardBoomEffect(CardUpgradePopup cuMng)
    {
        GameObject boom = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup3", UIManager.getinstance.PanelNGUI3.transform);
        boom.transform.position = cuMng.CardSlot.transform.position;

        //@ 백그라운드 이펙트 해상도 대응
        if (MonoSingleton<UIResolutionMng>.IsValid())
        {
            ParticleSystem particle = FindParticleSystem(boom.transform);
            if (particle != null)
                ParticleUtility.Scale(particle, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
        }
        yield return new WaitForSeconds(1f);

        ResManager.Destroy(boom);
    }

    /// <summary>
    /// 카드강화 레벨업으로 별 획득하는 연출
    /// </summary>
    /// <param name="cuMng"></param>
    /// <param name="oldLevel"></param>
    /// <param name="curLevel"></param>
    /// <returns></returns>
    IEnumerator RunStarEffect(CardUpgradePopup cuMng, int oldLevel, int curLevel)
    {
        List<GameObject> starObjList = new List<GameObject>();

        UISprite star = cuMng.InfoFrame.SprStar;
        UISprite starExpect = cuMng.InfoFrame.SprStarExpect;

        // Stars are spawned only when the expected-star sprite has an atlas sprite; otherwise the
        // method just waits one second.
        if ((starExpect != null) && (starExpect.GetAtlasSprite() != null))
        {
            float width = starExpect.GetAtlasSprite().width * starExpect.transform.localScale.x;
            float halfWidth = width * 0.5f;

            for (int i = oldLevel; i < curLevel; i++)
            {
                GameObject starEffect = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup5", UIManager.getinstance.PanelNGUI3.transform);

                // Converts the expected star's position under NGUICamera2 into a local point for
                // the effect, which lives under the third NGUI panel.
                Vector3 screenPosition = NGUIMath.WorldToLocalPoint(starExpect.cachedTransform.position, UIManager.getinstance.NGUICamera2, UIManager.getinstance.NGUICamera3, starEffect.transform);
                // Each gained level i is placed i star widths left of the expected star, minus
                // half a width. With width 20 and i = 2, the star sits at x - 50.
                starEffect.transform.localPosition = new Vector3(screenPosition.x - (width * i) - halfWidth, screenPosition.y, 0f);
                starObjList.Add(starEffect);

                //@ 별빛 나는 백그라운드 해상도 대응
                if (MonoSingleton<UIResolutionMng>.IsValid())
                {
                    ParticleSystem particle = FindParticleSystem(starEffect.transform);
                    if (particle != null)
                        ParticleUtility.Scale(particle, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
                }
            }
        }
        yield return new WaitForSeconds(1f);

        for (int i = 0; i < starObjList.Count; i++)
            ResManager.Destroy(starObjList[i]);

        starObjList = null;
    }

    
    IEnumerator LevelUpAnimationStart(CardUpgradePopup cuMng, ItemCard beforeCard, ItemCard tmpCard)
    {        
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(153);

        //레벨업 연출
        var effLvUp = CreatePrefab("UI", "Effect/FXUI_LevelUpCardEffect", UIManager.getinstance.PanelNGUI3.transform);
        var effMng = effLvUp.GetComponent<CardLevelUpEffect>();

        effMng.Init(beforeCard, tmpCard);

        // The level-up effect's background child is hidden when present.
        if (effLvUp.transform.FindChild("spr_bg") != null)
        {
            effLvUp.transform.FindChild("spr_bg").gameObject.SetActive(false);
        }

        effMng.StartCoroutine(effMng.StartAnimation());

        //@ 등급 표시 연출
        GameObject effCardGrade = CreatePrefab("Effect", string.Format("UI/Card/FX_UI_Cardgacha_{0}", (int)tmpCard.GetTableData.rarity), UIManager.getinstance.PanelNGUI3.transform);
        // The rarity-specific grade effect follows the level-up effect's CardL child.
        effCardGrade.GetComponent<FollowObject>().Init(effLvUp.transform.Find("CardL").gameObject, 0.59f);

        if (MonoSingleton<UIResolutionMng>.IsValid())
        {
            ParticleUtility.ScaleByTransform(effCardGrade.transform, MonoSingleton<UIResolutionMng>.Instance.ResolutionRatio);
        }

        // When the level-up effect has a UIPanel, the grade effect gets one at the same depth.
        // Render queues then set the drawing order: grade at 3040, level-up at 3050, and wing and
        // star at 3100.
        if (effLvUp.GetComponent<UIPanel>() != null)
        {
            if (effCardGrade.GetComponent<UIPanel>() == null)
            {
                effCardGrade.AddComponent<UIPanel>();
            }

            effCardGrade.GetComponent<UIPanel>().depth = effLvUp.GetComponent<UIPanel>().depth;
            SetEffectRenderQ(effLvUp, 3050);
            SetEffectRenderQ(effCardGrade, 3040);
        }

        //@ 카드 어뷰라인 연출
        GameObject effWing = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup_wing", UIManager.getinstance.PanelNGUI3.transform);
        effWing.transform.position = effLvUp.transform.Find("CardL").gameObject.transform.position;
        SetEffectRenderQ(effWing, 3100);

        yield return new WaitForSeconds(0.5f);

        //@ 별 연출
        GameObject effStar = CreatePrefab("Effect", "UI/Card/FX_UI_Cardup_star", UIManager.getinstance.PanelNGUI3.transform);
        effStar.transform.position = effMng.starEffectObj.transform.position;
        SetEffectRenderQ(effStar, 3100);

        //플레이어 조작 대기 (스킵 체크)
        while (!effMng.IsSkip)
        {
            yield return null;
        }

        //재생된 연출들 중지 및 제거
        effMng.StopAllCoroutines();
        // FadeOut runs on this component, so the StopAllCoroutines just called on effMng does not
        // stop it. The wing and the level-up object are destroyed after the fade's duration.
        StartCoroutine(effMng.FadeOut());

        ResManager.Destroy(effStar);
        ResManager.Destroy(effCardGrade);

        yield return new WaitForSeconds(effMng.ta.duration);

        ResManager.Destroy(effWing);
        ResManager.Destroy(effLvUp);
    }

    /// <summary>
    /// 경험치 UI 갱신
    /// </summary>
    /// <param name="cuMng"></param>
    /// <param name="tmpCard"></param>
    /// <param name="value"></param>
    /// <param name="gainExp"></param>
    /// <param name="maxExp"></param>
    /// <param name="prevMaxExp"></param>
    void RenewalExpGauge(CardUpgradePopup cuMng, ItemCard tmpCard, int value, int gainExp, int maxExp, int prevMaxExp)
    {
        // Level 6 or above shows a full bar labelled MAX and an empty gain bar.
        if (tmpCard.CardInfo.m_level >= 6)
        {
            cuMng.InfoFrame.SprExp.fillAmount = 1f;
            cuMng.InfoFrame.LblExp.text = "MAX";
            cuMng.InfoFrame.SprExpGain.fillAmount = 0f;
        }
        else
        {
            // The fill is measured within the current level: prevMaxExp 100, maxExp 300 and value
            // 150 give 50 / 200 = 0.25 and the label 25%. The gain bar divides gainExp minus
            // prevMaxExp by the cumulative maxExp and clamps the result to 0..1.
            float temp = (value - prevMaxExp);
            float temp2 = ((float)gainExp) - prevMaxExp;
            int fillMaxExp = maxExp - prevMaxExp;

            cuMng.InfoFrame.SprExp.fillAmount = temp / fillMaxExp;
            cuMng.InfoFrame.LblExp.text = string.Format("{0}%", Mathf.FloorToInt((temp / fillMaxExp) * 100));
            cuMng.InfoFrame.SprExpGain.fillAmount = Mathf.Clamp(temp2 / maxExp, 0f, 1f);
        }
    }

    void SetEffectRenderQ(GameObject effObj, int renderQ)
    {
        if (effObj.GetComponent<UIPanel>() == null)
        {
            effObj.AddComponent<UIPanel>();
        }

        // With StartAt, the panel draws from renderQ upward, which is how the effects are layered
        // against each other.
        effObj.GetComponent<UIPanel>().renderQueue = UIPanel.RenderQueue.StartAt;
        effObj.GetComponent<UIPanel>().startingRenderQueue = renderQ;
    }

    GameObject CreatePrefab(string resourceTagStr, string prefabName, Transform parentTran)
    {
        // The instance is parented with reset local position, rotation and scale, and its whole
        // hierarchy takes the parent's layer.
        GameObject obj = ResManager.LoadAndInstantiate(resourceTagStr, prefabName);

        obj.transform.parent = parentTran;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localRotation = Quaternion.identity;
        obj.transform.localScale = Vector3.one;
        obj.layer = parentTran.gameObject.layer;
        NGUITools.SetChildLayer(obj.transform, parentTran.gameObject.layer);


        return obj;
    }

    /// <summary>
    /// 강화 연출 중 대상 카드의 CardInfo가 변경되므로 원본 정보를 복사해 둠
    /// </summary>
    /// <returns>복사한 원본 정보</returns>
    CCardInfo CreateCardInfo(CCardInfo cardInfo)
    {
        // Only these seven fields are copied into the new instance.
        CCardInfo cInfo = new CCardInfo();
        cInfo.m_index		= cardInfo.m_index;			
        cInfo.m_templateID	= cardInfo.m_templateID;		
        cInfo.m_uniqueID	= cardInfo.m_uniqueID;		
        cInfo.m_level		= cardInfo.m_level;			
        cInfo.m_exp			= cardInfo.m_exp;		
        cInfo.m_bonus_ability=cardInfo.m_bonus_ability;	
        cInfo.m_isLock		= cardInfo.m_isLock;			

        return cInfo;
    }

    ParticleSystem FindParticleSystem(Transform trans)
    {
        ParticleSystem result = null;

        // Checks only the first child at each depth. If that child has a ParticleSystem it is
        // returned; otherwise the search continues inside that child and never reaches its
        // siblings. The root's own component is never checked, and a transform with no children
        // returns null.
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform tran = trans.GetChild(i);

            result = tran.GetComponent<ParticleSystem>();

            if (result != null)
            {
                break;
            }
            else
            {
                return FindParticleSystem(tran);
            }
        }

        return result;
    }
}
