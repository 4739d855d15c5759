using UnityEngine;

/// <summary>
/// The floating tip over the screen; a new one takes the place of the last.
/// </summary>
public class OperateAlert
{
    private static OperateAlert instance;

    private UILabel tip;

    public static OperateAlert getInstance()
    {
        if (instance == null)
        {
            instance = new OperateAlert();
        }
        return instance;
    }

    public void show(string msg)
    {
        if (this.tip != null)
        {
            Object.Destroy(this.tip.gameObject);
        }
        this.tip = UICreate.createLabel(GameStart.uiRoot, msg, 480, -300, 400, 30, 24);
        this.tip.name = "OperateAlert";
        this.tip.depth = 100;
    }
}
