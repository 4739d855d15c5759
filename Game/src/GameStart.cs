using UnityEngine;

/// <summary>
/// The program's start, on the UI root: it makes the facade, registers the cloak's proxy and
/// commands and the window menu, and opens the cloak window.
/// </summary>
public class GameStart : MonoBehaviour
{
    public static GameObject uiRoot;

    void Start()
    {
        uiRoot = base.gameObject;
        AppFacade facade = new AppFacade();
        facade.RegisterProxy(new PifengProxy());
        facade.RegisterCommand("sPiFengInfo", typeof(PiFengCommand));
        facade.RegisterCommand("sUpgradePiFeng", typeof(PiFengCommand));
        facade.RegisterCommand("sWearPiFeng", typeof(PiFengCommand));
        facade.RegisterCommand("sPifengCorving", typeof(PiFengCommand));
        facade.RegisterCommand("menuOpen", typeof(MenuCommand));
        facade.SendNotification("menuOpen", new ModuleParam("pifeng", 0));
    }
}
