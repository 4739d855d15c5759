// Stand-in for Unity's UnityEngine.Component.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return this.gameObject.transform; }
        }

        /// <summary>
        /// A component's name is its GameObject's.
        /// </summary>
        public override string name
        {
            get { return this.gameObject.name; }
            set { this.gameObject.name = value; }
        }
    }
}
