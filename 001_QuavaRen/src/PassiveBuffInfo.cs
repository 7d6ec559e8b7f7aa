/*
 * Holds one passive stat entry: the option type it affects, its value, and a duration that
 * defaults to zero.
 */
using UnityEngine;

//패시브 스탯
public class PassiveBuffInfo
{
    public eOPTION_LIST eAbilityType;
    public float Value;
    public float Time;

    public int AddAbilityValue;

    public PassiveBuffInfo(eOPTION_LIST type, float value, float time = 0f)
    {
        eAbilityType = type;
        Value = value;
        Time = time;
    }
}
