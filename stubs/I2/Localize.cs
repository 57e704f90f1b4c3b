// Stand-in for I2 Localization's Localize component: names the localization term of a label.
// Holds the term set on it and gives it back; no translation is looked up.
using UnityEngine;

namespace I2.Loc
{
    public class Localize : MonoBehaviour
    {
        string mTerm = "";

        public string Term
        {
            get { return mTerm; }
            set { mTerm = value ?? ""; }
        }
    }
}
