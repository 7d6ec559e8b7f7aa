/*
 * Applies in-match PvP notices and replies to units held by GameUnitManager. Most handlers look up
 * a unit by hero index, cast it to CharUnit and skip the update when nothing is found, so a notice
 * for an unknown or non-character unit has no effect. Status notices push control states, set HP
 * or SP, toggle invisibility, or add and remove buffs. Skill, hitbox and bullet messages are
 * passed to the Raid_* helpers so PvP reuses the raid code, and every handler returns true.
 */
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using QuavaRen;

public class PvP_NOTI_StunOff : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_StunOff(HostID remote, RmiContext rmiContext, long hero_index)
    {
        CharUnit target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero_index.ToString()) as CharUnit;

        // Ready is pushed only while the unit is still stunned, so a unit already in another state
        // is left alone.
        if (target != null && target.IsCurrentCtrlState(typeof(CharCtrlState_Stun)))
            target.AddCtrlState(typeof(CharCtrlState_Ready));

        return true;
    }
}

public class PvP_NOTI_KnockDownOff : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_KnockDownOff(HostID remote, RmiContext rmiContext, long hero_index)
    {
        CharUnit target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero_index.ToString()) as CharUnit;

        // Dead units are skipped, and StandUp is pushed only from a state that reports itself as a
        // down state.
        if (target != null && !target.IsDied())
        {
            var ctrlState = target.GetCurrentCtrlState();
            if (ctrlState != null && ctrlState.IsDownState())
                target.AddCtrlState(typeof(CharCtrlState_StandUp));
        }

        return true;
    }
}

public class PVP_NOTI_NOTI_MoveBlockOff : PvP_Base
{
    [PacketCommand]
    bool NOTI_MoveBlockOff(HostID remote, RmiContext rmiContext, long hero_index)
    {
        CharUnit target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero_index) as CharUnit;

        // Lifts only the MOVE_BLOCK trigger function, and only on a living unit.
        if (target != null && !target.IsDied())
            target.RemoveFuntion(eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK);

        return true;
    }
}

public class PvP_NOTI_HPRegen : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_HPRegen(HostID remote
    , RmiContext rmiContext
    , long hero_index
    , int hp
    , int current_hp)
    {
        CharUnit target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(hero_index.ToString()) as CharUnit;

        if (target != null)
        {
            // current_hp is set as the absolute value, and hp is only logged. A notice with hp 50
            // and current_hp 800 leaves HP at 800, not the old HP plus 50.
            target.Status.SetHp(current_hp);

           Debug.Log($"HPRegen index : {hero_index}, hp : {hp}, curHp : {current_hp}, isAvatar : {target.IsAvatar}", GameLogType.PvP);
        }

        return true;
    }
}

public class PvP_NOTI_SPRegen : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_SPRegen(HostID remote
    , RmiContext rmiContext
    , long index
    , int sp
    , int current_sp)
    {
        CharUnit target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<string>(index.ToString()) as CharUnit;

        if(target != null)
        {
            // Same rule as HP regen: current_sp replaces SP, and sp only appears in the log.
            target.Status.SetSp(current_sp);

            Debug.Log($"SPRegen index : {index}, sp : {sp}, curSp : {current_sp}, isAvatar : {target.IsAvatar}", GameLogType.PvP);
        }

        return true;
    }
}

public class PvP_NOTI_StateChange : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_StateChange(HostID remote
    , RmiContext rmiContext
    , long hero_index
    , int state
    , Vector3 position
    , Vector3 rotation)
    {
        // The state, position and rotation are accepted, and the handler returns without changing
        // any unit.
        return true;
    }
}

public class PvP_NOTI_Dead : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_Dead(
        HostID remote
        , RmiContext rmiContext
        , long hero_index
        , long attacker_hero_index
        )
    {
        // Victim and attacker indices are forwarded as a game state event, so death handling rests
        // with whatever listens for "NOTI_PvP_Dead".
        GameStateManager.SendEventMessage("NOTI_PvP_Dead", hero_index, attacker_hero_index);

        return true;
    }
}

public class PvP_NOTI_Hide : PvP_Base
{
    [PacketCommand]
    bool NOTI_Hide(HostID remote
        , RmiContext rmiContext
        , eGameObjectType type
        , long index
        , bool enable
        , int duration_sec
        )
    {
        var target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;

        if (target != null)
        {
            if (enable)
            {
                // duration_sec is cast to float seconds for the InvisibleEvent; disabling removes
                // the event with no duration.
                target.RemoveAddEvent(typeof(InvisibleEvent), (float)duration_sec);
            }
            else
            {
                target.RemoveEvent(typeof(InvisibleEvent));
            }
        }

        return true;
    }
}

