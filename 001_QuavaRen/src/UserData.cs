using System.Collections.Generic;
using QuavaRen;

/// <summary>
/// The account's session data (VData.UserData): account index and credential from the sign-in,
/// gold and gem, the heroes the account owns (one per class), the chosen hero, and the room to
/// enter (0 = quick join).
/// </summary>
public class UserData
{
    public long accountIndex { get; protected set; }
    public long credential { get; protected set; }

    public long gold { get; protected set; }
    public int gem { get; protected set; }

    public long heroIndex { get; set; }

    /// <summary>
    /// Room id stored by RES_Address_byRoominfo; 0 asks the server for any room.
    /// </summary>
    public int enterRoomid { get; set; }

    public CRoomInfo roomInfo { get; set; }

    /// <summary>
    /// Owned heroes by class; a class has at most one hero.
    /// </summary>
    Dictionary<eREQUIREMENT_CLASS, ActorData> HasHeroes = new Dictionary<eREQUIREMENT_CLASS, ActorData>();

    public void setAccountAuth(long account, long cred)
    {
        accountIndex = account;
        credential = cred;
    }

    public void setGold(long value)
    {
        gold = value;
    }

    public void setGem(int value)
    {
        gem = value;
    }

    public void setHeroIndex(long index)
    {
        heroIndex = index;
    }

    /// <summary>
    /// Adds the hero under its class, replacing an earlier one of the same class.
    /// </summary>
    public void addHasHero(ActorData actor)
    {
        if (actor == null)
            return;
        HasHeroes[actor.pClass] = actor;
    }

    public void clearHasHero()
    {
        HasHeroes.Clear();
    }

    /// <summary>
    /// The owned hero of the class, or the class's default hero (a preview, not owned) when none.
    /// </summary>
    public ActorData getHasHero(eREQUIREMENT_CLASS pClass)
    {
        ActorData actor;
        return HasHeroes.TryGetValue(pClass, out actor) ? actor : ActorManager.GetDefaultActor(pClass);
    }

    public bool IsHasHero(eREQUIREMENT_CLASS pClass)
    {
        return HasHeroes.ContainsKey(pClass);
    }

    /// <summary>
    /// True once the account owns any hero.
    /// </summary>
    public bool IsCreateHero()
    {
        return HasHeroes.Count > 0;
    }
}
