using UnityEngine;

/// <summary>
/// What a finished load hands back: the bundle, and the value the caller gave with the request.
/// </summary>
public class LoadParam
{
    public AssetBundle assetbundle;
    public object customParam;
}
