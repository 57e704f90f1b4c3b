// Stand-in for NGUI's UICenterOnChild: centres a scroll view on one of its children and tells
// onCenter which one. Here there is no scrolling: when it is enabled, or on Recenter(), it takes
// the first active child of its own transform (if it has none, nothing happens).
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;

    GameObject mCenteredObject;

    public GameObject centeredObject
    {
        get { return mCenteredObject; }
    }

    void OnEnable()
    {
        Recenter();
    }

    public void Recenter()
    {
        Transform trans = transform;
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform child = trans.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                CenterOn(child);
                return;
            }
        }
    }

    public void CenterOn(Transform target)
    {
        if (target == null) return;
        mCenteredObject = target.gameObject;
        if (onCenter != null) onCenter(mCenteredObject);
    }
}
