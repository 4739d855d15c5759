public class ToolUtil
{
    /// <summary>
    /// The colour of each item quality: white, green, blue, purple, orange, red.
    /// </summary>
    public static int[] QuasInt = new int[] { 0xffffff, 0x00ff00, 0x00a0ff, 0xd000ff, 0xff8000, 0xff0000 };
}
