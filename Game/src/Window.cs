using UnityEngine;

/// <summary>
/// The base of the windows: OnStart builds a window once it is made, and its close button, or
/// destroy, closes it.
/// </summary>
public class Window : MonoBehaviour
{
    /// <summary>
    /// Holds the window's big background pictures.
    /// </summary>
    public GameObject imageContain;
    public int depth;

    private Button btnClose;

    void Start()
    {
        this.imageContain = new GameObject("imageContain");
        this.imageContain.transform.parent = base.transform;
        this.btnClose = UICreate.createButton(base.gameObject, "关闭", 0, 0, 60, 40, 20);
        this.btnClose.name = "btnClose";
        this.btnClose.onClick = delegate (GameObject go) { this.destroy(); };
        this.OnStart();
    }

    protected virtual void OnStart()
    {
    }

    public virtual void destroy()
    {
        Object.Destroy(base.gameObject);
    }

    /// <summary>
    /// The close button sits at the top right corner.
    /// </summary>
    public void setSize(int w, int h)
    {
        this.btnClose.transform.localPosition = new Vector3(w - 30, -20);
    }

    public int getParentDepth()
    {
        return this.depth;
    }
}
