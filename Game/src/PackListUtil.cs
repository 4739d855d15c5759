using System.Collections.Generic;
using Proto;

/// <summary>
/// The client's copy of the bag, by slot index, refreshed from the server's replies.
/// </summary>
public class PackListUtil
{
    private static PackListUtil instance;

    private SortedDictionary<int, ToolVO> bag = new SortedDictionary<int, ToolVO>();

    public static PackListUtil getInstance()
    {
        if (instance == null)
        {
            instance = new PackListUtil();
        }
        return instance;
    }

    public void clear()
    {
        this.bag.Clear();
    }

    /// <summary>
    /// Sets the slots that the server sent; a slot with amount 0 is emptied.
    /// </summary>
    public void update(List<ProtoItem> items)
    {
        foreach (ProtoItem item in items)
        {
            if (item.amount <= 0)
            {
                this.bag.Remove(item.index);
                continue;
            }
            ToolVO vo = MoreUtil.PackVo(item.id.ToString());
            vo.index = item.index;
            vo.counts = item.amount;
            this.bag[item.index] = vo;
        }
    }

    /// <summary>
    /// The first slot that holds this item; an item not in the bag comes back with counts 0,
    /// never as null.
    /// </summary>
    public ToolVO getVoInBag(string id)
    {
        foreach (ToolVO vo in this.bag.Values)
        {
            if (vo.id == id)
            {
                return vo;
            }
        }
        return MoreUtil.PackVo(id);
    }
}
