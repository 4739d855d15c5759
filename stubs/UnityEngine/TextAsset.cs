// Stand-in for Unity's UnityEngine.TextAsset.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }
}
