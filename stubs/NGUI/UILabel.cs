// Stand-in for NGUI's UILabel: a text widget. Holds the text set on it (null reads back as "").
public class UILabel : UIWidget
{
    string mText = "";

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }
}
