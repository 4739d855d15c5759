public class PiFengUtil
{
    private static object config;

    /// <summary>
    /// The cloak's config: "hole.0" to "hole.4" for the sockets, "1" to "7" for the shapes.
    /// </summary>
    public static object getConfig()
    {
        if (config == null)
        {
            config = JsonUtil.load("pifeng");
        }
        return config;
    }
}
