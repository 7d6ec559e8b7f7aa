/*
 * Reads and writes JSON through Newtonsoft.Json with shared setup. Each call builds a serializer
 * that skips JSON properties with no matching member and adds any converters passed in. The path
 * reader and the string reader both end in a stream reader, and every reader reports success only
 * when the result is not null.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.Text;

public class JsonNetHelper
{
    /// <summary>
    /// Creates or overwrites the file at path and writes data as indented JSON.
    /// </summary>
    public static void WriteFile<T>(string path, T data, params Newtonsoft.Json.JsonConverter[] objs)
    {
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.MissingMemberHandling = MissingMemberHandling.Ignore;

        JsonSerializer serializer = JsonSerializer.Create(settings);

        if (objs != null && objs.Length > 0)
        {
            foreach (JsonConverter c in objs)
            {
                serializer.Converters.Add(c);
            }
        }

        using (StreamWriter sw = new StreamWriter(path))
        {
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                writer.Formatting = Formatting.Indented;
                serializer.Serialize(writer, data);
            }
        }
    }

    public static bool ReadFile<T>(string path, ref T data, params Newtonsoft.Json.JsonConverter[] objs)
    {
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.MissingMemberHandling = MissingMemberHandling.Ignore;

        JsonSerializer serializer = JsonSerializer.Create(settings);

        if (objs != null && objs.Length > 0)
        {
            foreach (JsonConverter c in objs)
            {
                serializer.Converters.Add(c);
            }
        }

        // A missing file returns false and leaves data as it was.
        if (!File.Exists(path))
            return false;

        using (StreamReader sr = new StreamReader(path))
        {
            using (JsonReader reader = new JsonTextReader(sr))
            {
                data = serializer.Deserialize<T>(reader);
            }
        }

        // A JSON null or empty input gives null and so false. For a value-type T the null test
        // never matches, so any parse that completes returns true.
        return null == data ? false : true;
    }

    /// <summary>
    /// Disposing the StreamReader also closes the caller's stream.
    /// </summary>
    public static bool ReadFile<T>(Stream stream, ref T data, params Newtonsoft.Json.JsonConverter[] objs)
    {
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.MissingMemberHandling = MissingMemberHandling.Ignore;
    
        JsonSerializer serializer = JsonSerializer.Create(settings);

        if (objs != null && objs.Length > 0)
        {
            foreach (JsonConverter c in objs)
            {
                serializer.Converters.Add(c);
            }
        }

        using (StreamReader sr = new StreamReader(stream))
        {
            using (JsonReader reader = new JsonTextReader(sr))
            {
                data = serializer.Deserialize<T>(reader);
            }
        }

        return null == data ? false : true;
    }

    /// <summary>
    /// Takes obj.ToString() as the JSON text and feeds it as UTF-8 bytes through a memory stream. A
    /// null obj or empty text returns false without touching data.
    /// </summary>
    public static bool ReadString<T>(System.Object obj, ref T data, params Newtonsoft.Json.JsonConverter[] objs)
    {
        if (null != obj)
        {
            string jsonRef = obj.ToString();
            if (!string.IsNullOrEmpty(jsonRef))
            {
                return ReadFile<T>(new MemoryStream(Encoding.UTF8.GetBytes(jsonRef)), ref data, objs);
            }
        }

        return false;
    }
}
