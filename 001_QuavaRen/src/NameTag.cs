/*
 * Shows a floating name tag above a character. OnEnter stores a NameTagData and rebuilds the
 * labels and guild sprites. It then hides the tag through its UIPanel alpha until a coroutine, at
 * the end of the frame, re-snaps the two widgets and reveals it. LateUpdate keeps the tag over its
 * owner by projecting the owner's tag position through the main camera to screen space and back
 * through the NGUI camera. A separate collect bar is filled by a linear DOTween tween keyed on the
 * bar itself, so a new start or a stop kills the running one.
 */
using System.Collections;
using UnityEngine;
using QuavaRen;
using Newtonsoft.Json;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// NameTag 클래스. NameTagData는 캐릭터에 대한 정보를 담고 있고, NameTag 클래스는 NameTag 프리팹에 적용되어있으며, 해당 정보를 UI에 표시해주는 등의 관리를 수행함.
/// </summary>
public class NameTag : MonoBehaviour
{
    /// <summary>
    /// Set by OnEnter; while it or its Owner is null, LateUpdate leaves the tag's position alone.
    /// </summary>
    private NameTagData NameTagData = null;
    public VSnapWidget UpWidget;
    public UISprite SpriteGuildEmblem;
    public UILabel LabelGuildName;
    public VSnapWidget DownWidget;
    public GameObject GuildGradeGo;
    public UISprite SpriteGuildGrade;
    public UILabel LabelGuildGrade;
    public UILabel LabelHeroName;
    public UISprite SpritePvP;
    public UIProgressBar BarCollect;

    /// <summary>
    /// NameTagData를 바탕으로 NameTag 초기화, 표시
    /// </summary>
    /// <param name="nameTagData">표시할 NameTagData</param>
    public void OnEnter(NameTagData nameTagData)
    {
        this.NameTagData = nameTagData;
        Renewal();
    }

    /// <summary>
    /// UI 갱신
    /// </summary>
    private void Renewal()
    {
        ActorData actorData = NameTagData.ActorData;
        // A null actor is allowed: the guild block is hidden and the name reads None.
        CShortGuildInfo shortGuildInfo = actorData == null ? null : actorData.ShortGuildInfo;
        bool isGuild = shortGuildInfo != null && shortGuildInfo.m_guildID > 0;

        UpWidget.gameObject.SetActive(isGuild);
        GuildGradeGo.SetActive(isGuild);

        if (isGuild)
        {
            LabelGuildName.text = shortGuildInfo.m_guildName;
            LabelGuildGrade.text = shortGuildInfo.m_guildGradeName;

            GuildStateManager.SetPositionImg(SpriteGuildGrade, GuildStateManager.GetPositionFromSeverGrade(shortGuildInfo.m_guildGrade));
            GuildStateManager.SetEmblemImg(SpriteGuildEmblem, shortGuildInfo.m_rank_grade);
        }

        LabelHeroName.text = actorData == null ? "None" : actorData.name;
        LabelHeroName.color = GameUtility.GetColor(229, 229, 229, 255);

        // The tag goes to alpha 0 below and back to 1 only when CoUpdateSnap has re-laid the
        // widgets.
        StartCoroutine(CoUpdateSnap());
        ShowNameTag(false);
    }

    private void ShowNameTag(bool show)
    {
        UIPanel panel = gameObject.GetComponent<UIPanel>();
        if (panel != null)
        {
            panel.alpha = show ? 1 : 0;
        }
    }

    private IEnumerator CoUpdateSnap()
    {
        // Anchors and snaps are recalculated only after the frame in which the labels were changed
        // has ended.
        yield return new WaitForEndOfFrame();

        DownWidget.UpdateAllAnchors();

        UpdateSnapWidget(DownWidget);
        UpdateSnapWidget(UpWidget);

        SetGuildGradeOffset();

        ShowNameTag(true);
    }

    private void UpdateSnapWidget(VSnapWidget widget)
    {
        widget.Snap();
        // The snapped widget is reset to its parent's origin after snapping.
        widget.transform.localPosition = Vector3.zero;
    }

    private void SetGuildGradeOffset()
    {
        if (GuildGradeGo.activeSelf)
        {
            // With a guild grade shown, the lower widget is nudged 5 units left; because
            // UpdateSnapWidget has just reset it to zero, the nudge does not accumulate across
            // refreshes.
            DownWidget.transform.localPosition += new Vector3(-5f, 0, 0);
        }
    }
    
    public void SetWarState(bool isFighting)
    {
        if (SpritePvP != null)
        {
            SpritePvP.gameObject.SetActive(isFighting);
        }
    }

    public void StartCollect(float duration)
    {
        if (BarCollect != null)
        {
            // Killing by the bar's id stops any earlier fill, so two tweens never write the value
            // at once.
            DOTween.Kill(BarCollect);

            BarCollect.value = 0f;
            BarCollect.gameObject.SetActive(true);

            // Tweens from 0 to 1 over duration seconds; on completion StopCollect resets and hides
            // the bar.
            DOTween.To(() => 0f, (v) =>
                {
                    BarCollect.value = v;
                }, 1f, duration).SetId(BarCollect).SetEase(Ease.Linear).
                OnComplete(new TweenCallback(StopCollect));
        }
    }

    public void StopCollect()
    {
        if (BarCollect != null)
        {
            DOTween.Kill(BarCollect);

            BarCollect.value = 0f;
            BarCollect.gameObject.SetActive(false);
        }
    }

    void LateUpdate()
    {        
        if (NameTagData == null || NameTagData.Owner == null)
        {
            return;
        }
        
        gameObject.transform.position = GetNameCardPosition();
    }

    private Vector3 GetNameCardPosition()
    {
        if(Camera.main == null)
        {
            // Without a main camera, the tag is placed at the world origin.
            return Vector3.zero;
        }
        
        Vector3 screenPos = Camera.main.WorldToScreenPoint(NameTagData.Owner.GetNameTagPosition());
        
        // Depth is zeroed so that only the screen x and y are carried into the NGUI camera's
        // conversion.
        screenPos.z = 0;
        
        return UIManager.getinstance.NGUICamera1.ScreenToWorldPoint(screenPos);
    }
}

/// <summary>
/// Per-character record kept by NameTagManager: the unit the tag follows, its actor data, and the
/// pooled tag object.
/// </summary>
public class NameTagData
{
    public CharUnit Owner = null;
    public ActorData ActorData = null;
    public GameObject GoNameTag = null;
}
