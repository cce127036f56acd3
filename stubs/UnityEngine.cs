// Stand-in for the Unity engine, which cannot run here: only the members that the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }

    public class Component : Object { public GameObject gameObject; }

    public class GameObject : Object
    {
        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the routine to its end before returning, unlike Unity, which resumes it across
        /// frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
        public static void print(object message) { Debug.Log(message); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public static class Time { public static float timeScale = 1; }

    public class AudioSource : Component
    {
        public void Play() { Console.WriteLine("Played " + name); }
    }

    // Scenes load at once here.
    public class AsyncOperation { public bool isDone = true; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; public int buildIndex, handle; }

    public static class SceneManager
    {
        static Scene activeScene;
        static int loads;

        public static Scene GetActiveScene() { return activeScene; }
        /// <summary>
        /// The active scene changes at once, unlike Unity, where LoadScene takes effect in the next
        /// frame.
        /// </summary>
        public static void LoadScene(string sceneName) { activeScene = new Scene { name = sceneName, buildIndex = -1, handle = ++loads }; }
        public static void LoadScene(int sceneBuildIndex) { activeScene = new Scene { name = "", buildIndex = sceneBuildIndex, handle = ++loads }; }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            LoadScene(sceneName);
            return new AsyncOperation();
        }
    }
}

namespace UnityEngine.UI { }
