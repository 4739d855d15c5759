/*
 * Runs the carving screen. On start it lists carving items held in the bag, draws backgrounds and
 * the force label, and creates five CarvingHole slots at fixed points, each given its unlock level
 * from config. Server replies arrive through CarvingMediator; rUpgrade refreshes each slot named
 * in a reply, rebuilds the bag list and recomputes force. Setup reads PiFengWindow.instance,
 * currAct and clothInfo, so that window must already exist.
 */
using UnityEngine;
using System.Collections.Generic;
using PureMVC.Interfaces;
using PureMVC.Patterns;
using Proto;

public class CarvingWindow : Window
{
    public static CarvingWindow instance;

    private DragList dragList;

    public static CarvingItemCell selectCell;
    private List<UIAtlasSimpleBg> cleanList = new List<UIAtlasSimpleBg>();
    private List<CarvingHole> holeList = new List<CarvingHole>();
    /// <summary>
    /// x,y pairs for slots 0–4, in the same order as holeList and the hole.N config keys.
    /// </summary>
    private int[,] points = new int[,]{{187, -200}, {462, -200}, { 187, -427 }, { 462, -427 }, { 328, -324}   };

    private UILabel lblForce;
    private UILabel upgradeSL;
    protected override void OnStart()
    {
        instance=this;
        initUI();

        // Registered after initUI, because rUpgrade needs holeList and dragList, which initUI
        // builds.
        AppFacade.getInstance().RegisterMediator(new CarvingMediator(this));
        setSize(978, 510);
    }

    private void initUI()
    {
        List<object> packList = new List<object>();
        // Ids are "201600" + type 1–5 + "0" + level 1–9, e.g. tid 2, lv 4 gives "201600204"; all
        // 45 ids are checked and only those with a positive bag count are listed.
        for (int tid = 1; tid < 6; tid++)
        {
            for (int lv = 1; lv < 10; lv++)
            {
                string type = "201600"+tid+"0"+lv;
                ToolVO vo = PackListUtil.getInstance().getVoInBag(type);
                if (vo.counts > 0)
                {
                    packList.Add(vo);
                }
            }
        }
        this.dragList = new DragList(base.gameObject, new Vector4(80, -150, 280, 404), DragList.Horizontal, "dragList");
        this.dragList.setCell<CarvingItemCell>(100, 270, 1, 1, 82, 0);
        this.dragList.setLocation(724, -153, -2);
        this.dragList.setBarVisible(false);
        this.dragList.depth = this.getParentDepth() + 1;
        this.dragList.setListData(packList);


        UISprite bg1 = UICreate.createUISprite(base.gameObject, "defaultBaseboard1", 330, -328, null, null);
        bg1.SetDimensions(605, 477);
        UISprite bg2 = UICreate.createUISprite(base.gameObject, "defaultBaseboard2", 805, -327, null, null);
        bg2.SetDimensions(329, 474);
        SimpleBg simpleBg = UICreate.createSimpleBg(imageContain,UrlManager.GetImagesPath("pifeng/carving_bg.png"),325,-325,0,0,0);
        UIAtlasSimpleBg force = UICreate.createUIAtlasSimpleBg(base.gameObject, UrlManager.ModuleAtlasPath("artifact","force","uiatlas"), 99, -122, 1, 1, 0);
        force.depth=1;
        cleanList.Add(force);
        this.lblForce = UICreate.createLabel(force.gameObject, "", 37, -3, 100, 30, 20);
        this.lblForce.fontSize=28;
        this.lblForce.spacingX=2;
        this.lblForce.applyGradient = true;
        this.lblForce.gradientTop = new Color32((byte)240, (byte)232, (byte)85, (byte)255);
        this.lblForce.gradientBottom = new Color32((byte)218, (byte)141, (byte)30, (byte)255);
        this.lblForce.name =  "lblForce";
        this.lblForce.depth=1;
        // Needs PiFengWindow.instance and its cloakPanel to be set.
        lblForce.text = PiFengWindow.instance.cloakPanel.getForce(PiFengWindow.currAct.lvl);

        this.upgradeSL = UICreate.createLabel(base.gameObject, "[u]圣灵升星[/u]", 63, -540, 100, 30, 20);
        this.upgradeSL.fontSize=20;
        this.upgradeSL.color = new Color32((byte)72, (byte)255, (byte)0, (byte)255);
        BoxCollider box = this.upgradeSL.gameObject.AddComponent<BoxCollider>();
        box.size = new Vector3(this.upgradeSL.width, this.upgradeSL.height);
        box.center = new Vector3(40,0,0);
        UIEventListener.Get(box.gameObject).onClick = delegate (GameObject go) {
            // If the function is open, sets the compound window's default type to 4, then sends
            // three menuOpen notifications in this order.
            if(MainWinUtil.IsOpenedFunction("CompoundWindow", true))
            {
                CompoundWindow.defaultType=4;
                AppFacade.getInstance().SendNotification("menuOpen", new ModuleParam("CompoundWindow", 0));
                AppFacade.getInstance().SendNotification("menuOpen", new ModuleParam("pifeng",0,2));
                AppFacade.getInstance().SendNotification("menuOpen", new ModuleParam("PiFengCarving",0,2));
            }
        };

        List<int> levelList = new List<int>();
        for(int i=0;i<5;i+=1)
        {
           // Config keys run hole.0 to hole.4, matching the slot ids later passed to initUI.
           int unLock = JsonUtil.getInt(PiFengUtil.getConfig(),"hole."+i+".unlockLvl");
           levelList.Add(unLock);
        }

        for(int i=0; i<5; i+=1)
        {
            CarvingHole hole = UICreate.create<CarvingHole>(base.gameObject, points[i,0],points[i,1], 0);
            hole.name="hole"+i;
            hole.initUI(i,levelList[i]);
            this.holeList.Add(hole);
        }
        // Fills slots from clothInfo cached on PiFengWindow, so items already inserted show
        // without waiting for a server reply.
        if(PiFengWindow.clothInfo!=null && PiFengWindow.clothInfo.Count>0)
        {
          rUpgrade(PiFengWindow.clothInfo);
        }
    }

