using UnityEngine;

/// <summary>
/// An item's icon.
/// </summary>
public class ToolImage : MonoBehaviour
{
    public bool showItemCount = true;
    /// <summary>
    /// The context of the view the icon stands in, such as 12 for the carving list.
    /// </summary>
    public int cellType;

    private UISprite icon;
    private ToolVO vo;

    void Start()
    {
        this.icon = UICreate.createUISprite(base.gameObject, "", 0, 0, null, null);
        this.icon.name = "icon";
    }

    public void setSize(int w, int h)
    {
        this.icon.SetDimensions(w, h);
    }

    public void setLocation(float x, float y, float z)
    {
        base.transform.localPosition = new Vector3(x, y, z);
    }

    public void setPackImageDepth(int depth)
    {
        this.icon.depth = depth;
    }

    /// <summary>
    /// The icon sprite is named by the item's template id.
    /// </summary>
    public ToolVO Value
    {
        set
        {
            this.vo = value;
            this.icon.spriteName = value.id;
        }
    }

    public void Clean()
    {
        this.vo = null;
        this.icon.spriteName = null;
    }
}
