/*
 * Builds UnityEngine.AnimationEvent objects that call the named function at the given clip time.
 * The short overloads fill unused parameters with zero, an empty string or null, then forward to
 * one of two full builders. Overloads without a state code go to the plain builder, which copies
 * the string argument unchanged. Overloads with an estateCode go to the packed builder, which
 * encodes a table flag, table name, index, state code and string into one pipe-separated
 * stringParameter. Every event is set so that a missing receiver method raises no error.
 */
using UnityEngine;

public static class AniClipAddEvent
{
    public static AnimationEvent addOnAniEvent(float time, string callBack)
    {
        return addOnAniEvent(time, callBack, 0, 0.0f, string.Empty, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, int p_int)
    {
        return addOnAniEvent(time, callBack, p_int, 0.0f, string.Empty, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, float p_float)
    {
        return addOnAniEvent(time, callBack, 0, p_float, string.Empty, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, string p_string)
    {
        return addOnAniEvent(time, callBack, 0, 0.0f, p_string, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, Object p_refObject)
    {
        return addOnAniEvent(time, callBack, 0, 0.0f, string.Empty, p_refObject);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, estateCode p_stateCode)
    {
        return addOnAniEvent(time, callBack, p_stateCode, string.Empty, 0, false, 0, 0.0f, string.Empty, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, estateCode p_stateCode, float p_float)
    {
        return addOnAniEvent(time, callBack, p_stateCode, string.Empty, 0, false, 0, p_float, string.Empty, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, estateCode p_stateCode, string p_table, int p_index)
    {
        return addOnAniEvent(time, callBack, p_stateCode, p_table, p_index, false, 0, 0.0f, string.Empty, null);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, estateCode p_stateCode, bool p_bool, int p_int, float p_float, string p_string, Object p_refObject)
    {
        return addOnAniEvent(time, callBack, p_stateCode, string.Empty, 0, p_bool, p_int, p_float, p_string, p_refObject);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, estateCode p_stateCode, string p_table, int p_index, bool p_bool, int p_int, float p_float, string p_string, Object p_refObject)
    {
        // The bool is not stored in a field of its own; it becomes the leading 1 or 0 of the
        // packed string.
        int useTable = 0;

        if (p_bool == true)
        {
            useTable = 1;
        }

        AnimationEvent aniEvent = new AnimationEvent();
        aniEvent.time = time;
        aniEvent.functionName = callBack;
        aniEvent.intParameter = p_int;
        aniEvent.floatParameter = p_float;
        // Five fields are joined by '|'. For example, p_bool true, table "T", index 3, state code
        // value 7 and string "x" give "1|T|3|7|x", while the defaults give "0||0|7|". A receiver
        // must split the fields in this order, and a '|' inside p_table or p_string adds an extra
        // field.
        aniEvent.stringParameter = useTable.ToString() + "|" + p_table + "|" + p_index.ToString() + "|" + ((int)p_stateCode).ToString() + "|" + p_string;
        aniEvent.objectReferenceParameter = p_refObject;
        // With DontRequireReceiver, the event is dropped without an error log when no component on
        // the animated object has the method.
        aniEvent.messageOptions = SendMessageOptions.DontRequireReceiver;

        return (aniEvent);
    }

    public static AnimationEvent addOnAniEvent(float time, string callBack, int p_int, float p_float, string p_string, Object p_refObject)
    {
        AnimationEvent aniEvent = new AnimationEvent();
        aniEvent.time = time;
        aniEvent.functionName = callBack;
        aniEvent.intParameter = p_int;
        aniEvent.floatParameter = p_float;
        aniEvent.stringParameter = p_string;
        aniEvent.objectReferenceParameter = p_refObject;
        aniEvent.messageOptions = SendMessageOptions.DontRequireReceiver;

        return (aniEvent);
    }
}
