/*
 * Holds four immunity flags for knockback, knockdown, stun and pull; getArmor is true only when
 * all four are set.
 */
using UnityEngine;

public struct SuperArmor
{
    public bool knockback;
    public bool knockback_Down;
    public bool stun;
    public bool pull;
    public SuperArmor(bool p_knockback,bool p_knockback_Down, bool p_stun, bool p_pull)
    {
        knockback = p_knockback;
        knockback_Down = p_knockback_Down;
        stun = p_stun;
        pull = p_pull;
    }

    public bool getArmor
    {
        get
        {
            return knockback && knockback_Down && stun && pull;
        }
    }
}
