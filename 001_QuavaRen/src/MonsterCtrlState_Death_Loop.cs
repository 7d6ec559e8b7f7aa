/*
 * Plays the monster's fade-out after death. The skin switches to a dissolve material, and each
 * OnDestroy call advances a timer. That timer drives the dissolve amount, spawns one death effect
 * once the dissolve starts, and fades the shadow. When the timer finishes, visibility, shadow
 * alpha and the saved material are restored, and the unit goes to the unit manager's cache.
 * Destroyable objects keep their material and never start the timer. The static helpers and delay
 * are also used by the down-death loop state.
 */
using UnityEngine;

public class MonsterCtrlState_Death_Loop : CharCtrlState_Death_Loop
{
    /// <summary>
    /// Null until OnDestroy first runs for a disappearing monster, and set back to null when a fade
    /// completes.
    /// </summary>
    private CoolTime DelayTimer = null;
    private ParticleEffectGripper DeathEffect = null;
    //===============================================================
    public MonsterCtrlState_Death_Loop()
        : base()
    { }

    //===============================================================
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        //---------------------------------
        DelayTimer = null;
        DeathEffect = null;

        // Only non-destroyable monsters swap to the dissolve material. Whatever SetMaterial
        // returns is kept in OriginalMat and put back when the fade ends.
        if (!IsNotDisappearType())
        {
            Material Dissolve = ResManager.Load<Material>("LocalResource", "Material/DissolveMaterial");
            OriginalMat = OwnerSkin.SetMaterial(Dissolve);
        }
    }

    // 루프 애니메이션은 최초 루프 진입 시점에만 한번 재생해줌.
    public override void RunAnim() { }

    protected bool IsNotDisappearType()
    {
        MonsterUnit mu = Owner as MonsterUnit;

        return mu != null && mu.MobStatus.IsDestroyableObject();
    }

    protected bool IsBossType()
    {
        MonsterUnit mu = Owner as MonsterUnit;

        return mu != null && mu.MobStatus.IsBossObject();
    }

    protected float GetHeight()
    {
        MonsterUnit mu = Owner as MonsterUnit;

        if(mu != null)
        {
            return mu.MobSkin.GetHeight();
        }

        return 0f;
    }

    protected override void OnDestroy()
    {
        // Destroyable objects never get a timer, so this method does nothing for them.
        if (DelayTimer == null && !IsNotDisappearType())
        {
            DelayTimer = new CoolTime(GetDelayTime());
        }

        if (DelayTimer != null)
        {
            DelayTimer.TimeUpdate();

            float ratio = DelayTimer.GetRatio();

            // 디졸브
            if (SetDissolve(OwnerSkin, ratio))
            {
                // 파바박.
                if (DeathEffect == null)
                {
                    // 몹 시체가 보이는 타이밍에 이펙트 생성
                    DeathEffect = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject("Mon/Mon_Common/FX_Mon_Common_death");
                    // The effect is requested on the first frame with a nonzero dissolve. If
                    // GetObject gives null, the next frame asks again.
                    if (DeathEffect != null)
                    {
                        DeathEffect.SetPosition(Owner.GetPosition());
                    }
                }
            }

            // 그림자 알파값 스무스하게.
            SetShadowSmoothDisappear(OwnerSkin, ratio);

            if (DelayTimer.IsCool)
            {
                // The skin is restored to its normal look before the unit is cached, so it isn't
                // left dissolved or shadowless.
                OwnerSkin.SetVisible(true);
                OwnerSkin.SetShadowAlpha(1f);
                OwnerSkin.SetMaterial(OriginalMat);

                MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.SetCache(Owner);

                DelayTimer = null;
            }
        }
    }

    public static bool SetDissolve(CharUnitSkin skin, float ratio)
    {
        // Dissolve starts at ratio 1/1.65² ≈ 0.367 and is rescaled to 0..1 over the rest. For
        // example, ratio 0.5 gives (0.5 − 0.367) / 0.633 ≈ 0.21, and sin(π/2 × 0.21) ≈ 0.32 is set
        // as _SliceAmount. Ratio 1 gives 1.
        const float TotDissolveRangeRatio = 1f / 1.65f;
        const float DissolveStartTimeRatio = TotDissolveRangeRatio / 1.65f; 

        float dissolveRatio = 0f;

        if (ratio >= DissolveStartTimeRatio)
        {
            dissolveRatio = (ratio - DissolveStartTimeRatio) * (1f / (1f - DissolveStartTimeRatio));
        }
     
        skin.SetShaderFloat("_SliceAmount", Mathf.Sin((Mathf.PI / 2f) * dissolveRatio));

        // True only once the dissolve has started, which is what triggers the death effect in the
        // callers.
        return dissolveRatio > 0f;
    }

    public static void SetShadowSmoothDisappear(CharUnitSkin skin, float ratio)
    {
        // The shadow fades over the last 30% of the ratio. Ratio 0.85 rescales to 0.5, giving
        // alpha 1 − sin(π/4) ≈ 0.29. Ratio 1 gives alpha 0.
        const float ShadowDisappearStartTimeRatio = 0.7f;

        float shadowDisappearTimeRatio = 0f;

        if (ratio >= ShadowDisappearStartTimeRatio)
        {
            shadowDisappearTimeRatio = (ratio - ShadowDisappearStartTimeRatio) * (1f / (1f - ShadowDisappearStartTimeRatio));
        }

        skin.SetShadowAlpha(1f - Mathf.Sin((Mathf.PI / 2f) * shadowDisappearTimeRatio));
    }

    public static float GetDelayTime()
    {
        // Length passed to CoolTime by both death loop states. The dissolve start ratio above is
        // derived from the same 1.65.
        return 1.65f;
    }
}
