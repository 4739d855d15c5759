using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Makes the widgets of the screens, each on a new GameObject under parent at (x, y).
/// </summary>
public class UICreate
{
    public static T create<T>(GameObject parent, float x, float y, float z) where T : Component, new()
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        return go.AddComponent<T>();
    }

    /// <summary>
    /// A label; its GameObject is named after the text, without markup.
    /// </summary>
    public static UILabel createLabel(GameObject parent, string text, float x, float y, int w, int h, int fontSize)
    {
        UILabel label = create<UILabel>(parent, x, y, 0);
        string plain = Regex.Replace(text, @"\[[^\]]*\]", "");
        label.name = plain == "" ? "Label" : plain;
        label.text = text;
        label.SetDimensions(w, h);
        label.fontSize = fontSize;
        return label;
    }

    public static UISprite createUISprite(GameObject parent, string spriteName, float x, float y, string atlasName, UIEventListener.VoidDelegate onClick)
    {
        UISprite sprite = create<UISprite>(parent, x, y, 0);
        sprite.name = spriteName;
        sprite.spriteName = spriteName;
        if (onClick != null)
        {
            listen(sprite.gameObject, onClick);
        }
        return sprite;
    }

    /// <summary>
    /// A sprite of a module atlas, named in url (see UrlManager.ModuleAtlasPath).
    /// </summary>
    public static UIAtlasSimpleBg createUIAtlasSimpleBg(GameObject parent, string url, float x, float y, float scaleX, float scaleY, int depth)
    {
        UIAtlasSimpleBg bg = create<UIAtlasSimpleBg>(parent, x, y, 0);
        bg.load(url);
        bg.name = bg.spriteName;
        bg.transform.localScale = new Vector3(scaleX, scaleY, 1);
        bg.depth = depth;
        return bg;
    }

    /// <summary>
    /// A picture of its own, not from an atlas.
    /// </summary>
    public static SimpleBg createSimpleBg(GameObject parent, string url, float x, float y, int w, int h, int depth)
    {
        SimpleBg bg = create<SimpleBg>(parent, x, y, 0);
        bg.url = url;
        bg.name = System.IO.Path.GetFileNameWithoutExtension(url);
        if (w > 0 && h > 0)
        {
            bg.SetDimensions(w, h);
        }
        bg.depth = depth;
        return bg;
    }

    /// <summary>
    /// A sprite button named after its normal sprite. The hover and pressed sprites show only
    /// under a pointer, which this screen has not.
    /// </summary>
    public static CustomInlayButton createCustomInlayButton(GameObject parent, string normalSprite, string hoverSprite, string pressedSprite, string text, float x, float y, UIEventListener.VoidDelegate onClick, string atlasName, bool pixelPerfect)
    {
        UISprite sprite = createUISprite(parent, normalSprite, x, y, atlasName, onClick);
        CustomInlayButton button = sprite.gameObject.AddComponent<CustomInlayButton>();
        button.sprite = sprite;
        return button;
    }

    public static Button createButton(GameObject parent, string text, float x, float y, int w, int h, int fontSize)
    {
        UILabel label = createLabel(parent, text, x, y, w, h, fontSize);
        label.name = "Button";
        listen(label.gameObject, null);
        Button button = label.gameObject.AddComponent<Button>();
        button.label = label;
        return button;
    }

    /// <summary>
    /// Makes the object take clicks: a collider over it and a listener.
    /// </summary>
    private static void listen(GameObject go, UIEventListener.VoidDelegate onClick)
    {
        UIWidget widget = go.GetComponent<UIWidget>();
        BoxCollider box = go.AddComponent<BoxCollider>();
        box.size = new Vector3(widget.width, widget.height);
        UIEventListener.Get(go).onClick = onClick;
    }
}
