using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The other heroes met in town, raid and PvP (VData.ActorMng), by hero index, in the order they
/// arrived; reset/hasNext/next walk them. GetDataFromIndex also answers for the local player.
/// </summary>
public class ActorManager
{
    List<ActorData> Actors = new List<ActorData>();
    int Cursor = 0;

    /// <summary>
    /// Adds the actor, replacing one with the same hero index.
    /// </summary>
    public void setItem(ActorData actor)
    {
        if (actor == null)
            return;
        int at = Actors.FindIndex(a => a.index == actor.index);
        if (at >= 0)
            Actors[at] = actor;
        else
            Actors.Add(actor);
    }

    public void removeItem(ActorData actor)
    {
        if (actor != null)
            Actors.RemoveAll(a => a == actor || a.index == actor.index);
    }

    public ActorData getActor(long heroIndex)
    {
        return Actors.Find(a => a.index == heroIndex);
    }

    /// <summary>
    /// By the id a unit's status carries (the hero index as text); null when it is not a number.
    /// </summary>
    public ActorData getActor(string id)
    {
        long heroIndex;
        return long.TryParse(id, out heroIndex) ? getActor(heroIndex) : null;
    }

    public void Clear()
    {
        Actors.Clear();
        Cursor = 0;
    }

    public int length
    {
        get { return Actors.Count; }
    }

    public void reset()
    {
        Cursor = 0;
    }

    public bool hasNext
    {
        get { return Cursor < Actors.Count; }
    }

    public ActorData next()
    {
        return Cursor < Actors.Count ? Actors[Cursor++] : null;
    }

    /// <summary>
    /// The local player's data for its own hero index, otherwise the stored actor (or null).
    /// </summary>
    public static ActorData GetDataFromIndex(long heroIndex)
    {
        VData data = Singleton<VData>.Instance;
        if (data.Player != null && data.Player.index == heroIndex)
            return data.Player;
        return data.ActorMng != null ? data.ActorMng.getActor(heroIndex) : null;
    }

    /// <summary>
    /// A starting hero of the class (its race row, start level, first face), for previews; its
    /// index is minus the class, so each class's preview unit has its own id and sends no select.
    /// </summary>
    public static ActorData GetDefaultActor(eREQUIREMENT_CLASS pClass)
    {
        Table_PC_RACE race = FindRace(pClass);
        if (race == null)
            return null;
        P_UserData user = new P_UserData();
        user.m_index = -(int)pClass;
        user.m_templateID = race.index;
        user.m_level = Mathf.Max(1, race.start_Level);
        user.m_face = 1;
        user.m_name = string.Empty;
        return new ActorData(user, new P_PozData());
    }

    /// <summary>
    /// The owned hero of the class, else a default one (test scenes).
    /// </summary>
    public static ActorData GetAvatarActor(eREQUIREMENT_CLASS pClass)
    {
        ActorData owned = Singleton<VData>.Instance.UserData != null ? Singleton<VData>.Instance.UserData.getHasHero(pClass) : null;
        return owned ?? GetDefaultActor(pClass);
    }

    static Table_PC_RACE FindRace(eREQUIREMENT_CLASS pClass)
    {
        var it = TableManager.Get<Table_PC_RACE>();
        while (it.MoveNext())
        {
            Table_PC_RACE race = it.Current.Value as Table_PC_RACE;
            if (race != null && race.class_Type == pClass)
                return race;
        }
        return null;
    }
}
