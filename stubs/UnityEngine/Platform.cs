// Stand-in for Unity's Application, Screen, SleepTimeout, QualitySettings, SystemInfo and Debug:
// fixed phone-like values; OpenURL and Quit are recorded for the host; Debug prints to stdout and
// errors also go to Host.Errors.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>Prints "OpenURL url" and keeps the url in Host.OpenedUrls.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
            Host.OpenedUrls.Add(url);
        }

        /// <summary>Sets Host.QuitRequested and saves PlayerPrefs.</summary>
        public static void Quit()
        {
            Host.QuitRequested = true;
            PlayerPrefs.Save();
        }

        /// <summary>The folder of the PlayerPrefs file.</summary>
        public static string persistentDataPath => Path.GetDirectoryName(Path.GetFullPath(PlayerPrefs.FilePath));
    }

    public static class Screen
    {
        public static int width => 1080;
        public static int height => 1920;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index) => level = index;
        public static int GetQualityLevel() => level;
    }

    public static class SystemInfo
    {
        /// <summary>Megabytes, as a 3 GB phone.</summary>
        public static int systemMemorySize => 3072;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);

        public static void LogError(object message)
        {
            string text = message?.ToString() ?? "Null";
            Host.Errors.Add(text);
            Console.WriteLine("Error: " + text);
        }

        /// <summary>The exception's type, message and where it was thrown go to the log as an error.</summary>
        public static void LogException(Exception exception)
        {
            string where = string.Join("\n", (exception.StackTrace ?? "").Split('\n')
                .Where(line => !line.Contains(" System.") && !line.Contains("InvokeStub_") && !line.Contains(" UnityEngine."))
                .Take(3)).TrimEnd();
            LogError(exception.GetType().FullName + ": " + exception.Message + (where.Length > 0 ? "\n" + where : ""));
        }
    }
}
