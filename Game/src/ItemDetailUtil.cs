using System.Collections;
using UnityEngine;

public class ItemDetailUtil
{
    private static Window detail;

    /// <summary>
    /// Shows an item's name. Opened from a cloak socket (context 41), it also has the button that
    /// takes the stone out of its socket; the socket is the stone's family, the seventh digit of
    /// its id ("201600305" is in socket 3).
    /// </summary>
    public static void openDetail(int context, ToolVO vo)
    {
        if (detail != null)
        {
            detail.destroy();
        }
        detail = UICreate.create<Window>(GameStart.uiRoot, 300, -200, 0);
        detail.name = "ItemDetail";
        UICreate.createLabel(detail.gameObject, vo.name, 150, -60, 200, 30, 24);
        if (context == 41)
        {
            Button btnOut = UICreate.createButton(detail.gameObject, "取下", 150, -160, 125, 60, 24);
            btnOut.name = "btnOut";
            btnOut.onClick = delegate (GameObject go) {
                Hashtable ht = new Hashtable();
                ht["pkg_index"] = vo.index;
                ht["hole_index"] = int.Parse(vo.id) / 100 % 10;
                ht["type"] = 2;
                detail.destroy();
                AppFacade.getInstance().SendNotification("sPifengCorving", ht);
            };
        }
        detail.setSize(300, 240);
    }
}
