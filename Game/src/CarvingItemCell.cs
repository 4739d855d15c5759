/*
 * Shows one carving item from the bag as a drag-list cell: setData stores the ToolVO, gives it to
 * a ToolImage for the icon and writes a reordered, quality-coloured name. A click anywhere on the
 * cell sends "sPifengCorving" with the item's bag index and a slot index derived from its id,
 * which PiFengCommand passes on to the proxy.
 */
using UnityEngine;
using System.Collections;

public class CarvingItemCell : DragListCell
{
    private UISprite cellBg;
    private ToolImage toolImage;
    private UILabel nameLabel;
    private UILabel tipLabel;

    private ToolVO vo;
    protected override void createChildren()
    {
        onClick = onAllClick;
        base.createChildren();

        GameObject go = new GameObject();
        this.toolImage = go.AddComponent<ToolImage>();
        go.name = "toolImage";
        go.transform.parent = base.transform;
        this.toolImage.setSize(PackUtil.packImageWidth, PackUtil.packImageHeight);
        this.toolImage.setLocation(-5f, 0f, 0f);
        this.toolImage.setPackImageDepth(3);
        this.toolImage.showItemCount = false;
        this.toolImage.cellType = 12;

        this.nameLabel = UICreate.createLabel(base.gameObject, "", 0, 0, 100, 30, 20);
        this.nameLabel.depth=2;
        this.nameLabel.pivot = UIWidget.Pivot.Center;
        this.nameLabel.name = "nameLabel";
        this.nameLabel.transform.localPosition = new Vector3(108f, 10f);

        this.cellBg = UICreate.createUISprite(base.gameObject, "defaultBaseboard3", 82.5f, 0, null, null);

        this.cellBg.SetDimensions(275, 95);
        this.cellBg.name = "cellBg";
        this.cellBg.depth = 0;

        this.tipLabel = UICreate.createLabel(base.gameObject, "点击刻铭", 78, -22, 100, 30, 20);
        this.tipLabel.depth = 2;
        this.tipLabel.name = "tipLabel";
    }

    /// <summary>
    /// Depends on setData having run first, because vo is read without a null check; the body also
    /// carries type 1.
    /// </summary>
    private void onAllClick(GameObject go)
    {
        Hashtable ht = new Hashtable();
        ht["pkg_index"]=vo.index;
        ht["hole_index"]=getHoleIndex(int.Parse(vo.id));
        ht["type"]=1;
        AppFacade.getInstance().SendNotification("sPifengCorving", ht);
    }

    /// <summary>
    /// Drops the last digit of the id and maps the rest to slot 1–5, e.g. 201600305 / 10 = 20160030
    /// gives 3; any other id gives 0.
    /// </summary>
    private int getHoleIndex(int id)
    {
        int i=0;
        switch(id/10)
        {
            case 20160010:i=1;break;
            case 20160020:i=2;break;
            case 20160030:i=3;break;
            case 20160040:i=4;break;
            case 20160050:i=5;break;
        }
        return i;
    }
    
    /// <summary>
    /// Moves the first two characters to the end: "ABxyz" becomes "xyz * AB". A name shorter than
    /// two characters makes Substring throw.
    /// </summary>
    private string getName(string name)
    {
        return name.Substring(2,name.Length-2)+" * "+name.Substring(0,2);
    }
    protected override void setData(object data)
    {
        base.setData(data);
        vo=data as ToolVO;
        toolImage.Value=vo;
        // vo.color indexes QuasInt to pick the colour wrapped around the name.
        nameLabel.text=FontConfig.makeColorStr(getName(vo.name),ToolUtil.QuasInt[vo.color]);

    }
    public override void clean()
    {
        base.clean();
        // The null check and reset let clean run more than once.
        if (this.toolImage != null)
        {
            this.toolImage.Clean();
            this.toolImage = null;
        }
    }
}
