/// <summary>
/// A background picture of its own, by url.
/// </summary>
public class SimpleBg : UIWidget
{
    public string url;
}
