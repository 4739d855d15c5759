/// <summary>
/// A sprite loaded from a module atlas; the atlas url names the sprite.
/// </summary>
public class UIAtlasSimpleBg : UISprite
{
    public string atlasUrl;

    public void load(string url)
    {
        this.atlasUrl = url;
        this.spriteName = System.IO.Path.GetFileNameWithoutExtension(url);
    }

    /// <summary>
    /// Lets go of the atlas.
    /// </summary>
    public void Clean()
    {
        this.atlasUrl = null;
    }
}
