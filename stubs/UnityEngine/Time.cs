// Stand-in for Unity's Time and WaitForSeconds: a simulated clock that Host.Frame advances by
// Host.Step seconds a frame (time, deltaTime, timeSinceLevelLoad, unscaledDeltaTime).
namespace UnityEngine
{
    public static class Time
    {
        static double sinceLevelLoad;

        public static float time => (float)Host.Now;
        public static float deltaTime { get; private set; } = 0.1f;
        public static float unscaledDeltaTime => deltaTime;
        public static float timeSinceLevelLoad => (float)sinceLevelLoad;
        public static int frameCount => Host.FrameCount;

        internal static void Advance(float step)
        {
            deltaTime = step;
            sinceLevelLoad += step;
        }

        internal static void Reset(float step)
        {
            deltaTime = step;
            sinceLevelLoad = 0;
        }

        /// <summary>A scene loaded in Single mode starts its level clock again.</summary>
        internal static void LevelLoaded() => sinceLevelLoad = 0;
    }

    public class YieldInstruction { }

    /// <summary>Yielded from a coroutine: resumes after that many seconds of the simulated clock.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
