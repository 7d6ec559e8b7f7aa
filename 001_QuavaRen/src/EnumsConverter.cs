/*
 * Writes enums as their names and reads them back. It works only for the enum types of the sample
 * values given to the constructor. There is also a name-based lookup that ArrayListConverter uses
 * to turn a "Type:value" pair into an enum.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using System.Linq;

public class EnumsConverter : JsonConverter
{
    private Enum[] Types;

    public EnumsConverter(params Enum[] types)
    {
        Types = types;
    }

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        writer.WriteValue(value.ToString());
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        string enumText = (string)reader.Value;
        // The name match ignores case, so "red" also finds Red. If nothing matches, the result is
        // null.
        foreach (var v in Enum.GetValues(objectType))
        {
            if (string.Compare(v.ToString(), enumText, StringComparison.OrdinalIgnoreCase) == 0)
                return v;
        }
        return null;
    }

    // 把名字转成Enum
    public object ReadJson(string type, string value)
    {
        // Unlike the override, this lookup matches the type's full name and the value's name
        // exactly, with case.
        foreach (var v in Types)
        {
            Type enumType = v.GetType();
            if(enumType.ToString() == type)
            {
                foreach (var e in Enum.GetValues(enumType))
                {
                    if (e.ToString() == value)
                        return e;
                }
            }
        }
        return null;
    }

    public override bool CanConvert(Type objectType)
    {
        // Only the types of the values given to the constructor count, so an enum type with no
        // sample there is not handled.
        return Types.Any(t => t.GetType() == objectType);
    }
}
