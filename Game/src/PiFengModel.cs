/*
 * Shows the cape model, with arrows to browse shapes 1–7 and a button to wear or take off the
 * shown one. loadModel picks showId and starts an asynchronous bundle load. onLoadComplete
 * replaces the old instance, places it from config, updates the name sprite and arrows, then loads
 * an effect that InitEffectComplete parents under the model's bone. Atlas images in cleanList are
 * released when the object is destroyed.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PiFengModel : MonoBehaviour
{
    /// <summary>
    /// Shape on display; wearId holds the worn shape, 0 for none.
    /// </summary>
    public int showId = 1;
    public int wearId = 0;
    public GameObject pifeng;

    private CustomInlayButton btnLeft;

    private CustomInlayButton btnRight;

    private Button btnWear;

    private UIAtlasSimpleBg name;

    private UILabel lblStatus;

    // Use this for initialization
    void Start()
    {
        this.btnLeft = UICreate.createCustomInlayButton(base.gameObject, "leftArrow", "leftArrow", "leftArrow", "", 200, -249, new UIEventListener.VoidDelegate(this.OnArrowClick), "commonEquip", true);
        this.btnLeft.setDepth(2);
        this.btnLeft.setSize(33, 56);
        this.btnRight = UICreate.createCustomInlayButton(base.gameObject, "rightArrow", "rightArrow", "rightArrow", "", 550, -249, new UIEventListener.VoidDelegate(this.OnArrowClick), "commonEquip", true);
        this.btnRight.setDepth(2);
        this.btnRight.setSize(33, 56);

        btnWear = UICreate.createButton(base.gameObject,showId==wearId?LanUtil.getValue("108405"):LanUtil.getValue("108404"),353,-469,125,60,24);
        btnWear.setSize(125,60);
        btnWear.setDepth(1);
        btnWear.onClick = wear;

        name = UICreate.createUIAtlasSimpleBg(base.gameObject, UrlManager.ModuleAtlasPath("pifeng", "yzpf", "uiatlas"), 93, -187, 1, 1, 0);
        name.depth=2;
        cleanList.Add(name);

        lblStatus = UICreate.createLabel(base.gameObject, "", 325, -81, 100, 30, 20);
        lblStatus.depth = 1;
        lblStatus.fontSize = 24;
    }

    public void loadModel(int _showId=0)
    {
        // A nonzero clothId on the player means a cape is worn, so wearId takes currAct.id.
        if(PlayerData.getInstance().data.clothId != 0) wearId=PiFengWindow.currAct.id;
        // Order of choice: an explicit argument, which is also set as worn; then the worn shape;
        // then one derived from level as level/10 + 1, with the +1 dropped at MAX_LVL, e.g. level
        // 25 gives 2 + 1 = 3.
        if(_showId!=0) wearId = showId = _showId;
        else if(wearId !=0) showId=wearId;
        else showId = PiFengWindow.currAct.lvl/10+ (PiFengWindow.currAct.lvl==PiFengPanel.MAX_LVL?0:1);
        string id = JsonUtil.getString(PiFengUtil.getConfig(),showId+".srcId");
        string bundleURL = UrlManager.ModelPath(id, "roles");
        // The asset name goes in as customParam so onLoadComplete can pull the same asset out of
        // the bundle.
        LoadManager.getInstance().LoadSceneUnity3d(bundleURL, new LoadRequest.DownCompleteDelegate(this.onLoadComplete), id, null, null, 2);
    }

    private void onLoadComplete(LoadParam param)
    {
        // The previous model is destroyed so only one stays under this object, since every arrow
        // click triggers a new load.
        if (this.pifeng != null)
        {
            UnityEngine.Object.Destroy(this.pifeng);
        }
        this.pifeng = UnityEngine.Object.Instantiate(param.assetbundle.Load(param.customParam.ToString(), typeof(GameObject))) as GameObject;
        this.pifeng.transform.parent = base.transform;
        this.pifeng.name = param.customParam.ToString();
        this.pifeng.transform.localScale = (2*Vector3.one);
        List<object> pos = JsonUtil.getMiniObject(PiFengUtil.getConfig(), showId+ ".position") as List<object>;
        // Config positions are unboxed as long, so they must be whole numbers in the JSON; z is
        // fixed at -200.
        this.pifeng.transform.localPosition = new Vector3((float)((long)pos[0]),(float)((long)pos[1]),-200);
        EffectUitl.resetShader(pifeng.transform);

        name.spriteName = JsonUtil.getString(PiFengUtil.getConfig(), showId+ ".name");

        setArrowEnable();

        //出现圣灵兵身上特效
        string _name = "GUI_piFeng0"+showId.ToString()+"_EF_B";
        // The effect name is built from showId, e.g. showId 3 gives "GUI_piFeng03_EF_B", and
        // loaded from the pifeng effect folder.
        string bundleURL = UrlManager.ModelPath(_name,"effects/pifengEffect");
            LoadManager.getInstance().LoadSceneUnity3d(bundleURL, new LoadRequest.DownCompleteDelegate(this.InitEffectComplete), _name, null, null, 2);
    }

    GameObject pifengEff;
    private void InitEffectComplete(LoadParam param)
    {
        string father = "pifeng/Bone001";
        // Returns early if an effect with this name already sits under the bone, so repeated loads
        // do not stack effects.
        if(pifeng.transform.FindChild(father+"/"+param.customParam.ToString())!=null) return;

        pifengEff = UnityEngine.Object.Instantiate(param.assetbundle.Load(param.customParam.ToString(), typeof(GameObject))) as GameObject;
        // Parented to the model's pifeng/Bone001 child, with zeroed local transform, so the effect
        // follows that bone.
        pifengEff.transform.parent = pifeng.transform.FindChild(father);
        pifengEff.name = param.customParam.ToString();
        pifengEff.transform.localScale = Vector3.one;
        pifengEff.transform.localEulerAngles = Vector3.zero;
        pifengEff.transform.localPosition = Vector3.zero;
        EffectUitl.resetShader(pifengEff.transform);
    }

    private void wear(GameObject go)
    {
        Hashtable ht = new Hashtable();
        // Sends shape 0 when the shown shape is already worn, otherwise the shown shape id.
        ht["shape"] = (showId==wearId?0:showId);
        AppFacade.getInstance().SendNotification("sWearPiFeng",  ht);
    }
    private void OnArrowClick(GameObject go)
    {
        if (go != null)
        {
            switch(go.name)
            {
                // Keeps showId within 1–7; the model reloads even when an arrow is already at its
                // limit.
                case "leftArrow" : if(showId>1)showId--; break;
                case "rightArrow" : if(showId<7) showId++; break;
            }
            string id = JsonUtil.getString(PiFengUtil.getConfig(),showId+".srcId");
            string bundleURL = UrlManager.ModelPath(id, "roles");
            LoadManager.getInstance().LoadSceneUnity3d(bundleURL, new LoadRequest.DownCompleteDelegate(this.onLoadComplete), id, null, null, 2);
            setText();
        }
    }


    private List<UIAtlasSimpleBg> cleanList = new List<UIAtlasSimpleBg>();
    private void OnDestroy()
    {
        foreach (UIAtlasSimpleBg simpleBg in cleanList)
        {
            simpleBg.Clean();
        }
        // Cleared after cleaning so a second call finds nothing to release.
        cleanList.Clear();
    }

    private void setArrowEnable()
    {
        this.btnRight.setEnable(showId < 7);
        this.btnLeft.setEnable(showId > 1);
    }

    internal void setText()
    {
        // A shape is allowed up to level/10 + 1, e.g. level 25 allows shapes 1–3; the wear button
        // is enabled only then.
        bool canUp=showId<=(PiFengWindow.currAct.lvl/10+1);
        name.spriteName = JsonUtil.getString(PiFengUtil.getConfig(), showId+ ".name");
        // Language key 108430 + showId gives the shape's name, e.g. shape 2 reads key 108432.
        lblStatus.text = string.Format(canUp?LanUtil.getValue(110960):LanUtil.getValue(110961),LanUtil.getValue(108430+showId));
        btnWear.enable=canUp;
        btnWear.setText(showId==wearId?LanUtil.getValue("108405"):LanUtil.getValue("108404"));
    }

    internal void showModel()
    {
        if(pifeng!=null)pifeng.gameObject.SetActive(true);
    }
}
