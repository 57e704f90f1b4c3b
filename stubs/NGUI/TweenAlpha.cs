// Stand-in for NGUI's TweenAlpha: fades the UIWidget of its own GameObject. On the simulated
// clock it waits `delay` seconds after its first frame, then moves alpha from `from` to `to`
// over `duration` seconds and disables itself. It adds no widget: if the object has none,
// nothing is changed.
using UnityEngine;

public class TweenAlpha : MonoBehaviour
{
    public float from = 1f;
    public float to = 1f;
    public float duration = 1f;
    public float delay = 0f;

    bool mStarted;
    float mStartTime;

    void Update()
    {
        float now = Time.time;
        if (!mStarted)
        {
            mStarted = true;
            mStartTime = now + delay;
        }
        if (now < mStartTime) return;

        float factor = duration > 0f ? System.Math.Clamp((now - mStartTime) / duration, 0f, 1f) : 1f;
        UIWidget widget = FindWidget();
        if (widget != null) widget.alpha = from + (to - from) * factor;
        if (factor >= 1f) enabled = false;
    }

    UIWidget FindWidget()
    {
        UIWidget widget;
        return gameObject.TryGetComponent(out widget) ? widget : null;
    }
}
