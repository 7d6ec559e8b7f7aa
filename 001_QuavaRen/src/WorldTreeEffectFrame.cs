/*
 * Spawns and cleans up the particle effects and the grade-up text animation on the world tree
 * screen. CreateEffect loads each effect by resource path, parents it to this object, places it on
 * an anchor, sets its render order from Panel and records it in EffectObjectList. The anchor is
 * either the reward box or the tree anchor for the current grade. One-shot effects are removed by
 * CorEffectDuration once their particles finish. The ready-box effect instead stays while the
 * reward box cooldown is over, and OnAfterSecond checks it. OnDestroy destroys every effect still
 * in the list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class WorldTreeEffectFrame : MonoBehaviour
{
    /// <summary>
    /// Holds every effect made through CreateEffect, so OnDestroy can remove any that are still
    /// alive.
    /// </summary>
    List<GameObject>                EffectObjectList = new List<GameObject>();

    public UIPanel                  Panel;
    public GameObject[]             GoOffsetTrees;
    public GameObject               GoOffsetBox;
    /// <summary>
    /// The effect shown while the reward box can be claimed. Null means none is spawned right now.
    /// </summary>
    GameObject                      GoEffectBoxReady;

    public UILabel                  LabelGradeUpTextEffect;

    public GameObject GoOffsetTree { get {
        // Tree grades start at 1 but the array starts at 0, so grade 3 picks GoOffsetTrees[2]. A
        // grade outside the array falls back to the first anchor.
        int index = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.worldTreeInfo.m_treeGrade - 1;

        if (GameUtility.OutOfRange(index, GoOffsetTrees))
        {
            return GoOffsetTrees[0];
        }
        else
        {
            return GoOffsetTrees[index];
        }
    }}

    public void OnEnter()
    {
        LabelGradeUpTextEffect.cachedGameObject.SetActive(false);
    }

    public void OnAfterSecond()
    {
        bool isReward = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TimeSpanRewardBox.IsCool;
        if (isReward)
        {
            // The effect is spawned only when none is present, so the call made once per second
            // does not stack copies.
            if (GoEffectBoxReady == null)
                CreateEffect(ref GoEffectBoxReady, GoOffsetBox, "UI/Scene/FX_UI_Scene_WT_box1");
        }
        else
        {
            DestroyEffect(GoEffectBoxReady);
        }
    }

    public void ShowGradeUpTextEffect()
    {
        LabelGradeUpTextEffect.cachedGameObject.SetActive(true);
        // The text table entry serves as a format string, and the current tree's display name is
        // its argument.
        LabelGradeUpTextEffect.text = string.Format(TableHelper.GetText(1527), TableHelper.GetText(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CurTableWorldTreeData.worldtree_Name_String.index));

        // The label is reset to the origin before each run so that repeated grade-ups start from
        // the same spot. It then rises 20 units over 2 seconds at a linear pace and hides itself
        // when done.
        LabelGradeUpTextEffect.cachedTransform.localPosition = Vector2.zero;
        LabelGradeUpTextEffect.cachedTransform.DOLocalMoveY(20, 2, false).SetEase(Ease.Linear).OnComplete(()=>{
            LabelGradeUpTextEffect.cachedGameObject.SetActive(false);
            return;
        });
    }

    public void ShowRewardBoxEffect()
    {
        GameObject go = null;

        CreateEffect(ref go, GoOffsetBox, "UI/Scene/FX_UI_Scene_WT_box2");
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(185, 1f);
        base.StartCoroutine(CorEffectDuration(go));
    }

    public void ShowGradeUpEffect(Method.FunctionCoroutine func)
    {
        GameObject go = null;

        CreateEffect(ref go, GoOffsetTree, "UI/Scene/FX_UI_Scene_WT_up3");
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(187, 1f);

        if (go != null)
        {
            base.StartCoroutine(CorEffectDuration(go));
        }
        // The caller's coroutine starts at once, next to the effect, and does not wait for the
        // particles to end.
        base.StartCoroutine(func());
    }

    public void ShowGiftEffect()
    {
        WorldTreeStateManager.GiftState giftState = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.CurGiftState;
        GameObject go = null;

        // Only the LevelUp and Gift states spawn an effect. Any other state leaves go null, so no
        // cleanup coroutine is started.
        if (giftState == WorldTreeStateManager.GiftState.LevelUp)
        {
            CreateEffect(ref go, GoOffsetTree, "UI/Scene/FX_UI_Scene_WT_up2");
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(184, 1f);
        }
        else if (giftState == WorldTreeStateManager.GiftState.Gift)
        {
            CreateEffect(ref go, GoOffsetTree, "UI/Scene/FX_UI_Scene_WT_up1");
            MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(184, 1f);
        }

        if (go != null)
        {
            base.StartCoroutine(CorEffectDuration(go));
        }

        giftState = WorldTreeStateManager.GiftState.None;
    }

    IEnumerator CorEffectDuration(GameObject go)
    {
        // Waits for the longest particle duration found on go, then removes it.
        yield return new WaitForSeconds(GameUtility.GetMaxParticleDuration(go, true));
        DestroyEffect(go);
    }

    void CreateEffect(ref GameObject go, GameObject offset, string path)
    {
        go = ResManager.LoadAndInstantiate("Effect", path);
        go.transform.SetParent(base.transform);
        go.transform.position = offset.transform.position;

        // The render queue comes from Panel's starting render queue plus one, so the effect's
        // order follows that panel.
        GameUtility.SetRenderInfo(go, Panel.startingRenderQueue + 1, true);

            EffectObjectList.Add(go);
    }

    void DestroyEffect(GameObject go)
    {
        if (go != null)
        {
            ResManager.Destroy(go);
            go = null;
        }
    }

    public void OnDestroy()
    {
        for (int i = 0; i < EffectObjectList.Count; ++i)
        {
            DestroyEffect(EffectObjectList[i]);
        }

        EffectObjectList.Clear();
    }
}
