public class IntensifyUtil
{
    private static object names;

    /// <summary>
    /// The name shown for an attribute key such as "fire_attack".
    /// </summary>
    public static string switchProStringToName(string key)
    {
        if (names == null)
        {
            names = JsonUtil.load("attribute");
        }
        return JsonUtil.getString(names, key);
    }
}
