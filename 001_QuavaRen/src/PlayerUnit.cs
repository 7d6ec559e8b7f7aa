using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// A hero in a scene: the avatar (the local player) or another player, or a display copy in a UI
/// (inventory, PvP room). Built by GameUnitManager.CreatePlayer from an ActorData: its status is a
/// PlayerStatus fed by the actor's equipment, its skin a PlayerUnitSkin. Adds input/auto/half-auto
/// switches, the over-drive gauge, the network senders/receivers and the card effects.
/// </summary>
public partial class PlayerUnit : CharUnit
{
    /// <summary>
    /// Where the card effect is shown, which fixes its scale.
    /// </summary>
    public enum CardFxType
    {
        None,
        Equip,
        PVPRoom,
        RaidRoom,
    }

    public ActorData Actor { get; protected set; }

    public PlayerStatus PcStatus { get { return Status as PlayerStatus; } }

    public PlayerUnitSkin PcSkin { get { return Skin as PlayerUnitSkin; } }

    /// <summary>
    /// The avatar takes the player's input while this is true.
    /// </summary>
    public bool IsInput { get; protected set; }

    /// <summary>
    /// Auto battle for a moment after the pad is released (HalfAutoEvent).
    /// </summary>
    public bool IsHalfAuto { get; set; }

    public int OverDrivePoint { get; protected set; }

    /// <summary>
    /// Auto battle picks its own targets (off while the player aims by hand).
    /// </summary>
    public bool IsAutoTarget { get; set; }

    /// <summary>
    /// Where auto play runs to (the dungeon's last sector end).
    /// </summary>
    public Vector3 Destination { get; protected set; }

    /// <summary>
    /// The card effect's scale mode last set by FixedFxScale.
    /// </summary>
    public CardFxType CurCardFxType { get; protected set; }

    /// <summary>
    /// Uniq number of the active skill now cast (0 when none); hits carry it to CheckSkillActiveHit.
    /// </summary>
    protected int ActiveSkillUniqNum = 0;
    protected int LastHitSkillUniqNum = -1;

    protected override void Awake()
    {
        base.Awake();
        UnitType = GameUnitType.Player;
        EnemyFlags = GameUnitType.Monster | GameUnitType.Boss | GameUnitType.EnemyPlayer;
        IsInput = true;
    }

    /// <summary>
    /// Sets the unit up for an actor: id, status from the actor's equipment, skills and skin.
    /// </summary>
    public virtual void Init(string id, ActorData actor, bool async)
    {
        Actor = actor;
        name = id;
        SetStatus(new PlayerStatus());
        Status.ID = id;
        if (actor != null)
        {
            Status.Level = actor.level;
            Status.Name = actor.name;
            SetEquipManager(actor.equipMng);
        }
        PostSetStatus();
        SetSkin(async);
        InitSkills();
    }

    partial void InitSkills();

    public void SetAvatar(bool isAvatar)
    {
        IsAvatar = isAvatar;
    }

    public override int GetLevel()
    {
        return Actor != null ? Actor.level : base.GetLevel();
    }

    /// <summary>
    /// Re-reads the equipment into the status (abilities, passives, cool times).
    /// </summary>
    public void SetEquipManager(EquipManager equipMng)
    {
        if (PcStatus != null && equipMng != null)
            PcStatus.SetInfo(equipMng);
    }

    /// <summary>
    /// Status from the actor again (levels and equipment may have changed). A unit added bare,
    /// without Init (the PvP loading card's), gets its status and skin here.
    /// </summary>
    public void SetStatus()
    {
        if (Status == null)
        {
            SetStatus(new PlayerStatus());
            Skin = gameObject.AddComponent<PlayerUnitSkin>();
        }
        if (Actor != null)
        {
            Status.Level = Actor.level;
            SetEquipManager(Actor.equipMng);
        }
    }

    /// <summary>
    /// After the status is set: maximum HP/SP from the final values, and full HP/SP.
    /// </summary>
    public void PostSetStatus()
    {
        if (Status == null)
            return;
        Status.UpdateMaxStaus(this);
        Status.SetHp(Status.MaxHp);
        Status.SetSp(Status.MaxSp);
    }

    /// <summary>
    /// Updates the unit after its actor's data changed (equipment, level).
    /// </summary>
    public void UpdateInfo()
    {
        SetStatus();
        PostSetStatus();
        SetEquipment();
    }

    public bool IsEquip(eEQUIP_SLOT slot)
    {
        return PcStatus != null && PcStatus.IsEquip(slot);
    }

