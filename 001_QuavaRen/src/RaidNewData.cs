/*
 * Plain data for raid "new" markers: a group holds up to three difficulty entries, each with a
 * raid table index and marker state.
 */
using UnityEngine;

public class RaidNewGroupData
{
    public int GroupIndex;

    public RaidNewData Normal;
    public RaidNewData Hard;
    public RaidNewData Expert;
}

public class RaidNewData
{
    public enum RaidNewState
    {
        None = 0,

        New = 1,

        Done = 2
    }

    public int Index;

    public RaidNewState NewState;

    public RaidNewData(int index)
    {
        Index = index;

        NewState = RaidNewState.None;
    }
}
