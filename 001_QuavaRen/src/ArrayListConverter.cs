/*
 * Turns an ArrayList into a JSON array of "Type:value" strings and back again. Each element is
 * tagged with a short type name when written. When read, the tag picks the conversion: Int, Float,
 * String and Vector3 are parsed here, and any other tag goes to the EnumsConverter passed to the
 * constructor.
 */
using UnityEngine;
using System.Collections;
using System;
using Newtonsoft.Json;

public class ArrayListConverter : JsonConverter
{
    EnumsConverter EnumConv;

    public ArrayListConverter(EnumsConverter ec)
    {
        EnumConv = ec;
    }

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        writer.WriteStartArray();
        foreach (var v in (ArrayList)value)
        {
            // The full type name is shortened only when it has exactly one dot, so "System.Int32"
            // becomes "Int32" and "UnityEngine.Vector3" becomes "Vector3". A name with no dot or
            // with several dots is kept whole.
            string strType = v.GetType().ToString();
            string[] words = strType.Split('.');
            if (words.Length == 2)
                strType = words[1];

            if (strType == "Int32")
                strType = "Int";
            else if (strType == "Single")
                strType = "Float";

            // For example, the int 5 is written as "Int:5" and 2.5f as "Float:2.5".
            writer.WriteValue(string.Format("{0}:{1}", strType, v.ToString()));
        }
        writer.WriteEndArray();
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        ArrayList ret = new ArrayList();
        // The reader starts on the array's opening token, so each Read moves to the next element.
        // Tokens that are not strings are skipped.
        while (reader.Read() && reader.TokenType != JsonToken.EndArray)
        {
            if (reader.TokenType == JsonToken.String)
            {
                string strValue = (string)reader.Value;
                // Splitting at most once keeps any later colons in the value, so "String:a:b"
                // gives the text "a:b".
                string[] typeAndValue = strValue.Split(new[] { ':' }, 2);
                // Entries whose text holds no colon are dropped.
                if (typeAndValue.Length == 2)
                {
                    if (typeAndValue[0] == "Int") ret.Add(Convert.ToInt32(typeAndValue[1]));
                    else if (typeAndValue[0] == "Float") ret.Add(Convert.ToSingle(typeAndValue[1]));
                    else if (typeAndValue[0] == "String") ret.Add(Convert.ToString(typeAndValue[1]));
                    else if (typeAndValue[0] == "Vector3")
                    {
                        // Reading expects three numbers, "x y z" or "(x, y, z)".
                        string[] xyz = typeAndValue[1].Trim('(', ')').Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        float x = Convert.ToSingle(xyz[0]);
                        float y = Convert.ToSingle(xyz[1]);
                        float z = Convert.ToSingle(xyz[2]);
                        // A Vector3 written as "(1.0, 2.0, 3.0)" is trimmed and split into 1, 2
                        // and 3.
                        ret.Add(new Vector3(x,y,z));
                    }
                    else ret.Add(EnumConv.ReadJson(typeAndValue[0], typeAndValue[1]));
                }
            }
        }
        return ret;
    }

    public override bool CanConvert(Type objectType)
    {
        return (objectType == typeof(ArrayList));
    }
}
