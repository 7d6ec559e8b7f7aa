using UnityEngine;

/// <summary>
/// A skill's bullet, moved by BulletMoveNetEvent (a GameUnitEvent) from its Table_SKILL_HIT_DATA
/// row; the server tells when it is destroyed and why.
/// </summary>
public class BulletUnit : GameUnit
{
    /// <summary>
    /// Destroy reasons: the bullet hit something (explodes) or ran out (removed).
    /// </summary>
    public const int DestroyReasonExplode = 0;
    public const int DestroyReasonRemove = 1;

    public Table_SKILL_HIT_DATA HitData { get; protected set; }

    protected override void Awake()
    {
        base.Awake();
        UnitType = GameUnitType.Bullet;
    }

    /// <summary>
    /// Sets the row and puts its bullet effect under the unit.
    /// </summary>
    public void Init(string id, Table_SKILL_HIT_DATA hitData)
    {
        name = id;
        HitData = hitData;
        if (hitData != null && !string.IsNullOrEmpty(hitData.bullet_Effect))
        {
            GameObject effect = ResManager.LoadAndInstantiate("Effect", hitData.bullet_Effect, false, true);
            if (effect != null)
            {
                effect.transform.parent = transform;
                effect.transform.localPosition = Vector3.zero;
            }
        }
    }

    /// <summary>
    /// The explode effect (reason 0) or the remove effect (any other reason) where the bullet is.
    /// </summary>
    public void CreateDestroyEffect(int reason)
    {
        if (HitData == null)
            return;
        string path = reason == DestroyReasonExplode ? HitData.bullet_Explode_Effect : HitData.bullet_Remove_Effect;
        if (string.IsNullOrEmpty(path))
            return;
        GameObject effect = ResManager.LoadAndInstantiate("Effect", path, false, true);
        if (effect != null)
            effect.transform.position = transform.position;
    }
}
