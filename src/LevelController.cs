/*
 * Records the last awakened instance statically, restores normal time on Continue, and loads a
 * scene by name, yielding each frame until the load reports done.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelController : MonoBehaviour
{
    public static LevelController staticInstance;

    void Awake()
    {
        staticInstance = this;
    }

    // Resumes the level that stopped when it failed.
    public void Continue()
    {
        Time.timeScale = 1;
    }

    public IEnumerator LoadAsynchronously(string sceneName)
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneName);
        while (!operation.isDone)
        {
            yield return null;
        }
    }
}
