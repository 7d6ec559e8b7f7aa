/*
 * Shared random numbers within a range. Calls from any thread go through one clock-seeded
 * generator behind a lock.
 */
using UnityEngine;
using System;

public class RandomGenerator
{
    private static readonly System.Random random = new System.Random((int)DateTime.Now.Ticks);
    private static readonly object randomLock = new object();

	public static double GetRandomNumber(double minimum, double maximum)
	{ 
        // System.Random is not thread-safe, so every call takes the same lock.
        lock (randomLock)
        {
            // NextDouble is in [0, 1), so the result ranges from minimum up to but not including
            // maximum.
            return random.NextDouble()*(maximum-minimum)+minimum;
        }
	}

	public static int GetRandomNumber(int minimum, int maximum)
	{
        lock (randomLock)
        {
            // Next excludes its upper bound, so the +1 includes maximum: (1, 6) returns 1 to 6.
            return random.Next(minimum,maximum+1);
        }
	}
}