public class PvP_NOTI_OverDriveSkillPoint : PvP_Base
{
    [PacketCommand]
    bool NOTI_OverDriveSkillPoint(HostID remote
        , RmiContext rmiContext
        , int point)
    {
        // Applies the point value to the local avatar rather than to a unit looked up by index.
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.ServerOverDrivePoint(point);

        return true;
    }
}

public class PvP_NOTI_BuffAdd : PvP_Base
{
    [PacketCommand]
    bool NOTI_BuffAdd(HostID remote
        , RmiContext rmiContext
        , List<CHitBoxTargetBuff> list)
    {
        // Each entry names its own target, so one notice can buff several units; dead or missing
        // targets are skipped.
        foreach (var data in list)
        {
            var target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(data.index) as CharUnit;

            if (target != null && !target.IsDied())
            {
                // The buff is built from tables. The hit data gives the option row, duration and
                // group, the option row gives the option list, and the remaining arguments are
                // fixed at 0.
                var hitData = TableManager.Get<Table_SKILL_HIT_DATA>(data.hitdata_index);
                var optionData = TableManager.Get<Table_OPTION>(hitData.buff_Ability_Option.index);
                var buffData = new PassiveBuffInfo1(optionData.option_List, 0, hitData.buff_Time, hitData.buff_Group, 0, 0);
                target.GetPassiveAndBuffMng.Add(buffData);
            }
        }

        return true;
    }
}

public class PvP_NOTI_BuffDelete : PvP_Base
{
    [PacketCommand]
    bool NOTI_BuffDelete(HostID remote
        , RmiContext rmiContext
        , eGameObjectType type
        , long index
        , List<int> hitdata_index
        )
    {
        var target = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;

        if(target != null)
        {
            // Each hit data ID in the list is passed to RemoveBuff in turn; an empty list removes
            // nothing.
            foreach (var id in hitdata_index)
                target.GetPassiveAndBuffMng.RemoveBuff(id);
        }

        return true;
    }
}

public class PvP_SkillUse : PvP_Base
{
    [PacketCommand]
    bool RES_PvP_SkillUse(HostID remote,
        RmiContext rmiContext,
        SkillUseResult result,
        int skill_template_id,
        int consume_sp,
        int current_sp,
        Vector3 position,
        Vector3 rotation,
        int cool_time)
    {
        // The skill reply is handled entirely by the raid code path, with every field passed on
        // unchanged.
        Raid_SkillUse.UseSkill(result, skill_template_id, consume_sp, current_sp, position, rotation, cool_time);
        return true;
    }
}

public class PvP_NOTI_SkillUse : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_SkillUse(HostID remote,
    RmiContext rmiContext,
    int type,
    long index,
    int skill_template_id,
    Vector3 position,
    Vector3 rotation,
    Vector3 velocity)
    {
        // type is not forwarded, and the final vector argument is always Vector3.zero.
        Raid_NOTI_SkillUse.UseSkill(index, skill_template_id, position, rotation, velocity, Vector3.zero);
        return true;
    } 
}

public class PvP_NOTI_SkillHitBox : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_SkillHitBox(HostID remote,
    RmiContext rmiContext,
    long hero_index,
    int hitdata_template_id,
    List<CHitBoxTarget> target_list)
    {
        // hero_index is not forwarded; the hitbox is resolved from the template ID and target list
        // and logged under GameLogType.PvP.
        Raid_NOTI_SkillHitBox.SetHitBox(hitdata_template_id, target_list, GameLogType.PvP);
        return true;
    }
}

public class PvP_NOTI_SpawnBullet : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_SpawnBullet(HostID remote,
                              RmiContext rmiContext,
                              int index,
                              int hitdata_template_id,
                              Vector3 position,
                              float degree, float move_speed)
    {
        Raid_NOTI_SpawnBullet.CreateBullet(index, hitdata_template_id, position, degree, move_speed);
        return true;
    }
}

public class PvP_NOTI_DestroyBullet : PvP_Base
{
    [PacketCommand]
    bool NOTI_PvP_DestroyBullet(HostID remote,
                                RmiContext rmiContext,
                                int index,
                                int reason)
    {
        Raid_NOTI_DestroyBullet.DestroyBullet(index, reason);
        return true;
    }
}
