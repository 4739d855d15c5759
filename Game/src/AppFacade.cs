using PureMVC.Patterns;

/// <summary>
/// The game's facade. The one created last is the one every part reaches.
/// </summary>
public class AppFacade : Facade
{
    public static AppFacade getInstance()
    {
        if (!(m_instance is AppFacade))
        {
            new AppFacade();
        }
        return m_instance as AppFacade;
    }
}
