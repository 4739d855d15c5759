using PureMVC.Interfaces;
using UnityEngine;

/// <summary>
/// Opens the window of a module ("pifeng", "PiFengCarving" or "CompoundWindow") under the UI
/// root, or closes it when openType is 2. A window already open is not opened twice.
/// </summary>
public class MenuCommand : PureMVC.Patterns.SimpleCommand
{
    public override void Execute(INotification notification)
    {
        ModuleParam param = notification.Body as ModuleParam;
        switch (param.moduleName)
        {
            case "pifeng": open<PiFengWindow>(param); break;
            case "PiFengCarving": open<CarvingWindow>(param); break;
            case "CompoundWindow": open<CompoundWindow>(param); break;
        }
    }

    private void open<T>(ModuleParam param) where T : Window, new()
    {
        Transform opened = GameStart.uiRoot.transform.FindChild(typeof(T).Name);
        if (param.openType == 2)
        {
            if (opened != null)
            {
                opened.gameObject.GetComponent<T>().destroy();
            }
        }
        else if (opened == null)
        {
            UICreate.create<T>(GameStart.uiRoot, 0, 0, 0);
        }
    }
}
