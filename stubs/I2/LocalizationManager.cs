// Stand-in for I2 Localization's LocalizationManager: only the current language, which holds
// what is set ("English" until then).
namespace I2.Loc
{
    public static class LocalizationManager
    {
        public static string CurrentLanguage { get; set; } = "English";
    }
}
