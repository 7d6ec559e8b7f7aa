using UnityEngine;
using DG.Tweening;

/// <summary>
/// 사망 캐릭터 고스트 이펙트
/// </summary>
public class GhostEffect : BaseBloodEffect
{
    #region Function

    public override void OnEnter()
    {
        base.OnEnter();

        DOTween.Kill(this);

        // This uses the same 0.7 s yoyo as the dead effect.
        DOTween.To
        (
            () => 1f,
            alpha => { TextureBlood.alpha = alpha; },
            0f, 0.7f
        ).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InCirc).SetId(this);

        // Tinting both textures black gives the dead prefab its ghost look, while the texture
        // alpha still blinks.
        if (TextureBackground != null)
        {
            TextureBackground.color = Color.black;
        }
        if (TextureBlood != null)
        {
            TextureBlood.color = Color.black;
        }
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
