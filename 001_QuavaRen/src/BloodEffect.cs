using UnityEngine;
using DG.Tweening;

/// <summary>
/// 저체력 빨간색 이펙트
/// </summary>
public class BloodEffect : BaseBloodEffect
{
    #region Function

    /// <summary>
    /// 저체력에 도달하면 호출 hpRatio의 값에 따라 붉은 이펙트 깜빡임 주기 조정
    /// </summary>
    /// <param name="hpRatio"></param>
    public override void OnEnter(float hpRatio)
    {
        base.OnEnter();

        // alphaFrom is the tween duration, not an alpha. At hpRatio 0.25 it is 0.25/0.25*0.7 = 0.7
        // s; at 0.1 it would be 0.28 s, so it is raised to 0.3 s. Lower health means faster
        // blinking.
        float alphaFrom = Mathf.Max(hpRatio / BloodEffectManager.BloodHPRate * 0.7f, 0.3f);

        DOTween.Kill(this);

        DOTween.To
        (
            () => 1f,
            alpha => { TextureBlood.alpha = alpha; },
            0f, alphaFrom
        ).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InCirc).SetId(this);
    }

    #endregion //Function

    #region See Also

    public override void RemoveEffect()
    {
        // Killing by this id stops the loop before both textures are cleared.
        DOTween.Kill(this);

        TextureBackground.alpha = 0f;
        TextureBlood.alpha = 0f;
    }

    #endregion //See Also
}
