/// <summary>
/// The body of "menuOpen": the module to open, its tab, and openType 2 to close it instead.
/// </summary>
public class ModuleParam
{
    public string moduleName;
    public int tabIndex;
    public int openType;

    public ModuleParam(string moduleName, int tabIndex, int openType = 0)
    {
        this.moduleName = moduleName;
        this.tabIndex = tabIndex;
        this.openType = openType;
    }
}
