/*
 * Builds and updates one inlay slot of the carving screen. initUI reads the slot's config entries
 * by slot id, picks active or locked art by comparing the current level with the unlock level, and
 * adds labels plus a click handler on the icon. refresh fills the slot from a server insert record
 * and stores the resulting ToolVO, which the click handler opens for detail. carvingOut clears
 * that ToolVO and puts the tint and labels back to the empty state. getAttribute turns the item's
 * property list into the effect text shown under the slot.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarvingHole : MonoBehaviour {
    private UIAtlasSimpleBg holeIcon;

    private UIAtlasSimpleBg skillGrid;

    private UILabel effLbl;

    private UILabel nameLbl;

    public int holeId;

    public int unLockLvl;

    public UILabel effLabel;

    /// <summary>
    /// Set by refresh and cleared by carvingOut; the icon click opens the detail view only while
    /// this is non-null.
    /// </summary>
    private ToolVO vo;

    private List<UIAtlasSimpleBg> cleanList = new List<UIAtlasSimpleBg>();

    public void initUI(int hid, int lvl)
    {
        holeId = hid;
        unLockLvl = lvl;
        string name = JsonUtil.getString(PiFengUtil.getConfig(),"hole."+holeId+".cname");
        // Computed once here and captured by the click closure, so a later level-up does not
        // unlock this slot until initUI runs again.
        bool actived = PiFengWindow.currAct.lvl>=unLockLvl;
        // When active, the config "cname" value is used as the atlas sprite name; locked slots use
        // one fixed sprite instead.
        this.holeIcon = UICreate.createUIAtlasSimpleBg(this.gameObject, UrlManager.ModuleAtlasPath("pifeng", actived ? name : "wjhicon", "uiatlas"), 0, 0, 1, 1, 0);
        holeIcon.depth=(1);
        // This tint marks an empty slot: refresh switches to white once an item is inserted, and
        // carvingOut restores this tint.
        holeIcon.color = new Color(0,1,1);

        this.skillGrid = UICreate.createUIAtlasSimpleBg(this.gameObject, UrlManager.ModuleAtlasPath("pifeng", actived ? "yijihuo" : "weijihuo", "uiatlas"), 0, 0, 1, 1, 0);
        this.skillGrid.depth=(2);

        // Locked slots show the config lock description in red; active ones start blank until
        // refresh writes the item's effect text.
        this.effLbl = UICreate.createLabel(this.gameObject, actived?"":JsonUtil.getString(PiFengUtil.getConfig(),"hole."+holeId+".lockDes"), 0, 0, 100, 30, 20);
        this.effLbl.pivot=UIWidget.Pivot.Center;
        this.effLbl.transform.localPosition=new Vector3(0f,-80f,0f);
        this.effLbl.color = actived?new Color(1,1,1):new Color(1,0,0);
        this.effLbl.depth=1;

        name = JsonUtil.getString(PiFengUtil.getConfig(), "hole." + holeId + ".name");
        
        this.nameLbl = UICreate.createLabel(this.gameObject, name, 0, 0, 100, 30, 20);
        this.nameLbl.color =actived?new Color(1,0,0):new Color(1,1,1);
        this.nameLbl.pivot=UIWidget.Pivot.Center;
        // Locked slots place the name at Vector3.one, near the slot centre, instead of below the
        // icon.
        this.nameLbl.transform.localPosition=actived? new Vector3(0,-58,0):UnityEngine.Vector3.one;

        
        this.nameLbl.depth=3;

        BoxCollider box = holeIcon.gameObject.AddComponent<BoxCollider>();
        // The collider takes the icon widget's width and height so the whole icon receives clicks.
        box.size=new UnityEngine.Vector3(holeIcon.width,holeIcon.height);
        UIEventListener.Get(box.gameObject).onClick=delegate (GameObject go) {
            if(!actived)
            {
                OperateAlert.getInstance().show("该圣灵镶孔未激活");
            }else if(vo!=null)
            {
                ItemDetailUtil.openDetail(41,vo);
            }
        };
    }

    public void select(GameObject go)
    {
        // Passes holeId as the notification body.
        AppFacade.getInstance().SendNotification("selectMasterpieceSoulSkill", this.holeId);
    }

    public void carvingOut()
    {
        holeIcon.color = new Color(0,1,1);
        effLbl.text = "";
        // Same reset as initUI gives an active slot: red markup on the config name and no effect
        // text.
        nameLbl.text = string.Format("[ff0000]{0}",JsonUtil.getString(PiFengUtil.getConfig(),"hole."+holeId+".name"));
        vo = null;
    }

    public void refresh(Proto.ClothInsertInfo cloth=null)
    {
        // A null record or id 0 leaves the slot as it is, so an empty record never clears a filled
        // slot; clearing goes through carvingOut.
        if(cloth==null || cloth.id==0) return;
        vo =  MoreUtil.PackVo(cloth.id.ToString());
        nameLbl.text=vo.name;
        nameLbl.color=new Color(1f,0.82f,0f);
        effLbl.text = string.Format("[00ff00]{0}",getAttribute(vo.proList));
        holeIcon.color = new Color(1,1,1);
    }
    /// <summary>
    /// Each entry of att is read as a two-element list of property key and value. One entry yields
    /// the key's display name plus "+value". Five entries are summarised from the first entry
    /// alone, e.g. [["fire_attack",30],...] gives the all-element attack text with +30. Any other
    /// count, or an unmatched key, returns an empty string.
    /// </summary>
    private string getAttribute(List<object> att)
    {
        int num = att.Count;
        if (num == 1)
        {
            List<object> data = att[0] as List<object>;
            return IntensifyUtil.switchProStringToName(data[0].ToString())+"+"+data[1];
        }
        else if (num == 5)
        {
            List<object> data = att[0] as List<object>;
            // Only the first entry's key and value reach the output; the other four entries are
            // never read.
            switch (data[0].ToString())
            {
                case "wind_attack":
                case "fire_attack":
                case "water_attack":
                case "ray_attack":
                case "ice_attack":
                    return string.Format("全元素攻击+{0}", data[1]);
                case "wind_defence":
                case "fire_defence":
                case "water_defence":
                case "ray_defence":
                case "ice_defence":
                    return string.Format("全元素抗性+{0}", data[1]);
                case "wind_attack_multi":
                case "fire_attack_multi":
                case "water_attack_multi":
                case "ray_attack_multi":
                case "ice_attack_multi":
                    return string.Format("全元素伤害加成+{0}%", data[1]);
                case "wind_defence_multi":
                case "fire_defence_multi":
                case "water_defence_multi":
                case "ray_defence_multi":
                case "ice_defence_multi":
                    return string.Format("全元素伤害减免+{0}%", data[1]);
            }
        }
        return "";
    }
}
