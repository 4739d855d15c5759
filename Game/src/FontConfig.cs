public class FontConfig
{
    /// <summary>
    /// The text in NGUI colour markup: 0x00ff00 gives "[00ff00]text[-]".
    /// </summary>
    public static string makeColorStr(string text, int color)
    {
        return string.Format("[{0:x6}]{1}[-]", color, text);
    }
}
