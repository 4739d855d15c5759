// Stand-in for Unity's UnityEngine.MonoBehaviour: Start runs when the component is added,
// OnDestroy when it or its GameObject is destroyed.
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
