using UnityEngine;

/// <summary>
/// A unit's running numbers: id, level, HP/SP, its Ability sums and its passive/buff manager, plus
/// the HUD hooks that PlayerStatus fills in. HP and SP stay between 0 and their maximum.
/// </summary>
public partial class CharStatus
{
    /// <summary>
    /// The unit's id as the network knows it (hero index or spawn index, as text).
    /// </summary>
    public string ID { get; set; }

    public int Level { get; set; }

    /// <summary>
    /// The name shown for the unit (a hero's name).
    /// </summary>
    public string Name { get; set; }

    public int CurHp { get; protected set; }
    public int MaxHp { get; protected set; }
    public int CurSp { get; protected set; }
    public int MaxSp { get; protected set; }

    public Ability Ability { get; protected set; }

    /// <summary>
    /// The unit this status was initialised for.
    /// </summary>
    public GameUnit Owner { get; protected set; }

    public CharStatus()
    {
        ID = string.Empty;
        Name = string.Empty;
        Level = 1;
        Ability = new Ability();
        CreateBuffManager();
    }

    // The passive/buff manager lives in CharStatus.Buff.cs (it needs the particle classes).
    partial void CreateBuffManager();
    partial void InitBuffManager(GameUnit unit);
    partial void UpdateBuffManager();

    /// <summary>
    /// The id as the number it spells (a hero's or object's index); 0 when it is not one.
    /// </summary>
    public long GetID()
    {
        long id;
        long.TryParse(ID, out id);
        return id;
    }

    /// <summary>
    /// True when the unit's id is the given one (compared as text).
    /// </summary>
    public bool IsEqual<T>(T id)
    {
        return id != null && ID == id.ToString();
    }

    public virtual void InitStatus(GameUnit unit)
    {
        Owner = unit;
        InitBuffManager(unit);
    }

    public virtual void Update(GameUnit owner)
    {
        UpdateBuffManager();
    }

    #region HP / SP
    public float GetHpRatio()
    {
        if (MaxHp <= 0)
            return 0f;
        return Mathf.Clamp01((float)CurHp / MaxHp);
    }

    public float GetSpRatio()
    {
        if (MaxSp <= 0)
            return 0f;
        return Mathf.Clamp01((float)CurSp / MaxSp);
    }

    public void SetMaxHp(int maxHp)
    {
        MaxHp = Mathf.Max(0, maxHp);
        CurHp = Mathf.Clamp(CurHp, 0, MaxHp);
    }

    public void SetMaxSp(int maxSp)
    {
        MaxSp = Mathf.Max(0, maxSp);
        CurSp = Mathf.Clamp(CurSp, 0, MaxSp);
    }

    public virtual void SetHp(int hp)
    {
        CurHp = Mathf.Clamp(hp, 0, MaxHp);
    }

    public virtual void SetAddHp(int add)
    {
        SetHp(CurHp + add);
    }

    public virtual void SetSp(int sp)
    {
        CurSp = Mathf.Clamp(sp, 0, MaxSp);
    }

    public virtual void SetAddSp(int add)
    {
        SetSp(CurSp + add);
    }
    #endregion

    #region Animator names
    public virtual string GetAniCtrlName()
    {
        return null;
    }

    public virtual string GetAniAvatarName()
    {
        return null;
    }
    #endregion

    #region HUD
    public virtual void InitHUD(GameUnit owner)
    {
    }

    /// <summary>
    /// Makes the HUD when the unit has none yet, else shows it with its current values.
    /// </summary>
    public void UpdateHUD(GameUnit owner)
    {
        if (!IsShowHUD())
            InitHUD(owner);
        SetHp(CurHp);
        SetSp(CurSp);
    }

    public virtual void LateUpdateHUD(GameUnit owner)
    {
    }

    public virtual void SetHUDColor(bool isAlly)
    {
    }

    public virtual void ShowHUD(bool show = true)
    {
    }

    public virtual bool IsShowHUD()
    {
        return false;
    }

    public virtual void DestroyHUD()
    {
    }
    #endregion
}
