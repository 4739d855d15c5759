using UnityEngine;

public class LoadManager
{
    private static LoadManager instance;

    public static LoadManager getInstance()
    {
        if (instance == null)
        {
            instance = new LoadManager();
        }
        return instance;
    }

    /// <summary>
    /// Opens the asset bundle at url and hands it to onComplete with customParam.
    /// </summary>
    public void LoadSceneUnity3d(string url, LoadRequest.DownCompleteDelegate onComplete, object customParam, LoadRequest.DownCompleteDelegate onError, object errorParam, int priority)
    {
        LoadParam param = new LoadParam();
        param.assetbundle = AssetBundle.CreateFromFile(url);
        param.customParam = customParam;
        onComplete(param);
    }
}
