using System.Collections.Generic;

/// <summary>
/// An item as the bag and the item views show it.
/// </summary>
public class ToolVO
{
    public string id;
    public int index;
    public string name;
    public int color;
    public int counts;
    /// <summary>
    /// The item's attributes, each a [key, value] list.
    /// </summary>
    public List<object> proList;
}
