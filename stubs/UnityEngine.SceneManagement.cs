// Stand-in for Unity's scene loading: the host builds the scene.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static System.Action<string> sceneLoading;

    public static void LoadSceneAsync(string sceneName)
    {
        System.Console.WriteLine($"Loaded scene {sceneName}");
        sceneLoading(sceneName);
    }
}
