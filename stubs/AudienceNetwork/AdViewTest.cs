// Stand-in for the Audience Network banner script AdViewTest (global namespace). Awake makes it
// the instance; OnDestroy removes the banner, which here only records itself.
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    void Awake()
    {
        instance = this;
    }

    public void OnDestroy()
    {
        Host.Record("AdViewTest.OnDestroy banner removed");
    }
}
