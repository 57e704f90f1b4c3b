// Stand-in for NGUI's UIWidget: the base of drawn widgets. Only the alpha the game sets
// (and TweenAlpha drives) is kept; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    float mAlpha = 1f;

    public float alpha
    {
        get { return mAlpha; }
        set { mAlpha = System.Math.Clamp(value, 0f, 1f); }
    }
}
