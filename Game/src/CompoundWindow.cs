/// <summary>
/// The compound window, where stones are raised a star; it opens on the tab defaultType.
/// </summary>
public class CompoundWindow : Window
{
    public static int defaultType = 1;

    protected override void OnStart()
    {
        UICreate.createLabel(base.gameObject, "tab" + defaultType, 100, -30, 100, 30, 24);
        setSize(800, 500);
    }
}
