/// <summary>
/// A unit's ability sums: the base part (level or monster table) and the added part (equipment,
/// cards, set items). GetAbility is base plus added.
/// </summary>
public class Ability
{
    Model_Ability BaseAbility = new Model_Ability();
    Model_Ability AddedAbility = new Model_Ability();

    public Ability()
    {
    }

    public void init()
    {
        Reset();
    }

    public void Reset()
    {
        BaseAbility.Reset();
        AddedAbility.Reset();
    }

    /// <summary>
    /// Replaces the base part with a copy of the given values.
    /// </summary>
    public void setbaseAbility(Model_Ability ability)
    {
        BaseAbility.Reset();
        SumBaseAbility(ability);
    }

    public void SumBaseAbility(Model_Ability ability)
    {
        if (ability != null)
            BaseAbility.Sum(ability);
    }

    public void SumAddAbility(Model_Ability ability)
    {
        if (ability != null)
            AddedAbility.Sum(ability);
    }

    /// <summary>
    /// Adds the values to the base part (an actor's whole ability).
    /// </summary>
    public void Sum(Model_Ability ability)
    {
        SumBaseAbility(ability);
    }

    public void AddAbility(eOPTION_LIST option, int value)
    {
        AddedAbility.AddAbility(option, value);
    }

    public int GetBaseAbility(eOPTION_LIST option)
    {
        return BaseAbility.GetAbility(option);
    }

    public int GetAddAbility(eOPTION_LIST option)
    {
        return AddedAbility.GetAbility(option);
    }

    public int GetAbility(eOPTION_LIST option)
    {
        return BaseAbility.GetAbility(option) + AddedAbility.GetAbility(option);
    }

    public void Dispose()
    {
        BaseAbility.Reset();
        AddedAbility.Reset();
    }
}
