// Stand-in for NGUI's UIInput: a text input field. Holds the typed or set value (null reads back as "").
using UnityEngine;

public class UIInput : MonoBehaviour
{
    string mValue = "";

    public string value
    {
        get { return mValue; }
        set { mValue = value ?? ""; }
    }
}
