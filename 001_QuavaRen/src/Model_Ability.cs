/*
 * Accumulates integer stat values keyed by option, and missing options read as 0. AddAbility adds
 * to an existing total while SetAbility overwrites it, and Sum merges another model by adding each
 * of its entries.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 해당 주체의 능력치
/// </summary>
public class Model_Ability
{
    public Dictionary<eOPTION_LIST, int> Abillty = new Dictionary<eOPTION_LIST, int>();

    public void Sum(Model_Ability modelAbility)
    {
        foreach (eOPTION_LIST key in modelAbility.Abillty.Keys)
        {
            AddAbility(key, modelAbility.Abillty[key]);
        }
    }

    public int GetAbility(eOPTION_LIST option)
    {
        if (Abillty.ContainsKey(option)) return Abillty[option];
        return 0;
    }

    public void AddAbility(eOPTION_LIST option, int value)
    {
        if (Abillty.ContainsKey(option))
        {
            Abillty[option] += value;
        }
        else
        {
            Abillty.Add(option, value);
        }
    }

    public void SetAbility(eOPTION_LIST option, int value)
    {
        if (Abillty.ContainsKey(option))
        {
            Abillty[option] = value;
        }
        else
        {
            Abillty.Add(option, value);
        }
    }

    public void Reset()
    {
        Abillty.Clear();
    }

    /// <summary>
    /// After Dispose the dictionary is null, so any later call throws; Reset empties it for reuse
    /// instead.
    /// </summary>
    public void Dispose()
    {
        Abillty.Clear();
        Abillty = null;
    }
}
