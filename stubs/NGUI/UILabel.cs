// Stand-in for NGUI's UILabel: the text, with NGUI's colour markup in it, as set.
using UnityEngine;

public class UILabel : UIWidget
{
    public string text = "";
    public int fontSize;
    public int spacingX;
    public bool applyGradient;
    public Color gradientTop;
    public Color gradientBottom;
}
