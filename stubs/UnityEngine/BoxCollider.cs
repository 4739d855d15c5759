// Stand-in for Unity's UnityEngine.BoxCollider: the area that takes clicks. A disabled collider
// takes none.
namespace UnityEngine
{
    public class BoxCollider : Component
    {
        public Vector3 size;
        public Vector3 center;
        public bool enabled = true;
    }
}
