// Stand-in for NGUI's UIWidget: a widget's size, depth, colour and pivot. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        Center,
    }

    public int depth;
    public Color color = new Color(1f, 1f, 1f);
    public Pivot pivot;

    public int width = 100;
    public int height = 100;

    public void SetDimensions(int w, int h)
    {
        this.width = w;
        this.height = h;
    }
}
