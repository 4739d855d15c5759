public class MainWinUtil
{
    private static object openLevels;

    /// <summary>
    /// True when the player's level has reached the level that opens the function. When it has
    /// not, and showTip is true, an alert says at which level it opens.
    /// </summary>
    public static bool IsOpenedFunction(string key, bool showTip)
    {
        if (openLevels == null)
        {
            openLevels = JsonUtil.load("function");
        }
        int lvl = JsonUtil.getInt(openLevels, key);
        bool opened = PlayerData.getInstance().data.level >= lvl;
        if (!opened && showTip)
        {
            OperateAlert.getInstance().show(string.Format("该功能{0}级开放", lvl));
        }
        return opened;
    }
}
