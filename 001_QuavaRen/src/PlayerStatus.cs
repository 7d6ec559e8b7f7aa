/*
 * Extends CharStatus for player characters with cooldown timers, equipment-derived abilities and
 * passives, premium buff lookup and a floating HUD gauge. InitStatus must run first because it
 * creates the cooldown dictionaries and the auto-battle and regeneration timers that Update
 * advances every frame. SetInfo takes an EquipManager and rebuilds abilities, passives and the
 * per-skill cooldown entries from its actor. The HUD path borrows a PlayerStatusInfo from
 * BattleStatusManager in InitHUD, moves it each LateUpdateHUD and returns it in DestroyHUD.
 * Name-tag and chat registrations are keyed by ID parsed as a long.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Player 스텟관련
/// </summary>
public class PlayerStatus:CharStatus
{
    /// <summary>
    /// 스킬 자동사용 쿨타임
    /// </summary>
    public CoolTime AutoBattleSkillCoolTime = null;
    
    /// <summary>
    /// HP SP 리젠 쿨타임
    /// </summary>
    public CoolTime RegenerationCoolTime = null;

    /// <summary>
    /// 무기 쿨타임
    /// </summary>
    public Dictionary<eEQUIP_SLOT, CoolTime> CoolTimes { get; protected set; }

    /// <summary>
    /// 스킬 쿨타임
    /// </summary>
    public Dictionary<SkillNum, CoolTime> SkillCoolTimes { get; protected set; }

    /// <summary>
    /// 글로벌 스킬 쿨타임
    /// </summary>
    public float GlobalSkillCoolTime { get { return 0.4f; } }


    /// <summary>
    /// 장비
    /// </summary>
    public EquipManager EquicMng { get; protected set; }

    /// <summary>
    /// 프리미엄 버프 패킷 값.
    /// </summary>
    public Dictionary<eOPTION_LIST, int> PremiumBuff { get; protected set; }

    /// <summary>
    /// Pooled HUD widget taken in CreateBattleStaute and returned in DestroyBattleStaute; IsShowHUD
    /// reports only whether it is held.
    /// </summary>
    private PlayerStatusInfo StatusInfo = null;
    /// <summary>
    /// Camera that renders StatusInfo's layer, used to turn a screen point back into a world
    /// position for the widget; cleared in DestroyHUD.
    /// </summary>
    private Camera UICam;

    public override void InitStatus(GameUnit unit)
    {
        base.InitStatus(unit);
        // Any call to the cooldown setters or getters before InitStatus would hit these
        // dictionaries while they are still null; calling InitStatus again discards every stored
        // cooldown.
        CoolTimes = new Dictionary<eEQUIP_SLOT, CoolTime>();
        SkillCoolTimes = new Dictionary<SkillNum,CoolTime>();
        // The auto-battle timer starts at 0.0f and the regeneration timer at 5.0f.
        AutoBattleSkillCoolTime = new CoolTime(0.0f);
        RegenerationCoolTime = new CoolTime(5.0f);
    }

    /// <summary>
    /// 쿨타임 설정
    /// </summary>
    /// <param name="type"></param>
    /// <param name="time"></param>
    public void SetCoolTime(eEQUIP_SLOT type,float time)
    {
        // An existing slot keeps its CoolTime instance and only has its time reset; a new slot
        // gets a fresh instance.
        if (CoolTimes.ContainsKey(type))
        {
            CoolTimes[type].SetTime(time);
        }
        else
        {
            CoolTimes.Add(type, new CoolTime(time));
        }
    }

    /// <summary>
    /// 쿨타임 가져오기
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public float GetRemainCoolTime(eEQUIP_SLOT type)
    {
        if (CoolTimes.ContainsKey(type))
        {
            return CoolTimes[type].RemainingTime;
        }
        // A slot that was never set reports 0.0f.
        return 0.0f;
    }

    /// <summary>
    /// 스킬 쿨타임 설정
    /// </summary>
    /// <param name="num"></param>
    /// <param name="coolTime"></param>
    public void SetSkillCoolTime(SkillNum num,float coolTime)
    {
        if (SkillCoolTimes.ContainsKey(num))
        {
            SkillCoolTimes[num].SetTime(coolTime);
        }
        else
        {
            SkillCoolTimes.Add(num, new CoolTime(coolTime));
        }

        // Global cooldown: every other skill whose remaining time is below 0.4f is raised to 0.4f.
        // For example, with Skill2 at 0.1f and Skill3 at 2.0f, Skill2 becomes 0.4f and Skill3 is
        // untouched. Enumerating Keys while calling SetTime is valid because only the CoolTime
        // objects change, not the dictionary itself.
        foreach(var Key in SkillCoolTimes.Keys)
        {
            if (Key == num)
            {
                continue;
            }

            if (SkillCoolTimes[Key].RemainingTime < GlobalSkillCoolTime)
            {
                SkillCoolTimes[Key].SetTime(GlobalSkillCoolTime);
            }
        }
        // The config value is scaled by 0.01, so a setting of 150 gives 1.5f. Every skill use
        // restarts this timer.
        AutoBattleSkillCoolTime.SetTime(Singleton<VData>.Instance.GlobalConfig.autobattle_Cooltime * 0.01f);
    }
    /// <summary>
    /// 스킬 쿨타임 가져오기
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public float GetRemainSkillCoolTime(SkillNum num)
    {
        if (SkillCoolTimes.ContainsKey(num))
        {
            return SkillCoolTimes[num].RemainingTime;
        }
        return 0.0f;
    }
    /// <summary>
    /// Returns whatever CoolTime.GetRatio gives, or 0.0f for a skill that has no entry.
    /// </summary>
    public float GetRemainSkillCoolRatio(SkillNum num)
    {
        if (SkillCoolTimes.ContainsKey(num))
        {
            return SkillCoolTimes[num].GetRatio();
        }
        return 0.0f;
    }

    /// <summary>
    /// 특정 유닛 쿨타임 업데이트
    /// </summary>
    private void UpdateCooltime()
    {
        foreach(var cool in CoolTimes)
        {
            cool.Value.TimeUpdate();
        }
        foreach(var cool in SkillCoolTimes)
        {
            cool.Value.TimeUpdate();
        }
        // These two are public fields that outside code can set to null, so they are checked here;
        // the dictionaries are not.
        if (AutoBattleSkillCoolTime != null)
        {
            AutoBattleSkillCoolTime.TimeUpdate();
        }
        if (RegenerationCoolTime != null)
        {
            RegenerationCoolTime.TimeUpdate();
        }
    }

    /// <summary>
    /// 매프레임 업데이트
    /// </summary>
    /// <param name="owner"> 소유주 </param>
    public override void Update(GameUnit owner)
    {
        base.Update(owner);
        // Cooldowns advance after the base class update, once per frame.
        UpdateCooltime();
    }


    /// <summary>
    /// 장비매니져 정보 넣기
    /// </summary>
    /// <param name="equipMng"></param>
    public void SetInfo(EquipManager equipMng)
    {
        // The manager is stored even when Ability is null. In that case the early return skips the
        // ability, passive and skill-cooldown rebuild, so SkillCoolTimes keeps its earlier
        // entries.
        EquicMng = equipMng;
        
        if (Ability == null)
        {
            return;
        }
        
        // Ability is rebuilt from scratch: it is reset, then the actor's level ability is summed
        // as base and AddAbility as additional.
        Ability.Reset();
        Ability.SumBaseAbility(EquicMng.actor.levelAbility);
        Ability.SumAddAbility(EquicMng.actor.AddAbility);

        // SetPassive reads EquicMng, so it must come after the assignment above.
        SetPassive();
        
        // Clearing drops any remaining cooldowns, and it is also why the Adds below cannot throw
        // on a duplicate key. Skill packs 0 to 3 map to Skill1 to Skill4 and pack 4 maps to
        // Survive, each starting at 0.0f; slots without a pack get no entry.
        SkillCoolTimes.Clear();

        if (equipMng.actor.skillMng.GetSkillPackForSkill(0) != null)
        {
            SkillCoolTimes.Add(SkillNum.Skill1, new CoolTime(0.0f));
        }
        if (equipMng.actor.skillMng.GetSkillPackForSkill(1) != null)
        {
            SkillCoolTimes.Add(SkillNum.Skill2, new CoolTime(0.0f));
        }
        if (equipMng.actor.skillMng.GetSkillPackForSkill(2) != null)
        {
            SkillCoolTimes.Add(SkillNum.Skill3, new CoolTime(0.0f));
        }
        if (equipMng.actor.skillMng.GetSkillPackForSkill(3) != null)
        {
            SkillCoolTimes.Add(SkillNum.Skill4, new CoolTime(0.0f));
        }
        if (equipMng.actor.skillMng.GetSkillPackForSkill(4) != null)
        {
            SkillCoolTimes.Add(SkillNum.Survive, new CoolTime(0.0f));
        }
        
        return;

    }


    public void SetPremiumBuff(List<int> premiumBuffIDs)
    {
        // Replaces the whole premium buff table with the one PremiumManager builds from the given
        // IDs.
        PremiumBuff = PremiumManager.GetBuffDictByPremiumIDList(premiumBuffIDs);
    }

    public int GetPremiumBuff(eOPTION_LIST option)
    {
        // For the local player, whose actor index matches VData's Player, the live value comes
        // from the PremiumManager singleton. Other players use the stored PremiumBuff table, and
        // -1 means the option is absent or no table has been set. EquicMng must already be set by
        // SetInfo.
        if (EquicMng.actor.index == Singleton<VData>.Instance.Player.index)
        {
            return MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.GetBuffAbilityValue(option);
        }

        if (PremiumBuff != null && PremiumBuff.ContainsKey(option))
        {
            return PremiumBuff[option];
        }
        return -1;
    }


    /// <summary>
    /// 패시브 Set
    /// </summary>
    public virtual void SetPassive()
    {
        // The passive manager is prepared and emptied before anything is added, so a null
        // SkillDict leaves the unit with no passives at all.
        PassiveAndBuffMng.InitEquipManager();
        
        ClearPassive();

        ActorData actor= EquicMng.actor;

        if (actor.SkillDict == null)
        {
            return;
        }
        
        QuavaRen.CHeroSkillInfo skillInfo = null;

        // Slots 0 to 2 are read from each passive list, so both lists must hold at least three
        // entries. Null entries are skipped.
        for (int i = 0; i < 3; ++i)
        {
            if (actor.SkillDict[UserSkillType.BasePassive][i] != null)
            {
                skillInfo = actor.SkillDict[UserSkillType.BasePassive][i];
                PassiveAndBuffMng.Add(TableHelper.GetSkillData(skillInfo));
            }

            // A unit with no job skips only the job passive for that slot; its base passive has
            // already been added above.
            if (actor.Job == eREQUIREMENT_JOB.NONE)
            {
                continue;
            }
            if (actor.SkillDict[UserSkillType.JobPassive][i] != null)
            {
                skillInfo = actor.SkillDict[UserSkillType.JobPassive][i];
                PassiveAndBuffMng.Add(TableHelper.GetSkillData(skillInfo));
            }
        }

    }
    /// <summary>
    /// 패시브 clear
    /// </summary>

    public virtual void ClearPassive()
    {
        if (PassiveAndBuffMng != null)
            PassiveAndBuffMng.Clear();
    }



    /// <summary>
    /// True only when the job level is 2 or more and the item in slot 0 is the weapon type paired
    /// with the job: KNIGHT with sword and shield, WARRIOR with two-handed sword, ASSASSIN with
    /// claw, ROGUE with dagger, WIZARD with wand, SORCERER with staff.
    /// </summary>
    public bool IsMySecondJobWeapon()
    {
        if (EquicMng == null)
            return false;
        if (EquicMng.actor.JobLevel < 2)
            return false;

        var weapon = EquicMng.getAt(0);
        if (weapon == null)
            return false;

        Equipment w = weapon as Equipment; 
        if ((EquicMng.actor.Job == eREQUIREMENT_JOB.KNIGHT && w.weaponType == eWEAPON_TYPE.SWORD_SHIELD) || 
            (EquicMng.actor.Job == eREQUIREMENT_JOB.WARRIOR && w.weaponType == eWEAPON_TYPE.TWO_HANDED_SWORD) || 
            (EquicMng.actor.Job == eREQUIREMENT_JOB.ASSASSIN && w.weaponType == eWEAPON_TYPE.CLAW) || 
            (EquicMng.actor.Job == eREQUIREMENT_JOB.ROGUE && w.weaponType == eWEAPON_TYPE.DAGGER) || 
            (EquicMng.actor.Job == eREQUIREMENT_JOB.WIZARD && w.weaponType == eWEAPON_TYPE.WAND) ||
             (EquicMng.actor.Job == eREQUIREMENT_JOB.SORCERER && w.weaponType == eWEAPON_TYPE.STAFF))
            return true;
        return false;
    }




    /// <summary>
    /// 착용중인 장비들 Key value 값으로 리턴
    /// </summary>
    public Dictionary<eEQUIP_SLOT, int> GetEquipmentsDic()
    {
        if (EquicMng == null)
            return null;

        // Empty slots are left out, so once EquicMng is set the result may be empty but is never
        // null.
        Dictionary<eEQUIP_SLOT, int> items = new Dictionary<eEQUIP_SLOT, int>();

        SetEquip(eEQUIP_SLOT.HEAD, ref items);
        SetEquip(eEQUIP_SLOT.UPPER, ref items);
        SetEquip(eEQUIP_SLOT.PANTS, ref items);
        SetEquip(eEQUIP_SLOT.GLOVE, ref items);
        SetEquip(eEQUIP_SLOT.BOOTS, ref items);
        SetEquip(eEQUIP_SLOT.COSTUME, ref items);
        SetEquip(eEQUIP_SLOT.WEAPON, ref items);
        return items;
    }

    protected void SetEquip(eEQUIP_SLOT type, ref Dictionary<eEQUIP_SLOT, int > items)
    {
        if (EquicMng == null)
            return;

        // The slot enum value is cast to int and used directly as the equip manager's index.
        Equipment equip = EquicMng.getAt((int)type) as Equipment;
        if (equip != null)
        {
            items.Add(type, equip.Index);
        }
    }

    public bool IsEquip(eEQUIP_SLOT type)
    {
        if (EquicMng != null)
        {
            Equipment equip = EquicMng.getAt((int)type) as Equipment;
            // True when the slot holds an Equipment; with no equip manager the answer is false.
            return (equip != null);
        }
        return false;
    }

    /// <summary>
    /// 어태치 방식이 2개인 무기타입인가?
    /// </summary>
    public bool IsTwoAttachedWeaponType(eWEAPON_TYPE weaponType)
    {

        // Sword and shield, claw and dagger each use two attach points; every other type uses one.
        switch (weaponType)
        {
            case eWEAPON_TYPE.SWORD_SHIELD:
            case eWEAPON_TYPE.CLAW:
            case eWEAPON_TYPE.DAGGER:
                    return true;
            default:
                return false;
        }
    }
    public string[] GetPathParts(Table_ITEM_INFO equip)
    {
        if (equip == null)
            return null;
        List<string> paths = new List<string>();

        string path = equip.prefab_Name;
        // Two-attach weapons also get a left-hand prefab, so a prefab name "W01" yields ["W01",
        // "W01_L"].
        if (IsTwoAttachedWeaponType(equip.weapon_Type))
        {
            paths.Add(path);
            paths.Add(path + "_L");
        }
        else
            paths.Add(path);

        return paths.ToArray();
    }
    public string GetPathHair()
    {
        // Unlike the animator getters below, this assumes EquicMng is already set.
        return "Hair/" + EquicMng.hair;
    }

    public string GetPathFace()
    {
        return "Face/" + EquicMng.face;
    }

    public override string GetAniCtrlName()
    {
        // Both animator getters return null until SetInfo has supplied an equip manager.
        if (EquicMng != null)
        {
            return EquicMng.aniCtrlName;
        }
        return null;
    }

    public override string GetAniAvatarName()
    {
        if (EquicMng != null)
        {
            return EquicMng.avatar;
        }
        return null;
    }

    public override void LateUpdateHUD(GameUnit owner)
    {
        base.LateUpdateHUD(owner);
        // The gauge is repositioned after the base HUD update on every late update.
        UpdateStatusInfo(owner);
    }
    private void UpdateStatusInfo(GameUnit owner)
    {
        if (StatusInfo != null && UICam != null)
        {
            // The owner's gauge point is projected to screen space with Camera.main, z is
            // flattened, and the result is mapped back into the UI camera's world space. This
            // requires owner to be a CharUnit.
            Vector3 pos = Camera.main.WorldToScreenPoint((owner as CharUnit).GetGaugePosition());
            pos.z = 0;
            StatusInfo.transform.position = UICam.ScreenToWorldPoint(pos);
        }
    }
    public override void InitHUD(GameUnit owner)
    {
        base.InitHUD(owner);
        //미니맵상에서 상태정보(HP 이름)
        CreateBattleStaute();
        //미니맵 네임태그 등록 
        RegisterNameTag();
        
        // 채팅 태그 등록 
        RegisterChatObj(owner);
        // HP 
        ChangeHpForHUD();
        //SP
        ChangeSpForHUD();
        // Places the new widget at once so it does not show at a stale position until the next
        // late update.
        UpdateStatusInfo(owner);
    }
    public override void SetHUDColor(bool isAlly)
    {
        base.SetHUDColor(isAlly);
        // Ally or enemy status picks the HP gauge sprite.
        if (StatusInfo != null)
            StatusInfo.SetHpGaugeSprite(isAlly);
    }
    public override void ShowHUD(bool show)
    {
        // Does not call the base class; it only toggles this widget and the name tag.
        if (StatusInfo != null)
        {
            StatusInfo.gameObject.SetActive(show);
        }

        SetActiveNameTag(show);
    }
    public override void DestroyHUD()
    {
        base.DestroyHUD();
        DestroyBattleStaute();
        UnregisterNameTag();
        UnregisterChatObj();
        UICam = null;
    }
    public override bool IsShowHUD()
    {
        // True whenever a widget is held, even while it is hidden by ShowHUD(false).
        return StatusInfo != null;
    }
    public override void SetHp(int hp)
    {
        // Each HP and SP setter applies the base change first, so the HUD reads the new values.
        base.SetHp(hp);
        ChangeHpForHUD();
    }
    public override void SetAddHp(int add)
    {
        base.SetAddHp(add);
        ChangeHpForHUD();
    }
    public override void SetSp(int Sp)
    {
        base.SetSp(Sp);
        ChangeSpForHUD();
    }

    public override void SetAddSp(int add)
    {
        base.SetAddSp(add);
        ChangeSpForHUD();
    }

    private void ChangeHpForHUD()
    {
        // The ratio goes to the floating gauge, to a raid or PvP panel, to the player info panel
        // when this unit is the avatar, and to the blood effect check.
        float hpRatio = GetHpRatio();

        if (StatusInfo != null)
        {
            StatusInfo.SetHPGauge(hpRatio);
        }

        if (MonoSingleton<GameUIManger>.IsValid())
        {
            // Raid takes precedence; the PvP panel is updated only when the dungeon is not a raid.
            if (DungeonManager.IsDungeon(DungeonType.Raid))
            {
                MonoSingleton<GameUIManger>.Instance.SetRaidPlayerHP(ID, hpRatio, CurHp, MaxHp);
            }

            else if (DungeonManager.IsDungeon(DungeonType.PvP))
            {
                MonoSingleton<GameUIManger>.Instance.SetPvPPlayerHP(ID, hpRatio, CurHp, MaxHp);
            }

            // 아바타 정보 
            if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AvatarInfo.IsAvatar<string>(ID))
            {
                MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateHp();                
            }
        }

        if (MonoSingletonWithCreate<BloodEffectManager>.IsValid())
        {
            MonoSingletonWithCreate<BloodEffectManager>.Instance.CheckRemoveBloodEffect(GetHpRatio());
        }
    }

    private void ChangeSpForHUD()
    {
        // SP is shown only on the avatar's player info panel; there is no floating SP gauge here.
        if (MonoSingleton<GameUIManger>.IsValid())
        {
            // 아바타 정보 
            if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AvatarInfo.IsAvatar<string>(ID))
            {
                MonoSingleton<GameUIManger>.Instance.playerInfo.UpdateSp();
            }
        }
    }


    private void CreateBattleStaute()
    {
        if (MonoSingletonWithCreate<BattleStatusManager>.IsValid())
        {
            // Reusing a held widget keeps a repeated InitHUD from taking a second pooled object.
            if (StatusInfo == null)
            {
                StatusInfo = MonoSingletonWithCreate<BattleStatusManager>.Instance.GetObject<PlayerStatusInfo>();
            }

            if (StatusInfo != null)
            {
                // The UI camera is found from the layer the widget lives on.
                UICam = NGUITools.FindCameraForLayer(StatusInfo.gameObject.layer);
            }
        }
    }
    private void DestroyBattleStaute()
    {
        if (MonoSingletonWithCreate<BattleStatusManager>.IsValid())
        {
            if (StatusInfo != null)
            {
                MonoSingletonWithCreate<BattleStatusManager>.Instance.ReleaseObject<PlayerStatusInfo>(StatusInfo);
                // Nulling the reference makes IsShowHUD false and turns a repeated destroy into a
                // no-op.
                StatusInfo = null;
            }
        }
    }

    private void RegisterChatObj(GameUnit owner)
    {
        long actorID = 0;

        // IDs that don't parse as a long are silently not registered. Unregistering uses the same
        // parse, so the two calls stay paired.
        if (long.TryParse(ID, out actorID) == true)
        {
            // 채팅 태그 등록 
            MonoSingletonWithCreateDontDestory<ChatManager>.Instance.InHero(actorID, owner.gameObject);
        }
    }

    private void UnregisterChatObj()
    {
        long actorID = 0;

        if(long.TryParse(ID, out actorID) == true)
        {
            if (MonoSingletonWithCreateDontDestory<ChatManager>.IsValid())
            {
                MonoSingletonWithCreateDontDestory<ChatManager>.Instance.OutHero(actorID);
            }
        }
    }


    private void RegisterNameTag()
    {
        long actorID = 0;

        if (long.TryParse(ID, out actorID) == true)
        {
            // Registration uses the manager instance directly, while removal and SetActive first
            // check IsValid, so teardown skips the manager when it is not valid.
            MonoSingletonWithCreate<NameTagManager>.Instance.InHero(actorID);

        }
    }

    private void UnregisterNameTag()
    {
        long actorID = 0;

        if (long.TryParse(ID, out actorID) == true)
        {
            if (MonoSingletonWithCreate<NameTagManager>.IsValid())
            {
                MonoSingletonWithCreate<NameTagManager>.Instance.OutHero(actorID);
            }
        }
    }

    private void SetActiveNameTag(bool active)
    {
        long actorID = 0;

        if (long.TryParse(ID, out actorID) == true)
        {
            if (MonoSingletonWithCreate<NameTagManager>.IsValid())
            {
                // Shows or hides this actor's name tag to match the HUD visibility.
                MonoSingletonWithCreate<NameTagManager>.Instance.SetActive(actorID, active);
            }
        }
    }
}
