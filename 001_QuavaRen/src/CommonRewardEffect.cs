/*
 * Drives on-screen reward presentations. CommonEffectBase<T> is a singleton base that takes one
 * TweenAlpha through fade in, hold and an optional fade out, with a tap-triggered quick fade that
 * replaces the normal sequence. CommonRewardEffect takes reward data through one of three OnEnter
 * overloads and turns it into CommonRewardEffectData. It attaches a RewardFxBase component chosen
 * by effect type and forwards animation, skip and cleanup to that component.
 * CommonRewardEffectSlot shows one reward as an icon or a card looked up from the item tables and
 * can fade it in, while CommonRewardEffectSlotFX picks and plays the particle variant for a reward
 * type.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using QuavaRen;

/// <summary>
/// Subclasses can override the Get*Time methods and the Post* hooks. NormalFadeCoroutine and
/// QuickFadeCoroutine record which sequence is running, and both are cleared when either one
/// finishes.
/// </summary>
public class CommonEffectBase<T> : MonoSingleton<T>
    where T : CommonEffectBase<T>
{
    protected Coroutine NormalFadeCoroutine;
    protected Coroutine QuickFadeCoroutine;
    /// <summary>
    /// Seconds since the fade in began. The hold in BeginAnimation counts against it, so the
    /// configured duration includes the fade-in time.
    /// </summary>
    protected float TimeFromBegin;

    /// <summary>
    /// Starts a fresh sequence. With isFadeOut false, the effect stays visible after the hold and
    /// PostStartAnimationComplete runs instead of a fade out.
    /// </summary>
    protected void StartAnimation(TweenAlpha ta, bool isFadeOut = true)
    {
        TimeFromBegin = 0;
        NormalFadeCoroutine = StartCoroutine(CoAnimation(ta, isFadeOut));
        QuickFadeCoroutine = null;
    }

    protected IEnumerator CoAnimation(TweenAlpha ta, bool isFadeOut)
    {
        // Runs the fade in and hold to the end before deciding whether to fade out.
        yield return StartCoroutine(BeginAnimation(ta, GetBeginTime()));

        if (!isFadeOut)
        {
            PostStartAnimationComplete();
            yield break;
        }

        yield return StartCoroutine(EndAnimation(ta, GetEndTime()));
    }

    protected virtual float GetBeginTime()
    {
        return Singleton<VData>.Instance.GlobalConfig.acquire_Effect_Fade_In_Time;
    }

    protected virtual float GetEndTime()
    {
        return Singleton<VData>.Instance.GlobalConfig.acquire_Effect_Fade_Out_Time;
    }

    protected virtual float GetFadeDurationTime()
    {
        // Total visible time, measured from the start of the fade in and read by the hold loop in
        // BeginAnimation.
        return Singleton<VData>.Instance.GlobalConfig.acquire_Effect_Duration_Time;
    }

    protected virtual IEnumerator BeginAnimation(TweenAlpha ta, float fadeTime)
    {
        // The tween fades alpha from 0 to 1 while the loop below waits. Because the loop yields
        // before adding deltaTime, the first frame adds nothing. For example, a duration of 2 with
        // a fade in of 0.5 holds full opacity for about 1.5 seconds.
        PlayTweenAlpha(ta, 0, 1, fadeTime);

        // 유지시간
        while (TimeFromBegin < GetFadeDurationTime())
        {
            yield return null;
            TimeFromBegin += Time.deltaTime;
        }
    }

    protected virtual IEnumerator EndAnimation(TweenAlpha ta, float fadeTime)
    {
        // Fades from the current alpha rather than from 1, so a fade out that starts mid fade-in
        // does not jump.
        PlayTweenAlpha(ta, ta.value, 0, fadeTime);

        // tweenFactor reaches 1 when the tween completes, so PostEndAnimation runs only once alpha
        // has reached 0.
        while (ta.tweenFactor < 1)
        {
            yield return null;
        }

        PostEndAnimation();
    }

    /// <summary>
    /// ResetToBeginning before PlayForward restarts the tween from the new from value, even if it
    /// was still playing or had finished.
    /// </summary>
    protected void PlayTweenAlpha(TweenAlpha ta, float from, float to, float fadeTime)
    {
        ta.from = from;
        ta.to = to;
        ta.duration = fadeTime;
        ta.ResetToBeginning();
        ta.PlayForward();
    }

    protected virtual void PostStartAnimationComplete()
    {
        // Both handles are cleared, so a later QucikFadeOut finds nothing to speed up.
        NormalFadeCoroutine = QuickFadeCoroutine = null;
    }

    protected virtual void PostEndAnimation()
    {
        NormalFadeCoroutine = QuickFadeCoroutine = null;
    }

    // 화면을 터치했을 때 페이드 아웃을 빠르게 해주는 부분
    protected IEnumerator QuickEndAniamtion(TweenAlpha ta, float fadeTime)
    {
        // BeginAnimation sets to = 1 and EndAnimation sets to = 0, so to > 0 means the tap came
        // during the fade in or the hold. In that case the tween reverses from the current alpha
        // back to its from value, 0 after BeginAnimation, over fadeTime.
        bool fadeIn = ta.to > 0;

        if (fadeIn)
        {
            PlayTweenAlpha(ta, ta.value, ta.from, fadeTime);
        }
        else
        {
            // Already fading out: the target stays and the tween restarts from the current alpha.
            // The conditional reads the old duration before PlayTweenAlpha overwrites it. With
            // duration 1 and fadeTime 0.3, progress 0.7 gives 0.7 > 0.3, so 0.3 is used; progress
            // 0.2 gives 0.2, so the full 1 second is used.
            PlayTweenAlpha(ta, ta.value, ta.to, ta.duration * ta.tweenFactor > fadeTime ? fadeTime : ta.duration);
        }

        // Waits for the duration just set, then runs the same end hook as a normal fade out.
        yield return new WaitForSeconds(ta.duration);

        PostEndAnimation();
    }

    protected void QucikFadeOut(TweenAlpha ta)
    {
        // Ignored while a quick fade is running. It also does nothing when no normal sequence is
        // active, for example after one has finished.
        if (QuickFadeCoroutine != null)
            return;

        if (NormalFadeCoroutine != null)
        {
            StopCoroutine(NormalFadeCoroutine);
            NormalFadeCoroutine = null;
            QuickFadeCoroutine = StartCoroutine(QuickEndAniamtion(ta, Singleton<VData>.Instance.GlobalConfig.acquire_Effect_Click_Fade_Out_Time));
        }
    }
}

/// <summary>
/// Holds the reward popup's widgets. The presentation itself runs in the RewardFxBase component
/// that OnEnter adds.
/// </summary>
public class CommonRewardEffect : MonoBehaviour
{
    public UISprite SprRewardBg;
    public UILabel LabelTitle;
    public UILabel LabelDesc;
    public UIGrid Grid;
    public TweenAlpha TweenAlpha;
    public CommonRewardEffectSlot RewardSlot;
    public UIScrollView ScrollView;
    public UIWrapContent WrapContent;

    /// <summary>
    /// Assigned only in OnEnter. StartAnimation, OnSkipClick and OnDestroy use it without a null
    /// check, so OnEnter must run before them.
    /// </summary>
    private RewardFxBase FxManager;

    private void Awake()
    {
        // Puts the scroll view on this object's layer so NGUI draws it with the rest of the popup.
        if (ScrollView != null)
        {
            NGUITools.SetLayer(ScrollView.gameObject, gameObject.layer);
        }
    }

    public void OnEnter(CommonRewardEffectType type, QuavaRen.CRewardList reward, string title = "", string desc = "", Method.FunctionVoid callback = null)
    {
        OnEnter(new CommonRewardEffectData(title, desc, callback, reward, type));
    }

    public void OnEnter(CommonRewardEffectType type, List<QuavaRen.CItemInfo> rewardList, string title = "", string desc = "", Method.FunctionVoid callback = null)
    {
        // Converts plain item infos into ITEM rewards keyed by template id and count, then reuses
        // the CRewardList overload.
        var rewardData = new QuavaRen.CRewardList();
        rewardData.m_lstReward = new List<QuavaRen.CRewardData>();
        for (int i = 0; i < rewardList.Count; ++i)
        {
            //base item만 주므로 reward로 변경.
            var data = new QuavaRen.CRewardData();
            data.m_reward_Type = eREWARD_TYPE.ITEM;
            data.m_reward_Codename_Index = rewardList[i].m_templateID;
            data.m_reward_Count = rewardList[i].m_count;

            rewardData.m_lstReward.Add(data);
        }
        OnEnter(type, rewardData, title, desc, callback);
    }

    public void OnEnter(CommonRewardEffectData data)
    {
        // Each call adds a new RewardFxBase component chosen by type. A type not listed here
        // leaves FxManager as it was and, when it is still null, skips Init. Title, description
        // and sound are applied either way.
        switch (data.CommonRewardType)
        {
            case CommonRewardEffectType.Default:
                FxManager = gameObject.AddComponent<RewardFxBase_Scroll>();
                break;
            case CommonRewardEffectType.FirstChapterClear:
                FxManager = gameObject.AddComponent<RewardFxBase_FirstChapterClear>();
                break;
        }


        if (FxManager != null)
            FxManager.Init(this, data);

        SetTitle(data.TitleStr);
        SetDesc(data.DescStr);

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(126);
    }

    void SetTitle(string title = "")
    {
        if (LabelTitle != null)
        {
            // An empty or null title hides the label.
            LabelTitle.gameObject.SetActive(!string.IsNullOrEmpty(title));
            LabelTitle.text = title;
        }
    }

    void SetDesc(string desc = "")
    {
        if (LabelDesc != null)
        {
            LabelDesc.text = desc;
        }
    }

    IEnumerator StartAnimation()
    {
        // Yields until the effect manager's own animation coroutine completes.
        yield return StartCoroutine(FxManager.StartAnimation());
    }

    public void OnSkipClick()
    {
        FxManager.OnSkipClick();
    }

    void OnDestroy()
    {
        FxManager.Clear();
    }
}

/// <summary>
/// One reward cell that shows IconSlot or CardSlot, chosen by reward type and item table data.
/// </summary>
public class CommonRewardEffectSlot : MonoBehaviour
{
    public QuavaRen.CRewardData RewardData;

    public IconSlot IconSlot;
    public CardSlot CardSlot;

    private bool IsCardSmallSlot;

    public float ActiveEffectDuration = 1.0f;

    /// <summary>
    /// Both slots are hidden first, so a reward type that RenewalReward does not handle leaves the
    /// cell empty.
    /// </summary>
    public void OnEnter(QuavaRen.CRewardData rewardData, bool isCardSmallSlot = true)
    {
        RewardData = rewardData;
        IsCardSmallSlot = isCardSmallSlot;

        IconSlot.gameObject.SetActive(false);
        CardSlot.gameObject.SetActive(false);

        RenewalReward();
    }

    public void RenewalReward()
    {
        // Gold, cash, action point and rank point always use the icon slot. Item and gacha rewards
        // choose their slot inside their own methods, and only after their table lookup succeeds.
        switch (RewardData.m_reward_Type)
        {
            case eREWARD_TYPE.GOLD:
                IconSlot.gameObject.SetActive(true);
                RenewalGoldSlot();
                break;
            case eREWARD_TYPE.CASH:
                IconSlot.gameObject.SetActive(true);
                RenewalCashSlot();
                break;
            case eREWARD_TYPE.ACTION_POINT:
                IconSlot.gameObject.SetActive(true);
                RenewalActionPointSlot();
                break;
            case eREWARD_TYPE.RANK_POINT:
                IconSlot.gameObject.SetActive(true);
                RenewalRankPointSlot();
                break;
            case eREWARD_TYPE.ITEM:
                RenewalItemSlot();
                break;
            case eREWARD_TYPE.ITEM_GACHA:
                RenewalItemGachaSlot();
                break;
            case eREWARD_TYPE.CARD_GACHA:
                RenewalCardSlot();
                break;
        }
    }

    private void RenewalGoldSlot()
    {
        IconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(RewardData.m_reward_Count));
    }

    private void RenewalCashSlot()
    {
        IconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(RewardData.m_reward_Count));
    }

    private void RenewalActionPointSlot()
    {
        IconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(RewardData.m_reward_Count));
    }

    private void RenewalRankPointSlot()
    {
        IconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(RewardData.m_reward_Count));
    }

    private void RenewalItemSlot()
    {
        // A missing row is logged and the method returns early with both slots hidden. Items whose
        // main type is CARD are shown as a card built from the table row; every other item is
        // shown as an icon with the reward count.
        Table_ITEM_INFO table_Item_Info = TableManager.Get<Table_ITEM_INFO>(RewardData.m_reward_Codename_Index);if (table_Item_Info == null) { Debug.LogError("Table_ITEM_INFO Is Null // Index : " + RewardData.m_reward_Codename_Index); return; }

        if (table_Item_Info.main_Type == eITEM_MAIN_TYPE.CARD)
        {
            CardSlot.gameObject.SetActive(true);

            ItemCard itemCard = new ItemCard(table_Item_Info);
            CardSlot.Init(itemCard, CardSlot.StateMode.Idle, IsCardSmallSlot);
        }
        else
        {
            IconSlot.gameObject.SetActive(true);
            IconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(table_Item_Info, RewardData.m_reward_Count));
        }
    }

    private void RenewalItemGachaSlot()
    {
        // With no gacha result list, the gacha's own icon from Table_ITEM_GACHA_INFO is shown.
        // Otherwise the first result's item icon is shown, using the outer reward's count rather
        // than the result's.
        if (GameUtility.IsNullOrEmpty(RewardData.m_gacha))
        {
            Table_ITEM_GACHA_INFO table_Item_Gacha_Info = TableManager.Get<Table_ITEM_GACHA_INFO>(RewardData.m_reward_Codename_Index);if (table_Item_Gacha_Info == null) { Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + RewardData.m_reward_Codename_Index); return; }

            IconSlot.gameObject.SetActive(true);
            IconSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, table_Item_Gacha_Info.icon_Name, string.Empty, IconBackgroundType.Etc, RewardData.m_reward_Count));
        }
        else if (!GameUtility.OutOfRange(0, RewardData.m_gacha))
        {
            // Index 0 is read only when GameUtility.OutOfRange does not reject it for this list.
            Table_ITEM_INFO table_Item_Info = TableManager.Get<Table_ITEM_INFO>(RewardData.m_gacha[0].m_reward_Codename_Index);if (table_Item_Info == null) { Debug.LogError("Table_ITEM_INFO Is Null // Index : " + RewardData.m_gacha[0].m_reward_Codename_Index); return; }

            IconSlot.gameObject.SetActive(true);
            IconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(table_Item_Info, RewardData.m_reward_Count));
        }
    }

    private void RenewalCardSlot()
    {
        // The same two cases for card gacha: with no results, an icon from the card gacha table;
        // with results, the first result shown as a full card in CardSlot.
        if (GameUtility.IsNullOrEmpty(RewardData.m_gacha))
        {
            Table_ITEM_CARD_GACHA_INFO table_Item_Card_Gacha_Info = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(RewardData.m_reward_Codename_Index);if (table_Item_Card_Gacha_Info == null) { Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + RewardData.m_reward_Codename_Index); return; }

            IconSlot.gameObject.SetActive(true);
            IconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(table_Item_Card_Gacha_Info, RewardData.m_reward_Count, string.Empty, IsCardSmallSlot));
        }
        else if (!GameUtility.OutOfRange(0, RewardData.m_gacha))
        {
            Table_ITEM_INFO table_Item_Info = TableManager.Get<Table_ITEM_INFO>(RewardData.m_gacha[0].m_reward_Codename_Index);if (table_Item_Info == null) { Debug.LogError("Table_ITEM_INFO Is Null // Index : " + RewardData.m_gacha[0].m_reward_Codename_Index); return; }

            CardSlot.gameObject.SetActive(true);

            ItemCard itemCard = new ItemCard(table_Item_Info);
            CardSlot.Init(itemCard, CardSlot.StateMode.Idle, IsCardSmallSlot);
        }
    }

    /// <summary>
    /// Starts the fade in on whichever slot is active, then activates this object. If neither slot
    /// is active, only the activation happens.
    /// </summary>
    public void ActiveEffect()
    {
        if (IconSlot.gameObject.activeSelf)
        {
            ActiveItemEffect();
        }

        if (CardSlot.gameObject.activeSelf)
        {
            ActiveCardEffect();
        }

        this.gameObject.SetActive(true);
    }

    private void ActiveItemEffect()
    {
        // Alpha is set to 0 first so the tween to 1 starts fully transparent. It runs over
        // ActiveEffectDuration seconds with ease in and out.
        IconSlot.SpriteBackground.alpha = 0f;
        TweenAlpha ta = TweenAlpha.Begin(IconSlot.SpriteBackground.cachedGameObject, ActiveEffectDuration, 1f);
        if (ta != null)
        {
            ta.method = UITweener.Method.EaseInOut;
        }
    }

    private void ActiveCardEffect()
    {
        CardSlot.TexIcon.alpha = 0f;
        TweenAlpha ta = TweenAlpha.Begin(CardSlot.TexIcon.cachedGameObject, ActiveEffectDuration, 1f);
        if (ta != null)
        {
            ta.method = UITweener.Method.EaseInOut;
        }
    }
}

/// <summary>
/// The particle variant shown with one reward cell.
/// </summary>
public class CommonRewardEffectSlotFX : MonoBehaviour
{
    public ParticleSystem ParticleSystem;
    public GameObject GoGoodsEffect;
    public GameObject GoItemEffect;
    public GameObject GoCardEffect;

    public float EffectDuration = 1.0f;

    public void OnEnter(eREWARD_TYPE rewardType)
    {
        // Hidden and stopped, child particle systems included, until OnEffect runs.
        gameObject.SetActive(false);
        ParticleSystem.Stop(true);
        Renewal(rewardType);
    }

    private void Renewal(eREWARD_TYPE rewardType)
    {
        // Gold, cash, action point and rank point share the goods effect, and ITEM and CARD_GACHA
        // each have their own. Any other type, such as ITEM_GACHA, turns on none of the three.
        GoGoodsEffect.SetActive(rewardType == eREWARD_TYPE.GOLD || rewardType == eREWARD_TYPE.CASH || rewardType == eREWARD_TYPE.ACTION_POINT || rewardType == eREWARD_TYPE.RANK_POINT);
        GoItemEffect.SetActive(rewardType == eREWARD_TYPE.ITEM);
        GoCardEffect.SetActive(rewardType == eREWARD_TYPE.CARD_GACHA);
    }

    /// <summary>
    /// Callers can yield on this to wait EffectDuration seconds after playback starts.
    /// </summary>
    public IEnumerator OnEffect()
    {
        gameObject.SetActive(true);
        ParticleSystem.Play(true);

        yield return new WaitForSeconds(EffectDuration);
    }
}
