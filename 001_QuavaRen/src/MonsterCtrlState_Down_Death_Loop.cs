/*
 * Runs the same post-death fade as the normal death loop, for monsters that died while down,
 * reusing that class's static dissolve, shadow and delay helpers. Unlike that state, it always
 * swaps to the dissolve material and always starts the timer, with no exception for destroyable
 * objects. Each OnDestroy call advances the fade. When the fade finishes, the skin's visibility,
 * shadow alpha and saved material are restored, and the unit is handed to the unit manager's
 * cache.
 */
using UnityEngine;

public class MonsterCtrlState_Down_Death_Loop : CharCtrlState_Down_Death_Loop
{
    private CoolTime DelayTimer = null;
    private ParticleEffectGripper DeathEffect = null;
    //===============================================================
    public MonsterCtrlState_Down_Death_Loop()
        : base()
    { }

    //===============================================================
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        //---------------------------------
        DelayTimer = null;
        DeathEffect = null;

        // Every monster gets the dissolve material here. What SetMaterial returns is kept in
        // OriginalMat so it can be restored at the end of the fade.
        Material Dissolve = ResManager.Load<Material>("LocalResource", "Material/DissolveMaterial");
        OriginalMat = OwnerSkin.SetMaterial(Dissolve);
    }

    // 루프 애니메이션은 최초 루프 진입 시점에만 한번 재생해줌.
    public override void RunAnim() { }

    //===============================================================
    public override void OnEnter()
    {
        base.OnEnter();
        //---------------------------------
    }

    //===============================================================
    public override void OnUpdate()
    {
        base.OnUpdate();
        //---------------------------------
    }

    protected bool IsNotDisappearType()
    {
        MonsterUnit mu = Owner as MonsterUnit;

        // True only for a MonsterUnit whose status reports a boss object. OnDestroy does not
        // consult it.
        return mu != null && mu.MobStatus.IsBossObject();
    }

    protected override void OnDestroy()
    {
        // A timer starts on the first call, and again after each completed fade, since completion
        // sets it back to null.
        if (DelayTimer == null)
        {
            DelayTimer = new CoolTime(MonsterCtrlState_Death_Loop.GetDelayTime());
        }

        if (DelayTimer != null)
        {
            DelayTimer.TimeUpdate();

            float ratio = DelayTimer.GetRatio();

            // 디졸브
            if (MonsterCtrlState_Death_Loop.SetDissolve(OwnerSkin, ratio))
            {
                // 파바박.
                if(DeathEffect == null)
                {
                    // 몹 시체가 보이는 타이밍에 이펙트 생성
                    DeathEffect = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject("Mon/Mon_Common/FX_Mon_Common_death");
                    // The death effect is requested at the first frame with a nonzero dissolve. A
                    // null result is retried on the next frame.
                    if (DeathEffect != null)
                    {
                        DeathEffect.SetPosition(Owner.GetPosition());
                    }
                }                
            }

            // 그림자 알파값 스무스하게.
            MonsterCtrlState_Death_Loop.SetShadowSmoothDisappear(OwnerSkin, ratio);

            if (DelayTimer.IsCool)
            {
                OwnerSkin.SetVisible(true);
                OwnerSkin.SetShadowAlpha(1f);
                OwnerSkin.SetMaterial(OriginalMat);

                // Caching comes after the restore, so the unit is cached with its saved material
                // back on.
                MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.SetCache(Owner);

                DelayTimer = null;
            }
        }
    }


}
