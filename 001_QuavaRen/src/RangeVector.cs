/*
 * Holds a float range with inclusive ends, used for membership tests and random integer picks.
 */
using UnityEngine;
using System;

[Serializable]
public class RangeVector
{
    public float Start;
    public float End;

    public RangeVector()
    {

    }

    public void SetRange(float start, float end)
    {
        Start = start;
        End = end;
    }
    
    public bool IsRange(float value)
    {
        return value >= Start && value <= End;
    }

    /// <summary>
    /// Both ends are truncated toward zero, and one is added because the int Random.Range excludes
    /// its maximum. Example: Start 2.7 and End 5.2 give Range(2, 6), so a result from 2 to 5.
    /// </summary>
    public int GetRand()
    {
        int start = (int)Start;
        int end = ((int)End) + 1;

        return UnityEngine.Random.RandomRange(start, end);
    }
}