    public override void destroy()
    {
        // Removed by name before base.destroy, so later replies are no longer routed to this view.
        AppFacade.getInstance().RemoveMediator("CarvingMediator");
        base.destroy();
        // Makes the cape model on the parent window visible again if that window still exists.
        if(PiFengWindow.instance!=null)PiFengWindow.instance.showModel();
    }

    /// <summary>
    /// Record index is 1-based and holeList is 0-based: index 3 refreshes holeList[2]. An index
    /// outside 1–5 throws, and records with id 0 leave their slot unchanged.
    /// </summary>
    internal void rUpgrade(List<ClothInsertInfo> obj)
    {
        for(int i=0;i<obj.Count;i+=1)
        {
            int index=obj[i].index-1;
            holeList[index].refresh(obj[i]);
            Debug.Log(obj[i].index);
        }
        reFreshDragList();
        lblForce.text = PiFengWindow.instance.cloakPanel.getForce(PiFengWindow.currAct.lvl);
    }

    /// <summary>
    /// Repeats the same 45-id scan as initUI, so the list matches the bag after an insert has used
    /// an item.
    /// </summary>
    private void reFreshDragList()
    {
        List<object> packList = new List<object>();
        for (int tid = 1; tid < 6; tid++)
        {
            for (int lv = 1; lv < 10; lv++)
            {
                string type = "201600" + tid + "0" + lv;
                ToolVO vo = PackListUtil.getInstance().getVoInBag(type);
                if (vo.counts > 0)
                {
                    packList.Add(vo);
                }
            }
        }
        this.dragList.setListData(packList);
    }
    /// <summary>
    /// index is 0-based into holeList, unlike the 1-based record index in rUpgrade.
    /// </summary>
    public void onCarvingOut(int index)
    {
        holeList[index].carvingOut();
    }
}
