using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolled list: one cell of the type set by setCell for each item, one under the other.
/// </summary>
public class DragList
{
    public const int Horizontal = 0;

    public int depth;

    private GameObject list;
    private GameObject bar;
    private Func<GameObject, DragListCell> newCell;
    private int cellHeight;
    private int cellWidth;
    private int rowGap;
    private int offsetX;
    private int offsetY;
    private List<DragListCell> cells = new List<DragListCell>();

    /// <summary>
    /// clipRegion is the shown area as (x, y, width, height); the scroll bar runs along the
    /// direction's side.
    /// </summary>
    public DragList(GameObject parent, Vector4 clipRegion, int direction, string name)
    {
        this.list = new GameObject(name);
        this.list.transform.parent = parent.transform;
        this.bar = UICreate.createUISprite(this.list, "scrollBar", clipRegion.x + clipRegion.z, clipRegion.y, null, null).gameObject;
    }

    public void setCell<T>(int cellHeight, int cellWidth, int rowGap, int columnGap, int offsetX, int offsetY) where T : DragListCell, new()
    {
        this.newCell = go => go.AddComponent<T>();
        this.cellHeight = cellHeight;
        this.cellWidth = cellWidth;
        this.rowGap = rowGap;
        this.offsetX = offsetX;
        this.offsetY = offsetY;
    }

    public void setLocation(float x, float y, float z)
    {
        this.list.transform.localPosition = new Vector3(x, y, z);
    }

    public void setBarVisible(bool visible)
    {
        this.bar.SetActive(visible);
    }

    /// <summary>
    /// Lets go of the cells shown and makes one for each item.
    /// </summary>
    public void setListData(List<object> data)
    {
        foreach (DragListCell cell in this.cells)
        {
            cell.clean();
            UnityEngine.Object.Destroy(cell.gameObject);
        }
        this.cells.Clear();
        for (int i = 0; i < data.Count; i++)
        {
            GameObject go = new GameObject("cell" + i);
            go.transform.parent = this.list.transform;
            go.transform.localPosition = new Vector3(this.offsetX, this.offsetY - i * (this.cellHeight + this.rowGap));
            DragListCell cell = this.newCell(go);
            go.GetComponent<BoxCollider>().size = new Vector3(this.cellWidth, this.cellHeight);
            cell.setItem(data[i]);
            this.cells.Add(cell);
        }
    }
}
