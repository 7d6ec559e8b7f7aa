/*
 * Writes a Dictionary as a JSON object with its keys in ascending order. Each value goes through
 * the serializer, so other converters still apply to it. Reading is not supported.
 */
using UnityEngine;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;

public class KeySortDictionaryWritter<T1,T2> : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        Dictionary<T1, T2> blacklist = (Dictionary<T1, T2>)value;
        List<T1> keys = blacklist.Keys.ToList<T1>();
        // Sort uses the default comparer for T1, so keys 3, 1, 2 are written as "1", "2", "3". If
        // T1 has no default ordering, Sort throws.
        keys.Sort();
        writer.WriteStartObject();
        foreach (var key in keys)
        {
            // Property names come from each key's ToString.
            writer.WritePropertyName(key.ToString());
            serializer.Serialize(writer, blacklist[key]);
        }
        writer.WriteEndObject();
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        throw new System.NotSupportedException();
    }

    /// <summary>
    /// 表示该JsonConvert是否支持序列化成指定的类型
    /// </summary>
    /// <param name="objectType">传入的序列化类型</param>
    /// <returns>该类型是否支持被序列化</returns>
    public override bool CanConvert(Type objectType)
    {
        // Only this exact dictionary type matches, not subclasses or other generic arguments.
        return objectType == typeof(Dictionary<T1, T2>);
    }
}
