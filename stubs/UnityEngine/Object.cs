// Stand-in for Unity's UnityEngine.Object: the engine is not here, so objects live in memory and
// the host drives them.
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string m_name = "";

        public virtual string name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        /// <summary>
        /// Destroys at once, not at the end of the frame: a GameObject with its children and
        /// components, or one component. OnDestroy runs on each MonoBehaviour that goes.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.destroy();
            }
            else if (obj is Component)
            {
                ((Component)obj).gameObject.removeComponent((Component)obj);
            }
        }

        /// <summary>
        /// Copies a GameObject with its children; the copy is named as Unity names it.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject copy = ((GameObject)original).copy();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        /// <summary>
        /// Calls the component's own method of that name, such as Start, private or not, as
        /// the engine does.
        /// </summary>
        internal static void sendMessage(object target, string method)
        {
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
                if (info != null)
                {
                    info.Invoke(target, null);
                    return;
                }
            }
        }
    }
}