    #region Skin
    public void SetSkin(bool async = false)
    {
        if (Skin == null)
        {
            Skin = GetComponent<PlayerUnitSkin>();
            if (Skin == null)
                Skin = gameObject.AddComponent<PlayerUnitSkin>();
        }
        Skin.InitSkin(this, async);
        SetEquipment();
    }

    public bool SetEquipment()
    {
        if (Skin == null)
            return false;
        bool changed = Skin.SetEquipment(this);
        CheckViewCostume();
        return changed;
    }

    /// <summary>
    /// The armour parts are hidden while a costume is worn and the actor shows costumes.
    /// </summary>
    public void CheckViewCostume()
    {
        if (PcSkin == null || PcStatus == null)
            return;
        bool costume = PcStatus.IsEquip(eEQUIP_SLOT.COSTUME) && Actor != null && Actor.IsCostumeSkin;
        PcSkin.SetVisible(eEQUIP_SLOT.HEAD, !costume);
        PcSkin.SetVisible(eEQUIP_SLOT.UPPER, !costume);
        PcSkin.SetVisible(eEQUIP_SLOT.PANTS, !costume);
        PcSkin.SetVisible(eEQUIP_SLOT.GLOVE, !costume);
        PcSkin.SetVisible(eEQUIP_SLOT.BOOTS, !costume);
    }

    /// <summary>
    /// After a weapon part changes: the animator follows the equipment's controller.
    /// </summary>
    public void SetWeapon()
    {
        if (PcStatus != null)
        {
            string ctrl = PcStatus.GetAniCtrlName();
            if (!string.IsNullOrEmpty(ctrl))
                SetAnimatorController(ctrl);
        }
    }

    /// <summary>
    /// The effect of the equipped weapon cards; shown again after every equipment change.
    /// </summary>
    public void SetCardEffect()
    {
        SetCardFxRenderQ();
    }

    public void FixedFxScale(CardFxType type)
    {
        CurCardFxType = type;
    }

    /// <summary>
    /// Card effects draw after the skin (UI copies use the skin's custom queue).
    /// </summary>
    public void SetCardFxRenderQ()
    {
        if (PcSkin != null && PcSkin.CustomRenderQueue != -1)
            SetRenderQueue(PcSkin.CustomRenderQueue);
    }

    /// <summary>
    /// Tells the unit its equipment changed (the skin and status follow).
    /// </summary>
    public void SendEquipmentChangingMsg()
    {
        UpdateInfo();
    }
    #endregion

    #region Input and auto
    public void SetInput(bool isInput)
    {
        IsInput = isInput;
    }

    public void SetDestination(Vector3 destination)
    {
        Destination = destination;
        SetMovePoint(destination);
    }
    #endregion

    #region Over drive
    /// <summary>
    /// A skill's first hit (per cast) fills the over-drive gauge by its point value.
    /// </summary>
    public void CheckSkillActiveHit(int skillUniqNum, int overDrivePoint)
    {
        if (skillUniqNum == LastHitSkillUniqNum)
            return;
        LastHitSkillUniqNum = skillUniqNum;
        AddOverDrivePoint(overDrivePoint);
    }

    /// <summary>
    /// Being hit fills the gauge by the race's damaged point.
    /// </summary>
    public void DamagedOverDriverPointAdd()
    {
        Table_PC_RACE race = PcStatus != null && PcStatus.EquicMng != null ? PcStatus.EquicMng.PcRace : null;
        if (race != null)
            AddOverDrivePoint(race.over_Drive_Skill_Beattacked_Point);
    }

    public void AddOverDrivePoint(int point)
    {
        Table_PC_RACE race = PcStatus != null && PcStatus.EquicMng != null ? PcStatus.EquicMng.PcRace : null;
        int max = race != null ? race.over_Drive_Skill_Max_Point : int.MaxValue;
        OverDrivePoint = Mathf.Clamp(OverDrivePoint + point, 0, max);
    }

    /// <summary>
    /// The server's gauge value (raid, PvP) replaces the local one.
    /// </summary>
    public void ServerOverDrivePoint(int point)
    {
        OverDrivePoint = Mathf.Max(0, point);
    }

    public bool IsFullOverDrivePoint()
    {
        Table_PC_RACE race = PcStatus != null && PcStatus.EquicMng != null ? PcStatus.EquicMng.PcRace : null;
        return race != null && OverDrivePoint >= race.over_Drive_Skill_Max_Point;
    }

    public void ResetOverDrivePoint()
    {
        OverDrivePoint = 0;
    }

    /// <summary>
    /// A new uniq number for each active skill cast.
    /// </summary>
    public int NextActiveSkillUniqNum()
    {
        return ++ActiveSkillUniqNum;
    }

    public int GetActiveSkillUniqNum()
    {
        return ActiveSkillUniqNum;
    }
    #endregion
}
