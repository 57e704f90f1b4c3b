// Stand-in for Unity's SceneManager: LoadScene hands the scene to the host's loader
// (Host.SceneLoader), or logs it when no loader is set. Scenes are not files here.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single) Time.LevelLoaded();
            if (Host.SceneLoader != null) Host.SceneLoader(sceneName, mode);
            else Debug.Log("LoadScene " + sceneName + " (" + mode + ")");
        }
    }
}
