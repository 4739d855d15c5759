// Stand-in for Unity's UnityEngine.Color: components from 0 to 1.
namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = 1f;
        }

        public static implicit operator Color(Color32 c)
        {
            Color color = new Color(c.r / 255f, c.g / 255f, c.b / 255f);
            color.a = c.a / 255f;
            return color;
        }
    }
}
