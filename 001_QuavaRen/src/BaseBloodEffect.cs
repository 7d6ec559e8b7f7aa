using UnityEngine;
using DG.Tweening;

/// <summary>
/// 저체력 빨간색 이펙트(BloodEffect), HP 0 피 이펙트(BloodDeadEffect), 고스트 이펙트(GhostEffect)의 Base
/// </summary>
public class BaseBloodEffect : MonoBehaviour
{
    #region Variable

    /// <summary> 배경용 Blood 이펙트 </summary>
    public UITexture TextureBackground;

    /// <summary> 이펙트 사라짐 없이 계속 붉게 남아있는 이펙트 </summary>
    public UITexture TextureBlood;

    #endregion //Variable

    #region Function

    public virtual void OnEnter()
    {
    }

    /// <summary>
    /// These hooks are empty here. The manager calls OnEnter() for the dead and ghost effects and
    /// OnEnter(hpRatio) for low health.
    /// </summary>
    public virtual void OnEnter(float hpRatio)
    {
    }

    /// <summary>
    /// Show and hide only toggle the objects, so a running tween and the current alpha carry on
    /// unchanged.
    /// </summary>
    public virtual void OnShow()
    {
        TextureBlood.gameObject.SetActive(true);
        TextureBackground.gameObject.SetActive(true);
    }

    public virtual void OnHide()
    {
        TextureBlood.gameObject.SetActive(false);
        TextureBackground.gameObject.SetActive(false);
    }

    public virtual void RemoveEffect()
    {
    }

    #endregion //Function
}
