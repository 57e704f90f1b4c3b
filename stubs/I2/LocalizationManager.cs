// Stand-in for I2 Localization's LocalizationManager: only the current language ("English" until
// one is set), kept in PlayerPrefs as I2 keeps it across launches, so a later start speaks it.
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        public static string CurrentLanguage
        {
            get { return PlayerPrefs.GetString("I2 Language", "English"); }
            set { PlayerPrefs.SetString("I2 Language", value); }
        }
    }
}
