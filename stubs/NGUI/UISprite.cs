// Stand-in for NGUI's UISprite: the name of the sprite it shows.
public class UISprite : UIWidget
{
    public string spriteName;
}
