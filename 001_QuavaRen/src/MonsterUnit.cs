using UnityEngine;

/// <summary>
/// A monster (or destroyable object) in a scene, built by GameUnitManager.CreateMonster from its
/// Table_MOB row: a MonsterStatus and a plain CharUnitSkin. AI runs while it is auto and has no
/// "no brain" reason held.
/// </summary>
public partial class MonsterUnit : CharUnit
{
    public MonsterStatus MobStatus { get { return Status as MonsterStatus; } }

    public CharUnitSkin MobSkin { get { return Skin; } }

    protected override void Awake()
    {
        base.Awake();
        UnitType = GameUnitType.Monster;
        EnemyFlags = GameUnitType.Player | GameUnitType.AllyPlayer | GameUnitType.EnemyPlayer;
    }

    public virtual void Init(string id, Table_MOB tableInfo)
    {
        name = id;
        MonsterStatus status = new MonsterStatus();
        status.SetInfo(tableInfo);
        SetStatus(status);
        Status.ID = id;
        Status.UpdateMaxStaus(this);
        Status.SetHp(Status.MaxHp);
        Status.SetSp(Status.MaxSp);
        if (tableInfo != null && (tableInfo.grade == eGRADE.BOSS || tableInfo.grade == eGRADE.RADEBOSS))
            UnitType = GameUnitType.Boss;

        if (Skin == null)
        {
            Skin = GetComponent<CharUnitSkin>();
            if (Skin == null)
                Skin = gameObject.AddComponent<CharUnitSkin>();
        }
        Skin.InitSkin(this, false);
        SkillManager skillMng = new SkillManager();
        skillMng.SetSkills(tableInfo != null ? tableInfo.mob_Skill : null);
        SetSkillManager(skillMng);
        if (!string.IsNullOrEmpty(MobStatus.GetAniCtrlName()))
            SetAnimatorController(MobStatus.GetAniCtrlName());
    }

    /// <summary>
    /// AI decides only while auto and no reason holds the brain off.
    /// </summary>
    public bool IsThinking()
    {
        return IsAuto && !IsNoBrain.Value && !IsDied();
    }

    public override void SetTimeScale(float scale)
    {
        base.SetTimeScale(scale);
        Animator animator = GetAnimator();
        if (animator != null)
            animator.speed = scale;
    }
}
