public class UrlManager
{
    /// <summary>
    /// The atlas file of one sprite of a module: ("pifeng", "yzpf", "uiatlas") gives
    /// "ui/pifeng/yzpf.uiatlas".
    /// </summary>
    public static string ModuleAtlasPath(string module, string spriteName, string ext)
    {
        return "ui/" + module + "/" + spriteName + "." + ext;
    }

    public static string GetImagesPath(string path)
    {
        return "images/" + path;
    }

    /// <summary>
    /// The asset bundle of a model or an effect, whose asset has the same id.
    /// </summary>
    public static string ModelPath(string id, string folder)
    {
        return folder + "/" + id + ".unity3d";
    }
}
