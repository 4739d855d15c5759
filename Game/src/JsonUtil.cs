using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Reads a JSON text asset into Dictionary&lt;string,object&gt;, List&lt;object&gt;, long, double, string and
/// bool, and reads values out of it by dotted paths such as "hole.3.name", where a number names
/// a key or a list index.
/// </summary>
public class JsonUtil
{
    public static object load(string resource)
    {
        return toObject(JsonDocument.Parse((Resources.Load(resource) as TextAsset).text).RootElement);
    }

    private static object toObject(JsonElement e)
    {
        switch (e.ValueKind)
        {
            case JsonValueKind.Object:
                Dictionary<string, object> dict = new Dictionary<string, object>();
                foreach (JsonProperty p in e.EnumerateObject())
                {
                    dict[p.Name] = toObject(p.Value);
                }
                return dict;
            case JsonValueKind.Array:
                List<object> list = new List<object>();
                foreach (JsonElement item in e.EnumerateArray())
                {
                    list.Add(toObject(item));
                }
                return list;
            case JsonValueKind.Number:
                long l;
                if (e.TryGetInt64(out l))
                {
                    return l;
                }
                return e.GetDouble();
            case JsonValueKind.String:
                return e.GetString();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
        }
        return null;
    }

    /// <summary>
    /// The value at the path, or null when a step of it is missing.
    /// </summary>
    public static object getMiniObject(object cfg, string path)
    {
        object node = cfg;
        foreach (string key in path.Split('.'))
        {
            Dictionary<string, object> dict = node as Dictionary<string, object>;
            List<object> list = node as List<object>;
            int index;
            if (dict != null)
            {
                dict.TryGetValue(key, out node);
            }
            else if (list != null && int.TryParse(key, out index) && index >= 0 && index < list.Count)
            {
                node = list[index];
            }
            else
            {
                return null;
            }
        }
        return node;
    }

    /// <summary>
    /// "" when the path is missing.
    /// </summary>
    public static string getString(object cfg, string path)
    {
        object node = getMiniObject(cfg, path);
        return node == null ? "" : node.ToString();
    }

    /// <summary>
    /// 0 when the path is missing.
    /// </summary>
    public static int getInt(object cfg, string path)
    {
        object node = getMiniObject(cfg, path);
        return node == null ? 0 : System.Convert.ToInt32(node);
    }
}
