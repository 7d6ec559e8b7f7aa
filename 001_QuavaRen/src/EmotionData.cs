/*
 * Bundles what is tracked for one hero's emoticon display: the hero index, its unit, the shown
 * object and a display cooldown, the last two optional.
 */
using UnityEngine;

public class EmotionData
{
    public long HeroIndex;
    public CharUnit Unit;
    public GameObject EmoticonObj;
    public CoolTime DisplayCooltime;

    public EmotionData(long heroIndex, CharUnit unit, GameObject emoticonObj = null, CoolTime displayCooltime = null)
    {
        HeroIndex = heroIndex;
        Unit = unit;
        EmoticonObj = emoticonObj;
        DisplayCooltime = displayCooltime;
    }
}
