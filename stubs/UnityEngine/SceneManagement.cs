// Stand-in for Unity's SceneManager: LoadScene and UnloadSceneAsync hand the scene to the host's
// loader (Host.SceneLoader, Host.SceneUnloader), or log it when none is set. Scenes are not files here.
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

        public static void UnloadSceneAsync(string sceneName)
        {
            if (Host.SceneUnloader != null) Host.SceneUnloader(sceneName);
            else Debug.Log("UnloadSceneAsync " + sceneName);
        }
    }
}
