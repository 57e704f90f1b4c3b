// Stand-in for NGUI's UIPanel: a clipping panel of a scroll view. Holds the clip offset set on it.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    Vector2 mClipOffset;

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }
}
