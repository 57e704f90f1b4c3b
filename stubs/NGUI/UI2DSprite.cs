// Stand-in for NGUI's UI2DSprite: a widget that shows a Unity 2D Sprite. Holds the sprite set on it.
using UnityEngine;

public class UI2DSprite : UIWidget
{
    Sprite mSprite;

    public Sprite sprite2D
    {
        get { return mSprite; }
        set { mSprite = value; }
    }
}
