// Stand-in for Unity's UnityEngine.AssetBundle (the Unity 4 API). There is no art here: every
// bundle opens at once, and every asset in it is a blank GameObject named as asked.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        public static AssetBundle CreateFromFile(string path)
        {
            AssetBundle bundle = new AssetBundle();
            bundle.name = path;
            return bundle;
        }

        public Object Load(string name, System.Type type)
        {
            return new GameObject(name);
        }
    }
}
