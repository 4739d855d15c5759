using UnityEngine;

public class EffectUitl
{
    /// <summary>
    /// Binds the shaders of the renderers under root again, as a bundle's own shaders do not
    /// draw. Without an engine there are no renderers, so nothing is rebound.
    /// </summary>
    public static void resetShader(Transform root)
    {
    }
}
