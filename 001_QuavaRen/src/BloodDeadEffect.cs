/*
 * Drives the blood texture for the zero-HP state. Entering restarts an endless yoyo alpha tween
 * from 1 to 0 over 0.7 seconds, tagged with this component. Removal kills that tween and zeroes
 * both textures.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// HP 0 피 이펙트
/// </summary>
public class BloodDeadEffect : BaseBloodEffect
{
    #region Function

    /// <summary>
    /// 체력 0에 도달하면 호출
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        // Kills any earlier tween with the same id, so repeated calls never stack pulses.
        DOTween.Kill(this);

        DOTween.To
        (
            () => 1f,
            alpha => { TextureBlood.alpha = alpha; },
            0f, 0.7f
        ).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InCirc).SetId(this);
    }

    #endregion //Function

    #region See Also

    public override void RemoveEffect()
    {
        base.RemoveEffect();

        DOTween.Kill(this);

        TextureBackground.alpha = 0f;
        TextureBlood.alpha = 0f;
    }

    #endregion //See Also
}
