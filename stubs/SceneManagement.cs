// Stand-in for Unity's scene loading.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public enum LoadSceneMode
{
    Single
}

public static class SceneManager
{
    public static string activeSceneName;
    static List<AsyncOperation> loads = new();

    /// <summary>
    /// Mode is ignored here; Unity's Single mode unloads all open scenes.
    /// </summary>
    public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
    {
        var operation = new AsyncOperation { sceneName = sceneName };
        loads.Add(operation);
        return operation;
    }

    internal static void ActivateAllowed()
    {
        foreach (var operation in loads.FindAll(o => o.allowSceneActivation))
        {
            loads.Remove(operation);
            activeSceneName = operation.sceneName;
            operation.isDone = true;
        }
    }
}
