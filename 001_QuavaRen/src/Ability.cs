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

    /// <summary>
    /// The added part (CalculationManager reads GetAddAbility.GetAbility(option)); the call form
    /// GetAddAbility(option) that CalculationHelper uses is AbilityExtension.GetAddAbility.
    /// </summary>
    public Model_Ability GetAddAbility
    {
        get { return AddedAbility; }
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

/// <summary>
/// The added part's value of one option, called as ability.GetAddAbility(option) beside the
/// GetAddAbility property (a property hides no extension method of the same name when called).
/// </summary>
public static class AbilityExtension
{
    public static int GetAddAbility(this Ability ability, eOPTION_LIST option)
    {
        return ability.GetAddAbility.GetAbility(option);
    }
}
