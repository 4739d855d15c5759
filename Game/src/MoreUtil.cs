using System.Collections.Generic;

public class MoreUtil
{
    private static object items;

    /// <summary>
    /// A view of the item with this template id, from the item data: name, colour and
    /// attributes. It is in no bag slot and counts 0.
    /// </summary>
    public static ToolVO PackVo(string id)
    {
        if (items == null)
        {
            items = JsonUtil.load("item");
        }
        ToolVO vo = new ToolVO();
        vo.id = id;
        vo.name = JsonUtil.getString(items, id + ".name");
        vo.color = JsonUtil.getInt(items, id + ".color");
        vo.proList = JsonUtil.getMiniObject(items, id + ".pro") as List<object> ?? new List<object>();
        return vo;
    }
}
