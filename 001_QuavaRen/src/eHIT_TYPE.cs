using UnityEngine;

/// <summary>
/// Hit kinds: NONE is zero, then HITBOX, BULLET and TRAP.
/// </summary>
public enum eHIT_TYPE
{
    NONE,
    HITBOX,
    BULLET,
    TRAP
}
