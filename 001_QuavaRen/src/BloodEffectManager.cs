/*
 * Keeps at most one blood effect and one ghost effect on screen, each instantiated under the first
 * NGUI panel. The blood slot holds either the low-HP flashing effect or the zero-HP effect. Each
 * blood setter first removes an effect of the wrong type, then reuses or creates one and calls its
 * OnEnter. Removal runs the effect's own cleanup before destroying its object, and OnDestroy
 * clears both slots.
 */
using UnityEngine;

/// <summary>
/// 피와 관련된 이펙트 관리( 저체력 붉은 이펙트, 0 체력도달시 곰팡이 피는 이펙트, 사망 고스트 이펙트
/// </summary>
public class BloodEffectManager : MonoSingletonWithCreate<BloodEffectManager>
{
    /// <summary>
    /// HP ratio threshold. At or below 0.25 the low-HP effect applies; above it the setters return
    /// and CheckRemoveBloodEffect removes the effect. For example, 0.3 is ignored and 0.2 triggers
    /// it.
    /// </summary>
    public const float BloodHPRate = 0.25f;

    public BaseBloodEffect BloodEffect;
    public BaseBloodEffect GhostEffect;

    /// <summary>
    /// 저체력 도달시 호출
    /// </summary>
    /// <param name="hpRate"></param>
    public void SetBloodEffect(float hpRate)
    {
        if (hpRate > BloodHPRate)
        {
            return;
        }

        // A null slot also fails this type test, so RemoveBloodEffect runs and does nothing. A
        // zero-HP effect in the slot is swapped out here.
        if (!(BloodEffect is global::BloodEffect))
        {
            RemoveBloodEffect();
        }

        // An existing low-HP effect keeps the blink timing it started with. SetBloodDamageEffect
        // is the variant that re-enters with the new ratio.
        if (BloodEffect != null)
        {
            return;
        }

        BloodEffect = CreateEffect("Effect/FXUI_Blood");
        BloodEffect.OnEnter(hpRate);
    }

    /// <summary>
    /// 다른 이펙트에서 호출하여 붉은 이펙트를 보이도록, 이펙트가 없으면 새로 생성
    /// </summary>
    /// <param name="hpRate"></param>
    public void SetBloodDamageEffect(float hpRate)
    {
        if (hpRate > BloodHPRate)
        {
            return;
        }

        if (!(BloodEffect is global::BloodEffect))
        {
            RemoveBloodEffect();
        }

        if (BloodEffect == null)
        {
            BloodEffect = CreateEffect("Effect/FXUI_Blood");
        }

        // Runs even when the effect is reused, so the blink duration is recomputed from the
        // current hpRate.
        BloodEffect.OnEnter(hpRate);
    }

    /// <summary>
    /// 0 체력도달시 호출
    /// </summary>
    public void SetBloodDeadEffect()
    {
        // A low-HP effect in the slot is removed so the zero-HP prefab can replace it.
        if (!(BloodEffect is BloodDeadEffect))
        {
            RemoveBloodEffect();
        }

        if (BloodEffect == null)
        {
            BloodEffect = CreateEffect("Effect/FXUI_BloodDead");
        }

        BloodEffect.OnEnter();
    }

    /// <summary>
    /// 고스트 이펙트 세팅 및 BloodDeadEffect를 참조하여 배경과 피이펙트를 셋
    /// BloodDeadEffect의 프리팹을 로딩하되 GhostEffect스크립트를 붙이고 BloodDeadEffect스크립트를 지워 작동 변경
    /// </summary>
    public void SetGhostEffect()
    {
        if (GhostEffect != null)
        {
            return;
        }

        GhostEffect = CreateEffect("Effect/FXUI_BloodDead");
        // The loaded prefab carries a BloodDeadEffect. A GhostEffect is added beside it, given the
        // same two textures, and the BloodDeadEffect is destroyed, so only the ghost drives the
        // visuals.
        GhostEffect = GhostEffect.gameObject.AddComponent<GhostEffect>();
        if (GhostEffect.GetComponent<BloodDeadEffect>() != null)
        {
            BloodDeadEffect deadEffect = GhostEffect.GetComponent<BloodDeadEffect>();
            GhostEffect.TextureBackground = deadEffect.TextureBackground;
            GhostEffect.TextureBlood = deadEffect.TextureBlood;
            Destroy(GhostEffect.GetComponent<BloodDeadEffect>());
        }

        GhostEffect.OnEnter();
    }

    /// <summary>
    /// 체력 회복될 때 해당 함수를 호출하면 조건에 따라 붉은 이펙트 제거
    /// </summary>
    public void CheckRemoveBloodEffect(float hpRate)
    {
        // Keeps the effect while HP is still at or below the threshold; only a recovery above 0.25
        // removes it.
        if (hpRate <= BloodHPRate)
        {
            return;
        }

        RemoveBloodEffect();
    }

    public void ShowBloodEffect()
    {
        if (BloodEffect != null)
        {
            BloodEffect.OnShow();
        }
    }

    public void ShowGhostEffect()
    {
        if (GhostEffect != null)
        {
            GhostEffect.OnShow();
        }
    }

    public void HideBloodEffect()
    {
        if (BloodEffect != null)
        {
            BloodEffect.OnHide();
        }
    }

    public void HideGhostEffect()
    {
        if (GhostEffect != null)
        {
            GhostEffect.OnHide();
        }
    }

    public void RemoveBloodEffect()
    {
        if (BloodEffect != null)
        {
            BloodEffect.RemoveEffect();
            // RemoveEffect runs first so the effect's tagged tweens are killed before its object
            // is destroyed.
            ResManager.Destroy(BloodEffect.gameObject);
            BloodEffect = null;
        }
    }

    public void RemoveGhostEffect()
    {
        if (GhostEffect != null)
        {
            GhostEffect.RemoveEffect();
            ResManager.Destroy(GhostEffect.gameObject);
            GhostEffect = null;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        RemoveBloodEffect();
        RemoveGhostEffect();
    }

    private BaseBloodEffect CreateEffect(string path)
    {
        GameObject go = ResManager.LoadAndInstantiate("UI", path, false, true);
        GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI1.transform, Vector3.zero, Quaternion.identity, Vector3.one);

        if (go != null)
        {
            // Returns whichever BaseBloodEffect subclass the prefab carries.
            return go.GetComponent<BaseBloodEffect>();
        }
        return null;
    }
}
