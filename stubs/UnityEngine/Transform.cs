// Stand-in for Unity's UnityEngine.Transform: the parent and children of a GameObject and its
// local placement.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private Transform m_parent;
        private List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;

        /// <summary>
        /// Null for an object at the scene's root.
        /// </summary>
        public Transform parent
        {
            get { return this.m_parent; }
            set
            {
                if (this.m_parent != null)
                {
                    this.m_parent.m_children.Remove(this);
                }
                this.m_parent = value;
                if (value != null)
                {
                    value.m_children.Add(this);
                }
            }
        }

        public int childCount
        {
            get { return this.m_children.Count; }
        }

        public Transform GetChild(int index)
        {
            return this.m_children[index];
        }

        /// <summary>
        /// Finds a child by name, or a descendant by a path of names split by '/'; null when
        /// there is none.
        /// </summary>
        public Transform FindChild(string path)
        {
            Transform found = this;
            foreach (string name in path.Split('/'))
            {
                found = found.m_children.Find(child => child.name == name);
                if (found == null)
                {
                    return null;
                }
            }
            return found;
        }
    }
}
