// Stand-in for NGUI's UISprite: an atlas sprite widget. Holds the sprite name set on it.
public class UISprite : UIWidget
{
    string mSpriteName = "";

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value ?? ""; }
    }
}
