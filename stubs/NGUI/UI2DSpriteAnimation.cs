// Stand-in for NGUI's UI2DSpriteAnimation: a frame animation of a UI2DSprite. Play() only
// marks it playing; no frames are drawn.
using UnityEngine;

public class UI2DSpriteAnimation : MonoBehaviour
{
    internal bool playing;

    public void Play()
    {
        playing = true;
    }
}
